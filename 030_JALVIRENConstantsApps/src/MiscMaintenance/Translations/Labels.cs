/*
 * Integer label constants for MiscMaintenance whose names cover customer fields, departments,
 * languages and property groups. Each of these areas draws mostly on its own value range; for
 * example, the department labels run from 3683 to 3692, and the language labels run from 2937 to
 * 2944, with Languages at 2984. Being const, the values are copied into callers at compile time.
 */
namespace JALVIREN.Constants.Apps.MiscMaintenance.Translations
{
    public class Labels
    {
        public const int Add = 135;

        /// <summary>
        /// AddCustomerFields 3198 and DeleteCustomerFields 3199 are adjacent; the latter and both
        /// ReportCustomerFields members match CustomerEditor's values.
        /// </summary>
        public const int AddCustomerFields = 3198;

        public const int AddPropertyLink = 2823;

        public const int AddPropertyToGroup = 2846;

        public const int Cancel = 1;

        public const int CurrentPropertiessOfPropertygroup = 2799;

        public const int DefaultDescription = 2334;

        public const int DeleteDepartment = 3692;

        public const int DeleteCustomerFields = 3199;

        public const int DeletePropertyFromPropertyGroup = 2914;

        public const int DeletePropertyGroup = 2775;

        public const int DeletePropertyLink = 2824;

        /// <summary>
        /// DepartmentDetail (3687) and DetailDepartment (3685) are separate keys despite their
        /// similar names.
        /// </summary>
        public const int DepartmentDetail = 3687;

        public const int Departments = 3686;

        public const int DepartmentsManagement = 3683;

        public const int DetailDepartment = 3685;

        public const int EditDepartment = 3689;

        public const int EditLanguage = 2944;

        public const int EditPropertyGroupDetails = 2798;

        public const int Field = 2533;

        public const int FieldId = 2794;

        public const int GroupProperties = 2989;

        public const int Id = 2284;

        public const int LanguageDetail = 2939;

        public const int LanguageManagement = 2937;

        public const int Languages = 2984;

        public const int MiscMaintenance = 2769;

        public const int NewDepartment = 3684;

        public const int NewLanguage = 2938;

        public const int NewPropertyGroup = 2774;

        public const int PropertyGroupDetail = 2771;

        public const int PropertyGroupManagement = 2770;

        /// <summary>
        /// PropertyGroups is 2181, away from the other property group labels at 2770, 2771, 2774,
        /// 2775 and 2798 to 2799.
        /// </summary>
        public const int PropertyGroups = 2181;

        public const int ReportCustomerFields = 3175;

        public const int ReportCustomerFieldsDetail = 3190;

        public const int ReportId = 2630;

        public const int Reports = 2299;

        public const int Save = 41;
    }
}
