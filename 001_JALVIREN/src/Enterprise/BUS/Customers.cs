using System;
using System.Collections.Generic;
using System.Transactions;
using JALVIREN.Enterprise.DataSets;
using JALVIREN.Enterprise.DAL;
using JALVIREN.Framework.Common;
using JALVIREN.BUS.Interfaces.Enterprise;
using System.Data.SqlClient;
using JALVIREN.Common;
using JALVIREN.Common.CommonData;

namespace JALVIREN.Enterprise.BUS
{
    /// <summary>
    /// Business facade over customers, customer groups, custom fields and their texts and
    /// translations, subscriptions and code values, implementing ICustomers. Almost every method
    /// calls InitMethod and then passes through to the data layer.
    /// </summary>
    public class Customers : ICustomers
    {
        /// <summary>
        /// Retieve the all Customer Groups
        /// </summary>
        /// <returns>
        /// Customer Groups
        /// </returns>
        public tdsapp_CustomerGroups ListCustomerGroups()
        {
            CommonMethods.InitMethod();
            return app_CustomerGroups.ListCustomerGroups();
        }

        /// <summary>
        /// Retieve the Customer Groups for the specific cgId
        /// </summary>
        /// <returns>
        /// Customer Groups for the specific cgId
        /// </returns>
        public tdsapp_CustomerGroups GetCustomerGroupsByCg_id(Guid cgId)
        {
            CommonMethods.InitMethod();
            // Despite the Get prefix, a dataset is returned; an unknown cgId gives an empty table.
            return app_CustomerGroups.ListCustomerGroupsByCg_id(cgId);
        }

        /// <summary>
        /// Lists the customers linked on customer group by group id.
        /// </summary>
        /// <param name="cgId">The cg id.</param>
        /// <returns></returns>
        public tdsbdb_Customers ListCustomersLinkedOnCustomerGroupByGroupId(Guid cgId)
        {
            CommonMethods.InitMethod();
            // Goes through the CustomerGroups helper rather than a table adapter, because the
            // result joins groups to customers.
            return new CustomerGroups().ListCustomersLinkedOnCustomerGroupByGroupId(cgId);
        }

        /// <summary>
        /// Retieve the CustomerFieldTextGroup
        /// </summary>
        /// <returns>
        /// CustomerFieldTextGroup
        /// </returns>
        public tdsapp_CustomerFieldTextGroup ListCustomerFieldTextGroups()
        {
            CommonMethods.InitMethod();
            return app_CustomerFieldTextGroup.ListCustomerFieldTextGroup();
        }

        /// <summary>
        /// Retrieve the CustomerFieldTextGroup for the specific cftgId
        /// </summary>
        /// <returns>
        /// CustomerFieldTextGroup for the specific cftgId
        /// </returns>
        public tdsapp_CustomerFieldTextGroup GetCustomerFieldTextGroupBycftgId(Guid cftgId)
        {
            CommonMethods.InitMethod();
            // The result is a dataset, so a missing id gives an empty table, not a null.
            return app_CustomerFieldTextGroup.ListCustomerFieldTextGroupByCftg_id(cftgId);
        }

        /// <summary>
        /// Get The CustomerFieldTexts Linkedon CustomerFieldTextGroupID
        /// </summary>
        /// <returns>
        /// CustomerFieldTexts Linkedon CustomerFieldTextGroupID
        /// </returns>
        public tdsapp_CustomerFieldText ListCustomerFieldTextsLinkedOnCustomerFieldTextGroupID(Guid cftgId)
        {
            CommonMethods.InitMethod();
            // Texts that belong to one text group, read through the CustomerFieldTextGroups
            // helper.
            return new CustomerFieldTextGroups().ListCustomerFieldTextsLinkedOnCustomerFieldTextGroupID(cftgId);
        }

        /// <summary>
        /// Gets the CustomerField CustomerFieldTextGroupLink
        /// </summary>
        /// <returns>
        /// CustomerField CustomerFieldTextGroupLink
        /// </returns>
        public tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerFieldCustomerFieldTextGroupLinkByFieldID(Guid cfldId)
        {
            CommonMethods.InitMethod();
            // Link rows between a customer field and its text groups, looked up by the field id.
            return new CustomerFieldTextGroups().ListCustomerFieldCustomerFieldTextGroupLinkByFieldID(cfldId);
        }

