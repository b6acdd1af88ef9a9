// View/FormTypes.cs
using JALVIREN.Presentation.DataSets.View;
using JALVIREN.Presentation.DAL.View;
using JALVIREN.Framework.Common;


namespace JALVIREN.Presentation.BUS.View
{
    /// <summary>
    /// Holds no state; its single method runs CommonMethods.InitMethod and then returns the dataset
    /// from app_FormTypes.ListFormTypes unchanged.
    /// </summary>
    public class FormTypes
    {
    /// <summary>
    /// List the FormTypes
    /// </summary>
    /// <returns></returns>
        public tdsapp_FormTypes ListFormTypes()
        {
            CommonMethods.InitMethod();
            return app_FormTypes.ListFormTypes();
        }
    }
}
