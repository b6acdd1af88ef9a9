namespace JALVIREN.Constants.Apps.MixLab.Security
{
    /// <summary>
    /// JALVIRENContext is an action string checked alongside Run and Edit.
    /// </summary>
    public class Actions
    {
        public const string Run = "Run";

        public const string Edit = "Edit";

        public const string JALVIRENContext = "JALVIRENContext";
    }
}
