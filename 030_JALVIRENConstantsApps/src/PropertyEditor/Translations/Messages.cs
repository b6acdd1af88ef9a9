/*
 * Names fixed integer keys for messages whose names read as validation errors, confirmation
 * questions and success notices. Unlike the product enums, this one is public, so other assemblies
 * can reference it. The values are explicit and not contiguous, so casting any int to Messages
 * compiles and succeeds at runtime even when no member carries that number.
 */
namespace JALVIREN.Constants.Apps.PropertyEditor.Translations
{
	/// <summary>
	/// No member has the value 0, so default(Messages) or an unassigned field of this type holds a
	/// number that Enum.IsDefined rejects and that ToString prints as plain 0.
	/// </summary>
	public enum Messages
	{
		/// <summary>
		/// Entries run roughly in ascending order, but the order has no effect because each value
		/// is written out.
		/// </summary>
		IllegalDateFormat = 81,
		InvalidSearchMsg = 1005,
		NoProductFound = 1006,
		InvalidCasnrMsg = 2025,
		InvalidConfidentialMsg = 2026,
		NewProductCreatedMsg = 2027,
		CopyProductToClipboard = 2028,
		NoProductNameMsg = 2029,
		ProductSuccessfullyUpdated = 2030,
		NoProductNumberMsg = 2031,
		/// <summary>
		/// NoProductChangesMsg and NoChangesMsg share 2032, so they compare equal and a switch
		/// cannot list both as cases. Turning 2032 back into a name gives one of the two, with no
		/// guarantee which.
		/// </summary>
		NoProductChangesMsg = 2032,
		NoChangesMsg = 2032,
		UnsavedChangesMsg = 2033,
		ExitProgramMsg = 2034,
		InvalidValue = 2055,
		UnitDoesntExist = 2056,
		PropertySuccessfullyUpdated = 2076,
		LoseChanges = 2077,
		PropDefaultDescriptionRequired = 2079,
		DataTypeRequired = 2080,
		LanguageRequired = 2089,
		LanguageExists = 2090,
		CustomerIsRequired = 2092,
		ColumnDefaultDescriptionRequired = 2111,
		PropertyColumnSuccessfullyUpdated = 2113,
		DirtyPropertyValidation = 2118,
		DirtyPropertyColumnValidation = 2119,
		TheLowerLimitMustBeSmallerThanTheUpperLimit = 2169,
		ColumnNameRequired = 2179,
		DataTypeExtendedRequired = 2186,
		ReportNameIsRequired = 2238,
		SentenceDoesntExist = 2263,
		AreYouSure = 2267,
		TooMuchResults = 2290,
		ContinueSearch = 2291,
		EndOfSearch = 2292,
		ReportSuccessFullyUpdated = 2336,
		TitleNameIsRequired = 2337,
		DirtyReportValidation = 2342,
		DirtyReportTitleValidation = 2343,
		ReportSuccessfullyCreated = 2346,
		ReportTitleSuccessFullyUpdated = 2347,
		SelectAReport = 2350,
		UpdateNotValid = 2361,
		SelectAPropertyColumn = 2378,
		AreYouSureDeleteReportTitle = 2409,
		AreYouSureDeleteReport = 2410,
		ProductGroupIsRequired = 2416,
		DuplicateVirtualProducts = 2419,
		VirtualProductGroupIsRequired = 2420,
		VirtualProductIsRequired = 2421,
		VirtualProductNotExistForProductGroup = 2422,
		VirtualProductNotExists = 2423,
		SelectAProduct = 2426,
		DeleteProduct = 2427,
		AreYouSureDeleteProduct = 2428,
		FreeTextIsRequired = 2451,
		AreYouSureDeleteFreeTextForever = 2452,
		FreeTextDefaultDescriptionIsRequired = 2454,
		DirtyFreeTextValidation = 2455,
		AreYouSureDeleteProperty = 2458,
		AreYouSureDeleteColumn = 2459,
		AreYouSureDeletePropertyName = 2460,
		AreYouSureDeleteColumnName = 2461,
		PictureNameIsRequired = 2478,
		DirtyPictureValidation = 2479,
		SelectAPicture = 2480,
		AreYouSureDeletePicture = 2482,
		PictureHasSentenceLinkCantDelete = 2487,
		AreYouSureDeleteSubscription = 2491,
		AreYouSureDeleteCustomer = 2492,
		AccountingCodeMustConsistOf6Characters = 2499,
		Only6Characters = 2500,
		SearchCriteriaIsNotNumeric = 2528,
		ProductDoesntExist = 2529,
		AreYouSureDeleteField = 2541,
		FreeTextCanNotDelete_FreeTextIsAddedToReport = 2564,
		AreYouSureDeleteFreeTextTranslationForever = 2567,
		NoFreeTextTranslationSelected = 2569,
		ValueIsNotNumeric = 2570,
		ValueIsTooLargeTooSmall = 2571,
		ValueShouldBetween = 2572,
		ValueMustBeNumeric = 2573,
		InsufficientRightsToSaveChanges = 2724,
		PropertyGroupNameRequired = 2809,
		PropertyGroupDescription = 2810,
		PropTechnicalNameIsRequired = 2811,
		AreYouSureDeletePropertyGroup = 2831,
		AreYouSureDeletePropertyFromPropertyGroup = 2915,
		LanguageNameRequired = 2977,
		LanguageInternationalNameRequired = 2978,
		LanguageShortNameRequired = 2979,
		LanguageCultureRequired = 2980,
		MaximumTextLenghtOf2CharactersReached = 2981,
		ValueIsRequired = 3054,
		MissingColumnNumberInFormSectionElement = 3166,
		ReportIsRequired = 3216,
		ProductNumberIsRequired = 3217,
		RevisionNumberIsRequired = 3221,
		ProductNumbersAreRequired = 3224,
		InvalidProduct = 3230,
		XMLExportSavedAtLocation = 3238,
		PropertyIsRequired = 3256,
		AreYouSureExecuteCommand = 3267,
		DepartmentNameIsRequired = 3691,
		AreYouSureDeleteDepartment = 3693,
		AUnitIsEnteredButThisPropertyDoesntAllowUnits = 3847,
		InvalidPicture = 3902,
		IntegerValueIsInvalid = 3908,
		DecimalValueIsInvalid = 3913,
		ARangeWithInfiniteBoundsMustHaveExactBorders = 3931,
		TheEnteredValueIsInAnInvalidFormatItConflictsWithThePropertyRequirements = 3932,
		TheEnteredValueIsInAnInvalidFormatItConflictsWithTheDataTypeRequirements = 3933,
		TheEnteredSentenceDoesNotBelongToTheRequiredSentenceGroup = 3934,
		TheEnteredDateIsOutOfBounds = 3935,
		TheEnteredUnitDoesNotBelongToTheUnitGroup = 3936,
		TargetProductDoesntExistOrIsInactive = 5462,
		/// <summary>
		/// A member added after this one without a value would get 5470. Writing each value out
		/// keeps a new entry from silently taking the next free number.
		/// </summary>
		TheresAlreadyAnIngredientLinkedToThisSubstance = 5469,
	}
}