        /// <summary>
        /// Returns the text group attached to a customer field, through a static helper method.
        /// </summary>
        public tdsapp_CustomerFieldTextGroup GetCustomerFieldTextGroupByCustomerFieldID(Guid cfldId)
        {
            CommonMethods.InitMethod();
            return CustomerFieldTextGroups.GetCustomerFieldTextGroupByCustomerFieldID(cfldId);
        }

        /// <summary>
        /// Get the List of Customer_Field CustomerField Group.
        /// </summary>
        /// <returns>Get the List of Customer_Field CustomerField Group</returns>
        public tdsapp_CustomerField_CustomerFieldTextGroup ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id(Guid cfldId)
        {
            CommonMethods.InitMethod();
            // Reads the same link table as ListCustomerFieldCustomerFieldTextGroupLinkByFieldID,
            // but directly through the table adapter.
            return app_CustomerField_CustomerFieldTextGroup.ListCustomerField_CustomerFieldTextGroupByFKeyCfld_id(cfldId);
        }

        /// <summary>
        /// List The Customer Groups Linked On CustomerId
        /// </summary>
        /// <returns>
        /// Customer Group Details
        /// </returns>
        public tdsapp_CustomerGroups ListCustomerGroupsLinkedOnCustomerByCustId(int custId)
        {
            CommonMethods.InitMethod();
            // The groups a single customer belongs to.
            return new CustomerGroups().ListCustomerGroupsLinkedOnCustomerByCustId(custId);
        }

        /// <summary>
        /// Retrieve the CustomerFieldGroups
        /// </summary>
        /// <returns>
        /// CustomerFieldGroup
        /// </returns>
        public tdsapp_CustomerFieldGroups ListCustomerFieldGroups()
        {
            CommonMethods.InitMethod();
            return app_CustomerFieldGroups.ListCustomerFieldGroups();
        }

        /// <summary>
        /// Retrieve the CustomerFieldGroup for the specific cfgId
        /// </summary>
        /// <returns>
        /// CustomerFieldGroup for the specific cfgId
        /// </returns>
        public tdsapp_CustomerFieldGroups GetCustomerFieldGroupsByCfg_id(Guid cfgId)
        {
            CommonMethods.InitMethod();
            // An unknown cfgId gives an empty table.
            return app_CustomerFieldGroups.ListCustomerFieldGroupsByCfg_id(cfgId);
        }

        /// <summary>
        /// Gets The Fields Linked On Customer Field Group By Group Id
        /// </summary>
        /// <returns>
        /// The Fields Linked On Customer Field Group By Group Id
        /// <remarks>NO LINK TYPE</remarks>
        /// </returns>
        public tdsapp_CustomerFields ListFieldsLinkedOnCustomerFieldGroupByGroupId(Guid cfgId)
        {
            CommonMethods.InitMethod();
            // Only the fields are returned, without the link rows; the method below includes the
            // link type.
            return new Enterprise.DAL.CustomerFieldGroups().ListFieldsLinkedOnCustomerFieldGroupByGroupId(cfgId);
        }

        /// <summary>
        /// Gets The Fields Linked On Customer Field Group By Group Id WITH LINK TYPE
        /// </summary>
        /// 
        /// <param name="cfgId"></param>
        /// <returns>
        /// The Fields Linked On Customer Field Group By Group Id
        /// <remarks>WITH LINK TYPE</remarks>
        /// </returns>
        public tdsCustomerField_CustomerFieldGroups ListFieldsLinkedOnCustomerFieldGroupWithGroupLinkOrderByGroupId(Guid cfgId)
        {
            CommonMethods.InitMethod();
            // Fields are returned together with their group link rows and ordered by group id.
            return new Enterprise.DAL.CustomerFieldGroups().ListFieldsLinkedOnCustomerFieldGroupWithGroupLinkOrderByGroupId(cfgId);
        }
        /// <summary>
        /// Get the List of Customer Field Customer Field Group Link
        /// </summary>
        /// <returns>Get the List of Customer Field Customer Field Group Link</returns>
        public tdsapp_CustomerField_CustomerFieldGroups ListCustomerField_CustomerFieldGroupsByFKeyCfg_id(Guid cfgId)
        {
            CommonMethods.InitMethod();
            // Raw link rows only, without the field details.
            return app_CustomerField_CustomerFieldGroups.ListCustomerField_CustomerFieldGroupsByFKeyCfg_id(cfgId);
        }

