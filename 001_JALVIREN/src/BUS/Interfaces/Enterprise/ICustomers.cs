/*
 * Declares the customer read service. It covers customer groups, custom fields with their field
 * groups, texts, text groups and translations, subscriptions, security users and code values.
 * Groups, fields and texts are keyed by Guid, while customers are keyed by int. Most members
 * return one typed DataSet per table, named after it.
 */
using System;
using JALVIREN.Common;
using JALVIREN.Enterprise.DataSets;

namespace JALVIREN.BUS.Interfaces.Enterprise
{
    /// <summary>
    /// Customer business service: groups, custom fields and their texts, subscriptions, users and code values (JALVIREN.Enterprise.BUS.Customers).
    /// </summary>
    public interface ICustomers
    {
        tdsapp_CustomerGroups ListCustomerGroups();
        tdsapp_CustomerGroups GetCustomerGroupsByCg_id(Guid cgId);
        /// <summary>
        /// Goes from a customer group id to its customers.
        /// ListCustomerGroupsLinkedOnCustomerByCustId goes the other way, from a customer id to its
        /// groups.
        /// </summary>
        tdsbdb_Customers ListCustomersLinkedOnCustomerGroupByGroupId(Guid cgId);
        tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroups();
        tdsapp_CustomerFieldTextGroup GetCustomerFieldTextGroupBycftgId(Guid cftgId);
        tdsapp_CustomerFieldText ListCustomerFieldTextsLinkedOnCustomerFieldTextGroupID(Guid cftgId);
        /// <summary>
        /// Takes a customer field id and returns link rows between fields and text groups.
        /// ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id has the same argument and return
        /// type.
        /// </summary>
        tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerFieldCustomerFieldTextGroupLinkByFieldID(Guid cfldId);
        tdsapp_CustomerFieldTextGroup GetCustomerFieldTextGroupByCustomerFieldID(Guid cfldId);
        tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id(Guid cfldId);
        tdsapp_CustomerGroups ListCustomerGroupsLinkedOnCustomerByCustId(int custId);
        tdsapp_CustomerFieldGroups ListCustomerFieldGroups();
        tdsapp_CustomerFieldGroups GetCustomerFieldGroupsByCfg_id(Guid cfgId);
        tdsapp_CustomerFields ListFieldsLinkedOnCustomerFieldGroupByGroupId(Guid cfgId);
        /// <summary>
        /// Returns a combined tdsCustomerField_CustomerFieldGroups for the group id, next to the
        /// plain field list of ListFieldsLinkedOnCustomerFieldGroupByGroupId.
        /// </summary>
        tdsCustomerField_CustomerFieldGroups ListFieldsLinkedOnCustomerFieldGroupWithGroupLinkOrderByGroupId(Guid cfgId);
        tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfg_id(Guid cfgId);
        tdsapp_CustomerDataTypes ListCustomerDataTypes();
        /// <summary>
        /// maxRecords is nullable, so a caller can leave the number of rows unlimited. The overload
        /// without arguments below is a separate member.
        /// </summary>
        tdsbdb_Customers ListCustomers(int? maxRecords);
        /// <summary>
        /// Both id and name are passed, and id is nullable, so a call with only a name is possible.
        /// </summary>
        tdsbdb_Customers ListCustomersByIDORNameANDIDANDName(int? id, string name);
        /// <summary>
        /// Every filter except name is nullable, so each filter can be left out on its own. fieldId
        /// and fieldSearchText go together to search within one custom field.
        /// </summary>
        tdsCustomerSearch SearchCustomers(int? id, string name, Guid? fieldId, string fieldSearchText, int? maxRecords, Guid? cgrpId);
        tdsbdb_Customers ListCustomers();
        bool CheckCustomerExists(int customerId);
        tdsbdb_Customers ListCustomersByCust_id(int cust_id);
        /// <summary>
        /// cgId is nullable. invertSelection is a separate flag, which by its name turns the
        /// selection by group around.
        /// </summary>
        tdsbdb_Customers LoadCustomersOptionalLinkedOnCustomerGroup(Guid? cgId, bool invertSelection);
        tdsCustomersWithCustomFieldValues ListCustomersWithSomeCustomerFields(int? maxRecords);
        tdsapp_CustomerSubscriptions ListCustomerSubscriptions();
        tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCustID(int custID);
        tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCs_ID(Guid subscriptionID);
        tdsapp_ProductCodes ListProductCodes();
        tdsapp_CustomerFields ListCustomerFields();
        tdsapp_CustomerFields ListCustomerFieldsByCfld_id(Guid cfldID);
        tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByFKeyCfld_id(Guid cfldID);
        /// <summary>
        /// cfgId is optional, but maxNrRecords is a plain int and must be given on every call.
        /// </summary>
        tdsapp_CustomerFields ListCustomerFieldsByGroupIdOptional(Guid? cfgId, string searchText, int maxNrRecords, bool invertSelection);
        /// <summary>
        /// The three flags select empty fields, binary fields and translated descriptions
        /// independently of one another for the customer and language.
        /// </summary>
        tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguage(int custID, int langID, bool includeEmptyFields, bool includeBinaryFields, bool useTranslatedDescription);
        tdsCustomerFieldValues ListOnlyExistingCustomerFieldValuesByCustIDByLanguage(int custID, int langID);
        tdsCustomerFieldValues ListCustomerFieldValuesByFieldValueIDByCustIDByLangID(Guid fieldValueID, int custID, int langID);
        /// <summary>
        /// Takes the same arguments as ListCustomerFieldValuesByCustIDByLanguage plus a nullable
        /// field group id.
        /// </summary>
        tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguageFilteredByGroupId(int custID, int langID, bool includeEmptyFields, bool includeBinaryFields, bool useTranslatedDescription, Guid? cfgId);
        /// <summary>
        /// maxNrOfRecords limits the rows, and searchDeletedItems decides whether deleted texts are
        /// searched.
        /// </summary>
        tdsCustomerFieldText ListCustomerFieldTextWithTranslation(string searchtext, int maxNrOfRecords, bool searchDeletedItems);
        tdsapp_CustomerFieldText GetCustomerFieldText(Guid cft_id);
        tdsapp_CustomerFieldText ListCustomerFieldTextByGroupIdOptional(Guid? cftgId, string searchText, int maxNrRecords, bool searchDeletedItems, bool invertSelection);
        tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslations(Guid cft_id);
        tdsapp_CustomerFields ListCustomerFieldsTranslated();
        tdsapp_CustomerFields ListCustomerFieldsTranslatedByCustomerFieldID(Guid cfldID, bool useTranslatedFields);
        /// <summary>
        /// Returns security users by customer. The next member does the same by customer group.
        /// </summary>
        tdsSecurityUser ListSecurityUsersLinkedOnCustomerId(int custId);
        tdsSecurityUser ListSecurityUsersLinkedOnCustomerGroupId(Guid cgId);
        /// <summary>
        /// The result is nullable, so a user without a level for that customer is a possible
        /// answer.
        /// </summary>
        ProjectMemberLevel? GetUserProjectMemberLevel(int userID, int custID);
        tdsbdb_CodeValues ListCodeValues();
        tdsbdb_CodeValues ListCodeValuesByCodeValueId(Guid cvId);
    }
}
