/*
 * Lists every translation type by running the shared InitMethod call before returning the
 * app_TranslationTypes query result.
 */
using JALVIREN.Enterprise.DAL;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;

namespace JALVIREN.Enterprise.BUS
{
    public class TranslationTypes
    {
        public tdsapp_TranslationTypes ListTranslationTypes()
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();

            return app_TranslationTypes.ListTranslationTypes();
        }

    }
}