        /// <summary>
        /// List the CustomerDataTypes
        /// </summary>
        /// <returns>CustomerDataTypes details.</returns>
        public tdsapp_CustomerDataTypes ListCustomerDataTypes()
        {
            // This method does not call CommonMethods.InitMethod first.
            return app_CustomerDataTypes.ListCustomerDataTypes();
        }

        /// <summary>
        /// Returns the first X customers by modifcation date
        /// </summary>
        /// <param name="maxRecords"></param>
        /// <returns></returns>
        public tdsbdb_Customers ListCustomers(int? maxRecords)
        {
            CommonMethods.InitMethod();
            // A null maxRecords is passed on as is; the data layer decides what a null limit
            // means.
            return new Enterprise.DAL.Customers().ListCustomers(maxRecords);
        }

        /// <summary>
        /// Returns the customers that meet the criteria defined in the parameters
        /// </summary>
        /// <param name="id">int?</param>
        /// <param name="name">string</param>
        /// <returns>the customers that meet the criteria defined in the parameters</returns>
        public tdsbdb_Customers ListCustomersByIDORNameANDIDANDName(int? id, string name)
        {
            CommonMethods.InitMethod();
            // A null id or null name is passed on to the data layer, which applies the filter.
            return new Enterprise.DAL.Customers().ListCustomersByIDORNameANDIDANDName(id, name);
        }

        /// <summary>
        /// Search for Customer in the database
        /// </summary>
        /// <returns>The result as CustomerSearchDS</returns>
        public tdsCustomerSearch SearchCustomers(int? id, string name, Guid? fieldId, string fieldSearchText, int? maxRecords, Guid? cgrpId)
        {
            CommonMethods.InitMethod();
            // Every filter is nullable and is passed on unchanged; maxRecords caps the result.
            return Enterprise.DAL.Customers.SearchCustomers(id, name, fieldId, fieldSearchText, maxRecords, cgrpId);
        }

        /// <summary>
        /// Returns all customers
        /// </summary>
        /// <returns>A client DS</returns>
        public tdsbdb_Customers ListCustomers()
        {
            // Skips InitMethod and returns every customer with no limit; the overload above takes
            // a maxRecords cap.
            return bdb_Customers.ListCustomers();
        }

        /// <summary>
        /// To Check the Customer is Exists
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public bool CheckCustomerExists(int customerId)
        {
            CommonMethods.InitMethod();
            // Answers only whether the customer exists and loads no row.
            return bdb_Customers.CheckCustomersExists(customerId);
        }

        /// <summary>
        /// Gets the customer by the given customerId
        /// </summary>
        /// <param name="cust_id">The cust_id.</param>
        /// <returns>Dataset containing customer that matches the customerId</returns>
        public tdsbdb_Customers ListCustomersByCust_id(int cust_id)
        {
            CommonMethods.InitMethod();
            // An unknown cust_id gives an empty dataset.
            return bdb_Customers.ListCustomersByCust_id(cust_id);
        }

        /// <summary>
        /// Gets optionally the customers that are linked on the given customer group id
        /// </summary>
        /// <param name="cgId">The cg id.</param>
        /// <param name="invertSelection">if set to <c>true</c> [invert selection].</param>
        /// <returns></returns>
        public tdsbdb_Customers LoadCustomersOptionalLinkedOnCustomerGroup(Guid? cgId, bool invertSelection)
        {
            CommonMethods.InitMethod();
            // With invertSelection set, customers not linked to the group are returned. Whether a
            // null cgId is allowed is left to the data layer.
            return Enterprise.DAL.Customers.LoadCustomersOptionalLinkedOnCustomerGroup(cgId, invertSelection);
        }

        /// <summary>
        /// Lists the customers with some customer fields.
        /// </summary>
        /// <param name="maxRecords">The max records.</param>
        /// <returns></returns>
        public tdsCustomersWithCustomFieldValues ListCustomersWithSomeCustomerFields(int? maxRecords)
        {
            CommonMethods.InitMethod();
            // Customers together with some of their custom field values, capped by maxRecords.
            return Enterprise.DAL.Customers.ListCustomersWithSomeCustomerFields(maxRecords);
        }

        #region Customer Subscription Section

        /// <summary>
        /// Lists the customer subscriptions.
        /// </summary>
        /// <returns></returns>
        public tdsapp_CustomerSubscriptions ListCustomerSubscriptions()
        {
            CommonMethods.InitMethod();
            // All subscriptions, with no filter.
            return app_CustomerSubscriptions.ListCustomerSubscriptions();
        }

