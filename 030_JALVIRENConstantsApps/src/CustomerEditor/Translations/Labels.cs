/*
 * Integer label constants for CustomerEditor, listed by name and not by value (Cancel is 1,
 * AddCustomer is 2731). Being const, each value is copied into any assembly that reads it at
 * compile time, so changing one requires rebuilding those callers. Several values recur under the
 * same names in other apps' Labels classes, for example Save 41, New 39, Edit 2062 and
 * Translations 2038.
 */
namespace JALVIREN.Constants.Apps.CustomerEditor.Translations
{
    public class Labels
    {
        public const int AddCustomer = 2731;

        public const int AddField = 3974;

        public const int AddSentence = 2275;

        public const int AddSubscription = 2516;

        public const int AddUser = 2864;

        public const int Cancel = 1;

        public const int ChangeFieldLinkGroupOrder = 4293;

        public const int ChangeFieldOrders = 2554;

        public const int CloseMain = 2514;

        public const int CustomerData = 2556;

        public const int CustomerDetail = 2489;

        public const int CustomerIdentification = 2555;

        public const int CustomerGroups = 4289;

        public const int Customers = 2200;

        /// <summary>
        /// Delete (211) has the same value as KosmosEditor's Delete, while DeleteCustomer (2513)
        /// and DeleteField (2536) are separate keys.
        /// </summary>
        public const int Delete = 211;

        public const int DeleteCustomer = 2513;

        /// <summary>
        /// DeleteCustomerFields 3199, ReportCustomerFields 3175 and ReportCustomerFieldsDetail 3190
        /// carry the same values in MiscMaintenance's Labels, but each class holds its own copy.
        /// </summary>
        public const int DeleteCustomerFields = 3199;

        public const int DeleteField = 2536;

        public const int DeleteSubscription = 2517;

        public const int DeleteTranslatedText = 3065;

        public const int Detail = 2952;

        public const int Edit = 2062;

        public const int EditField = 2534;

        public const int EditSubscription = 2515;

        public const int EditSubscriptions = 2506;

        public const int EditTranslatedText = 3075;

        public const int Export = 2576;

        public const int ExportCustomers = 3237;

        public const int FieldDetail = 2537;

        public const int FieldGroups = 4292;

        public const int Fields = 2544;

        /// <summary>
        /// MoveDown is 3357 and MoveUp is 3358, so their numeric order is the reverse of their
        /// listed order.
        /// </summary>
        public const int MoveDown = 3357;

        public const int MoveUp = 3358;

        public const int New = 39;

        public const int NewCustomer = 2512;

        public const int NewField = 2535;

        public const int NewTranslatedText = 3064;

        public const int Print = 42;

        public const int RemoveCustomer = 4290;

        public const int RemoveField = 3975;

        public const int RemoveSentence = 4278;

        public const int RemoveUser = 4301;

        public const int ReportCustomerFields = 3175;

        public const int ReportCustomerFieldsDetail = 3190;

        public const int Restore = 3079;

        public const int Return = 3018;

        /// <summary>
        /// The ReturnTo members take 2510, 2511, 2518, 3758 and 4272, so they do not form one
        /// contiguous range, and Return itself is 3018.
        /// </summary>
        public const int ReturnToCustomerDetail = 2518;

        public const int ReturnToGroups = 4272;

        public const int ReturnToCustomers = 2510;

        public const int ReturnToFields = 3758;

        public const int ReturnToMain = 2511;

        public const int Save = 41;

        public const int SelectionLanguages = 2553;

        public const int SentenceGroup = 2585;

        public const int TranslatedTexts = 3059;

        public const int Translations = 2038;
    }
}
