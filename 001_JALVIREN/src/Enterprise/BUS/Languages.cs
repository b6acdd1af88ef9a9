using System.Collections.Generic;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common;

namespace JALVIREN.Enterprise.BUS
{
    public class Languages
    {
        /// <summary>
        /// List the languages
        /// </summary>
        /// <returns></returns>
        public tdsbdb_Languages ListLanguages()
        {
            CommonMethods.InitMethod();
            // All languages, with no filter.
            return bdb_Languages.ListLanguages();
        }

        /// <summary>
        /// List The Language for the specific LangID
        /// </summary>
        /// <param name="langID"></param>
        /// <returns></returns>
        public tdsbdb_Languages ListLanguagesByLang_id(int langID)
        {
            CommonMethods.InitMethod();
            // An unknown langID gives an empty dataset.
            return bdb_Languages.ListLanguagesByLang_id(langID);
        }
    }
}