        /// <summary>
        /// Lists the customer subscription by cust ID
        /// </summary>
        /// <param name="custID">Customer ID.</param>
        /// <returns></returns>
        public tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCustID(int custID)
        {
            CommonMethods.InitMethod();
            // This dataset is never used; the data layer builds the one that is returned.
            tdsapp_CustomerSubscriptions ds = new tdsapp_CustomerSubscriptions();
            return new Enterprise.DAL.Customers().ListCustomerSubscriptionsByCustID(custID);

        }

        /// <summary>
        /// Lists the customer subscription by cs_ID
        /// </summary>
        /// <param name="subscriptionID">SubscriptionID</param>
        /// <returns></returns>
        public tdsapp_CustomerSubscriptions ListCustomerSubscriptionsByCs_ID(Guid subscriptionID)
        {
            CommonMethods.InitMethod();
            // Looks up subscriptions by the subscription key cs_ID, not by customer.
            return app_CustomerSubscriptions.ListCustomerSubscriptionsByCs_ID(subscriptionID);
        }

        /// <summary>
        /// Lists the product codes.
        /// </summary>
        /// <returns></returns>
        public tdsapp_ProductCodes ListProductCodes()
        {
            CommonMethods.InitMethod();
            // Product codes are listed from here as well as through the ProductCodes class.
            return app_ProductCodes.ListProductCodes();
        }



        #endregion Customers

        #region Customer Field Section

        /// <summary>
        /// Lists the customer fields.
        /// </summary>
        /// <returns></returns>
        public tdsapp_CustomerFields ListCustomerFields()
        {
            CommonMethods.InitMethod();
            // All customer field definitions.
            return app_CustomerFields.ListCustomerFields();
        }

        /// <summary>
        /// List customer field by Id related tot translations
        /// </summary>
        /// <param name="cfldID"></param>
        /// <returns></returns>
        public tdsapp_CustomerFields ListCustomerFieldsByCfld_id(Guid cfldID)
        {
            CommonMethods.InitMethod();
            // An unknown cfldID gives an empty table.
            return app_CustomerFields.ListCustomerFieldsByCfld_id(cfldID);
        }

        /// <summary>
        /// Lists the customer fields translations by Id.
        /// </summary>
        /// <returns></returns>
        public tdsapp_CustomerFieldsTranslations ListCustomerFieldsTranslationsByFKeyCfld_id(Guid cfldID)
        {
            CommonMethods.InitMethod();
            // Translations of one field, found through the foreign key cfld_id.
            return app_CustomerFieldsTranslations.ListCustomerFieldsTranslationsByFKeyCfld_id(cfldID);
        }

        /// <summary>
        /// Lists the customer fields.
        /// </summary>
        /// <param name="cfgId">The name of the search text type.</param>
        /// <param name="searchText">Search Text</param>
        /// <param name="maxNrRecords"></param>
        /// <param name="invertSelection"></param>
        /// <remarks>
        /// Used to display search results.</remarks>
        /// <returns>
        /// Returns a list of search items corresponding with the searchText and the searchFor.
        /// </returns>
        public tdsapp_CustomerFields ListCustomerFieldsByGroupIdOptional(Guid? cfgId, string searchText, int maxNrRecords, bool invertSelection)
        {
            CommonMethods.InitMethod();
            // cfgId is optional, and invertSelection returns the fields outside the group.
            // maxNrRecords caps the size of the search result.
            return Enterprise.DAL.Customers.ListCustomerFieldsByGroupIdOptional(cfgId, searchText, maxNrRecords, invertSelection);
        }

        /// <summary>
        /// Returns a list of custom field values, corresponding with a certain customer, in a certain language.
        /// </summary>
        /// <param name="custID">customer id</param>
        /// <param name="langID">language id</param>
        /// <param name="includeEmptyFields">include fields without a value</param>
        /// <param name="includeBinaryFields">include binary fields without a value</param>
        /// <param name="useTranslatedDescription">use english or translated text for the description of the customer field.</param>
        /// <returns></returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguage(int custID, int langID, bool includeEmptyFields, bool includeBinaryFields, bool useTranslatedDescription)
        {
            CommonMethods.InitMethod();
            // This dataset is never filled; the call below returns its own.
            tdsCustomerFieldValues ds = new tdsCustomerFieldValues();
            // The flags pass straight through: empty fields, binary fields and translated
            // descriptions are each included only when asked for.
            return new Enterprise.DAL.Customers().ListCustomerFieldValuesByCustIDByLanguage(custID, langID, includeEmptyFields, includeBinaryFields, useTranslatedDescription);
        }

