using System;
using System.Collections.Generic;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.BUS.Interfaces.Pictures;
using JALVIREN.Products.DAL.Values;
using JALVIREN.Products.DataSets.Values;
using JALVIREN.Framework.Common;

namespace JALVIREN.Products.BUS.Values
{
    /// <summary>
    /// Picture reader; holds an instance model for link checks and a code value model for picture
    /// types, with the remaining calls static.
    /// </summary>
    public class Pictures : IPictureReader
    {
        private bdb_Pictures Model { get; set; }
        private CodeValues PictureTypesModel { get; set; }

        /// <summary>
        /// Both models are created per instance, so every Pictures object carries its own data
        /// access objects.
        /// </summary>
        public Pictures()
        {
            Model = new bdb_Pictures();
            PictureTypesModel = new CodeValues();
        }


        /// <summary>
        /// Lists the pictures custom.
        /// </summary>
        /// <returns></returns>
        public tdsPictures ListPicturesCustom()
        {
            CommonMethods.InitMethod();
            tdsPictures pictureData = bdb_Pictures.ListPicturesCustom();
            // A null result becomes a TechnicalException, so callers of this method never receive
            // null.
            if (pictureData != null)
                return pictureData;
            else
                throw new TechnicalException("Picturedata nullreference exception");
        }

        /// <summary>
        /// Lists the pictures thumbnails.
        /// </summary>
        /// <returns></returns>
        public tdsPictures ListPicturesThumbnails()
        {
            CommonMethods.InitMethod();
            return bdb_Pictures.ListPicturesThumbnails();
        }

        /// <summary>
        /// Lists the pictures.
        /// </summary>
        /// <param name="pictureID">The picture ID.</param>
        /// <returns></returns>
        public tdsPictures ListPictures(List<int> pictureID)
        {
            CommonMethods.InitMethod();
            return bdb_Pictures.ListPictures(pictureID);
        }

        /// <summary>
        /// Lists the pictures.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_Pictures ListPictures()
        {
            CommonMethods.InitMethod();
            return bdb_Pictures.ListPictures();
        }

        /// <summary>
        /// Lists the pictures by pict ID.
        /// </summary>
        /// <param name="pictID">The pict ID.</param>
        /// <returns></returns>
        public tdsbdb_Pictures ListPicturesByPictID(int pictID)
        {
            CommonMethods.InitMethod();
            return bdb_Pictures.ListPicturesByPict_id(pictID);
        }

        /// <summary>
        /// Checks if the picture has sentence links.
        /// </summary>
        /// <param name="pictid">The pictid.</param>
        /// <returns></returns>
        public bool CheckPictureHasSentenceLinks(int pictid)
        {
            CommonMethods.InitMethod();
            // Goes through the instance model, unlike the static list calls around it.
            return Model.CheckPictureHasSentenceLinks(pictid);
        }

        /// <summary>
        /// Lists the pictures without structural formulas.
        /// </summary>
        /// <returns></returns>
        public tdsbdb_Pictures ListPicturesWithoutStructuralFormulas()
        {
            CommonMethods.InitMethod();
            return bdb_Pictures.ListPicturesWithoutStructuralFormulas();
        }

        /// <summary>
        /// Lists the picture types.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Guid, string> ListPictureTypes()
        {
            CommonMethods.InitMethod();
            // The fixed Guid picks the code value list for picture types; names come in the
            // current session language.
            return PictureTypesModel.ListCodeValues(new Guid("324ECC4E-B2F6-497A-AEA8-9A627DA5616F"), InterfaceBlock.Current.LanguageID);
        }
    }
}
