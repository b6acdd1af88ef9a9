/*
 * Reads the description rows for one translation ID, first running the shared InitMethod call and
 * then the app_TranslationDesc query.
 */
using JALVIREN.Enterprise.DAL;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Framework.Common;

namespace JALVIREN.Enterprise.BUS
{
    public class TranslationDesc
    {
        public tdsapp_TranslationDesc ListTranslationDescByTranslationID(int translationID)
        {
            JALVIREN.Framework.Common.CommonMethods.InitMethod();
            return app_TranslationDesc.ListTranslationDescByTrans_id(translationID);
        }

    }
}