        /// <summary>
        /// List only the existing values
        /// </summary>
        /// <param name="custID">customer id</param>
        /// <param name="langID">language id</param>
        /// <returns></returns>
        public tdsCustomerFieldValues ListOnlyExistingCustomerFieldValuesByCustIDByLanguage(int custID, int langID)
        {
            CommonMethods.InitMethod();
            // This dataset is never filled; the call below returns its own.
            tdsCustomerFieldValues ds = new tdsCustomerFieldValues();
            return new Enterprise.DAL.Customers().ListOnlyExistingCustomerFieldValuesByCustIDByLanguage(custID, langID);
        }

        /// <summary>
        /// Lists the customer field values by field value id by cust ID by lang ID.
        /// </summary>
        /// <param name="fieldValueID">The field value ID.</param>
        /// <param name="custID">The cust ID.</param>
        /// <param name="langID">The lang ID.</param>
        /// <returns>tdsCustomerFieldValues</returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByFieldValueIDByCustIDByLangID(Guid fieldValueID, int custID, int langID)
        {
            CommonMethods.InitMethod();
            // This dataset is never filled; the call below returns its own.
            tdsCustomerFieldValues ds = new tdsCustomerFieldValues();
            // Narrows the values to one field value for the customer, in the given language.
            return new Enterprise.DAL.Customers().ListCustomerFieldValuesByFieldValueIDByCustIDByLangID(fieldValueID, custID, langID);
        }

        /// <summary>
        /// Returns a list of custom field values, corresponding with a certain customer, in a certain language.
        /// </summary>
        /// <param name="custID">customer id</param>
        /// <param name="langID">language id</param>
        /// <param name="includeEmptyFields">include fields without a value</param>
        /// <param name="includeBinaryFields">include binary fields without a value</param>
        /// <param name="useTranslatedDescription">use english or translated text for the description of the customer field.</param>
        /// <param name="cfgId">Filter on group id.</param>
        /// <returns></returns>
        public tdsCustomerFieldValues ListCustomerFieldValuesByCustIDByLanguageFilteredByGroupId(int custID, int langID, bool includeEmptyFields, bool includeBinaryFields, bool useTranslatedDescription, Guid? cfgId)
        {
            CommonMethods.InitMethod();
            // This dataset is never filled; the call below returns its own.
            tdsCustomerFieldValues ds = new tdsCustomerFieldValues();
            // Same as ListCustomerFieldValuesByCustIDByLanguage, with an optional group filter
            // cfgId.
            return new Enterprise.DAL.Customers().ListCustomerFieldValuesByCustIDByLanguageFilteredByGroupId(custID, langID, includeEmptyFields, includeBinaryFields, useTranslatedDescription, cfgId);
        }

        /// <summary>
        /// CustomerFieldText the list of Customer Field CustomerFieldText
        /// </summary>
        /// <returns>List of Customer Field CustomerFieldText</returns>
        public tdsCustomerFieldText ListCustomerFieldTextWithTranslation(string searchtext, int maxNrOfRecords, bool searchDeletedItems)
        {
            CommonMethods.InitMethod();
            // searchDeletedItems decides whether deleted texts are matched as well.
            return Enterprise.DAL.Customers.ListCustomerFieldTextWithTranslation(searchtext, maxNrOfRecords, searchDeletedItems);
        }

        /// <summary>
        /// Gets the customer field text.
        /// </summary>
        /// <param name="cft_id">The cft_id.</param>
        /// <returns></returns>
        public tdsapp_CustomerFieldText GetCustomerFieldText(Guid cft_id)
        {
            CommonMethods.InitMethod();
            // Deleted texts are included too, so an id that is still referenced somewhere still
            // resolves.
            return app_CustomerFieldText.ListCustomerFieldTextByCft_IDIncludeDeleted(cft_id);
        }

