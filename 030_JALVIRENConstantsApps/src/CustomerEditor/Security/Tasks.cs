/*
 * Names the customer editor's security tasks as string constants: one root task, GuiCustomers, and
 * many subtasks formed as GuiCustomers_ plus a verb and a subject. Each value spells its own
 * identifier exactly. The string value, not the identifier, is what a comparison sees, so an
 * identifier can be renamed freely but an edited value no longer matches anything built on the old
 * one. Because these are const, the strings are copied into every compiled caller, so a changed
 * value takes effect in another assembly only after that assembly is rebuilt.
 */
namespace JALVIREN.Constants.Apps.CustomerEditor.Security
{
	/// <summary>
	/// Subtasks group by verb: Add, Change, Delete, Edit, New, Remove, Restore and Select, plus
	/// view names ending in Detail, Groups, Data, Identification, Translations or Overview. The
	/// alphabetical order carries no meaning, since each value is written out.
	/// </summary>
	public class Tasks
	{
		public const string GuiCustomers = "GuiCustomers";
		/// <summary>
		/// Add entries pair with Delete or Remove entries further down, for example AddSubscription
		/// with DeleteSubscription and AddSecurityUser with RemoveSecurityUser. Keep both halves of
		/// a new pair in the same naming scheme.
		/// </summary>
		public const string GuiCustomers_AddCustomerFieldText = "GuiCustomers_AddCustomerFieldText";
		public const string GuiCustomers_AddCustomerFieldTextGroup = "GuiCustomers_AddCustomerFieldTextGroup";
		public const string GuiCustomers_AddCustomerGroup = "GuiCustomers_AddCustomerGroup";
		public const string GuiCustomers_AddFieldCustomerGroup = "GuiCustomers_AddFieldCustomerGroup";
		public const string GuiCustomers_AddFieldToCustomerFieldGroup = "GuiCustomers_AddFieldToCustomerFieldGroup";
		public const string GuiCustomers_AddSecurityUser = "GuiCustomers_AddSecurityUser";
		public const string GuiCustomers_AddSecurityUserToCustomerGroup = "GuiCustomers_AddSecurityUserToCustomerGroup";
		public const string GuiCustomers_AddSentenceToCustomerFieldTextGroup = "GuiCustomers_AddSentenceToCustomerFieldTextGroup";
		public const string GuiCustomers_AddSentenceToCustomerGroup = "GuiCustomers_AddSentenceToCustomerGroup";
		public const string GuiCustomers_AddSubscription = "GuiCustomers_AddSubscription";
		/// <summary>
		/// These are two separate reorder tasks. The second value ends in the plural Orders, and
		/// matching is character for character.
		/// </summary>
		public const string GuiCustomers_ChangeFieldGroupLinkOrder = "GuiCustomers_ChangeFieldGroupLinkOrder";
		public const string GuiCustomers_ChangeFieldOrders = "GuiCustomers_ChangeFieldOrders";
		public const string GuiCustomers_CustomerData = "GuiCustomers_CustomerData";
		public const string GuiCustomers_CustomerFieldGroupDetail = "GuiCustomers_CustomerFieldGroupDetail";
		public const string GuiCustomers_CustomerFieldGroups = "GuiCustomers_CustomerFieldGroups";
		public const string GuiCustomers_CustomerFieldTextDetail = "GuiCustomers_CustomerFieldTextDetail";
		public const string GuiCustomers_CustomerFieldTextGroupDetail = "GuiCustomers_CustomerFieldTextGroupDetail";
		public const string GuiCustomers_CustomerFieldTextGroups = "GuiCustomers_CustomerFieldTextGroups";
		public const string GuiCustomers_CustomerFieldTextTranslations = "GuiCustomers_CustomerFieldTextTranslations";
		public const string GuiCustomers_CustomerGroupDetail = "GuiCustomers_CustomerGroupDetail";
		public const string GuiCustomers_CustomerGroups = "GuiCustomers_CustomerGroups";
		public const string GuiCustomers_CustomerIdentification = "GuiCustomers_CustomerIdentification";
		public const string GuiCustomers_CustomersDetail = "GuiCustomers_CustomersDetail";
		public const string GuiCustomers_DeleteCustomer = "GuiCustomers_DeleteCustomer";
		public const string GuiCustomers_DeleteCustomerFieldText = "GuiCustomers_DeleteCustomerFieldText";
		public const string GuiCustomers_DeleteCustomerFieldTextGroup = "GuiCustomers_DeleteCustomerFieldTextGroup";
		public const string GuiCustomers_DeleteCustomerGroup = "GuiCustomers_DeleteCustomerGroup";
		public const string GuiCustomers_DeleteField = "GuiCustomers_DeleteField";
		public const string GuiCustomers_DeleteFieldCustomerGroup = "GuiCustomers_DeleteFieldCustomerGroup";
		public const string GuiCustomers_DeleteSubscription = "GuiCustomers_DeleteSubscription";
		public const string GuiCustomers_EditCustomerFieldText = "GuiCustomers_EditCustomerFieldText";
		public const string GuiCustomers_EditCustomerFieldTextGroup = "GuiCustomers_EditCustomerFieldTextGroup";
		public const string GuiCustomers_EditCustomerGroup = "GuiCustomers_EditCustomerGroup";
		public const string GuiCustomers_EditField = "GuiCustomers_EditField";
		public const string GuiCustomers_EditFieldCustomerGroup = "GuiCustomers_EditFieldCustomerGroup";
		public const string GuiCustomers_EditFieldTranslations = "GuiCustomers_EditFieldTranslations";
		public const string GuiCustomers_EditSubscription = "GuiCustomers_EditSubscription";
		public const string GuiCustomers_FieldDetail = "GuiCustomers_FieldDetail";
		public const string GuiCustomers_NewCustomer = "GuiCustomers_NewCustomer";
		public const string GuiCustomers_NewField = "GuiCustomers_NewField";
		/// <summary>
		/// The Remove entries keep the word To from their Add counterparts, as in
		/// AddFieldToCustomerFieldGroup. The value must stay exactly as spelled.
		/// </summary>
		public const string GuiCustomers_RemoveFieldToCustomerFieldGroup = "GuiCustomers_RemoveFieldToCustomerFieldGroup";
		public const string GuiCustomers_RemoveSecurityUser = "GuiCustomers_RemoveSecurityUser";
		public const string GuiCustomers_RemoveSecurityUserToCustomerGroup = "GuiCustomers_RemoveSecurityUserToCustomerGroup";
		public const string GuiCustomers_RemoveSentenceToCustomerFieldTextGroup = "GuiCustomers_RemoveSentenceToCustomerFieldTextGroup";
		public const string GuiCustomers_RemoveSentenceToCustomerGroup = "GuiCustomers_RemoveSentenceToCustomerGroup";
		public const string GuiCustomers_RestoreCustomerFieldText = "GuiCustomers_RestoreCustomerFieldText";
		public const string GuiCustomers_SelectLanguages = "GuiCustomers_SelectLanguages";
		/// <summary>
		/// SubscriptionsOverview is the view task beside the Add, Edit and Delete subscription
		/// tasks.
		/// </summary>
		public const string GuiCustomers_SubscriptionsOverview = "GuiCustomers_SubscriptionsOverview";
	}
}
