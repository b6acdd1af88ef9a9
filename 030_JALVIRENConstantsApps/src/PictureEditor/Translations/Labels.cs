/*
 * Integer label constants for PictureEditor, several shared by name and value with other apps,
 * such as Refresh 2242, Remove 2182, Search 139 and Save 41.
 */
namespace JALVIREN.Constants.Apps.PictureEditor.Translations
{
    public class Labels
    {
        public const int Browse = 2484;
        public const int Clear = 140;
        public const int DeletePicture = 2481;
        public const int Exit = 2278;
        public const int Export = 2576;
        /// <summary>
        /// The resolution labels run Low 2471, Medium 2472 and High 2473, with Thumbnail next at
        /// 2474.
        /// </summary>
        public const int HighResolution = 2473;
        public const int Id = 2284;
        public const int LowResolution = 2471;
        public const int MediumResolution = 2472;
        public const int NoCompositionProvided = 2278;
        public const int New = 39;
        public const int NewPicture = 2483;
        public const int PictureName = 2470;
        public const int Pictures = 2355;
        public const int Refresh = 2242;
        public const int Remove = 2182;
        public const int Save = 41;
        public const int Search = 139;
        public const int Thumbnail = 2474;
        public const int PictureType = 5544;
    }
}