        /// <summary>
        /// List Customer Field Text List By Group Id Optional
        /// </summary>
        /// <param name="cftgId">The cftg id.</param>
        /// <param name="searchText">The search text.</param>
        /// <param name="maxNrRecords">The max nr records.</param>
        /// <param name="searchDeletedItems">if set to <c>true</c> [search deleted items].</param>
        /// <param name="invertSelection">if set to <c>true</c> [invert selection].</param>
        /// <returns></returns>
        public tdsapp_CustomerFieldText ListCustomerFieldTextByGroupIdOptional(Guid? cftgId, string searchText, int maxNrRecords, bool searchDeletedItems, bool invertSelection)
        {
            CommonMethods.InitMethod();
            // cftgId is optional. invertSelection returns the texts outside the group, and
            // maxNrRecords caps the result.
            return Enterprise.DAL.Customers.ListCustomerFieldTextByGroupIdOptional(cftgId, searchText, maxNrRecords, searchDeletedItems, invertSelection);
        }

        /// <summary>
        /// Gets the customer field text translation.
        /// </summary>
        /// <param name="cft_id">The cft_id.</param>
        /// <returns></returns>
        public tdsapp_CustomerFieldTextTranslations ListCustomerFieldTextTranslations(Guid cft_id)
        {
            CommonMethods.InitMethod();
            // Translations of one text, found through the foreign key cft_id.
            return app_CustomerFieldTextTranslations.ListCustomerFieldTextTranslationsByFKeyCft_id(cft_id);
        }

        /// <summary>
        /// Customer field  text Lists the customer field text.
        /// </summary>
        /// <returns></returns>
        public tdsapp_CustomerFields ListCustomerFieldsTranslated()
        {
            CommonMethods.InitMethod();
            // All fields with their translated text.
            return Enterprise.DAL.Customers.ListCustomerFieldsTranslated();
        }

        /// <summary>
        /// Lists the customer fields translated by customer field ID.
        /// </summary>
        /// <param name="cfldID">Id of the customer field</param>
        /// <param name="useTranslatedFields">Use translated fields.</param>
        /// <returns></returns>
        public tdsapp_CustomerFields ListCustomerFieldsTranslatedByCustomerFieldID(Guid cfldID, bool useTranslatedFields)
        {
            CommonMethods.InitMethod();
            // useTranslatedFields chooses translated text or the base text.
            return Enterprise.DAL.Customers.ListCustomerFieldsTranslatedByCustomerFieldID(cfldID, useTranslatedFields);
        }

        #endregion Customers Field

        #region Security Users

        /// <summary>
        /// Lists the security users linked on customer id.
        /// </summary>
        /// <param name="custId">The cust id.</param>
        /// <returns>Dataset tdsSecurityUser</returns>
        public tdsSecurityUser ListSecurityUsersLinkedOnCustomerId(int custId)
        {
            CommonMethods.InitMethod();
            // Users linked to one customer.
            return app_SecurityUser.ListSecurityUsersLinkedOnCustomerId(custId);
        }

        /// <summary>
        /// Lists the security users linked on customer group id.
        /// </summary>
        /// <param name="cgId">The cg id.</param>
        /// <returns>Dataset tdsSecurityUser</returns>
        public tdsSecurityUser ListSecurityUsersLinkedOnCustomerGroupId(Guid cgId)
        {
            CommonMethods.InitMethod();
            // Users linked to one customer group.
            return app_SecurityUser.ListSecurityUsersLinkedOnCustomerGroupId(cgId);
        }

        /// <summary>
        /// Gets the user project member level.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="custID">The cust ID.</param>
        /// <returns></returns>
        public ProjectMemberLevel? GetUserProjectMemberLevel(int userID, int custID)
        {
            // Every user and customer pair gets VIEW. Neither argument is read, and the nullable
            // result is never null.
            return ProjectMemberLevel.VIEW;
        }

        #endregion Security Users

        #region CodeValues
        #region bdb_CodeValues
        /// <summary>
        /// Get the CodeValues list
        /// </summary>
        /// <returns></returns>
        public tdsbdb_CodeValues ListCodeValues()
        {
            CommonMethods.InitMethod();
            // All code values, with no filter.
            return bdb_CodeValues.ListCodeValues();
        }

        /// <summary>
        /// Gets the CodeValues list by cv_id
        /// </summary>
        /// <param name="cvId">cv_id </param>
        /// <returns>list</returns>
        public tdsbdb_CodeValues ListCodeValuesByCodeValueId(Guid cvId)
        {
            CommonMethods.InitMethod();
            // An unknown cvId gives an empty dataset.
            return bdb_CodeValues.ListCodeValuesByCv_id(cvId);
        }
        #endregion bdb_CodeValues
        #endregion CodeValues
    }
}
