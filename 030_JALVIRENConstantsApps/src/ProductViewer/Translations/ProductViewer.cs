/*
 * Holds integer text ids for the product viewer in three classes: public Labels, public Messages
 * and internal DeprecatedLabels, which only code in the same assembly can reach. The ids only
 * point at translated text; no text lives here. Some ids recur across classes and files, so one
 * text can have two names. Because members are const, their values are fixed into callers at
 * compile time. Member order is free, since each value is written out.
 */
namespace JALVIREN.Constants.Apps.ProductViewer.Translations
{
	/// <summary>
	/// Covers general screen text, license activation, feedback and update prompts, and several
	/// identification-number labels. The order is only partly alphabetical.
	/// </summary>
	public class Labels
	{
		public const int DateCreated = 3682;
		/// <summary>
		/// Description is 49 here but 3772 in the copy-product Labels.
		/// </summary>
		public const int Description = 49;
		public const int LicenseType = 2568;
		public const int Options = 96;
		public const int ActionParameters = 3681;
		public const int ActivateLicense = 179;
		public const int ActivationInProgressPleaseWait = 184;
		public const int ActivationStatus = 5450;
		/// <summary>
		/// AdrUnoNo 28 and UnoUnoNo 27 sit in a low block of number labels with Egcatalogusnumber
		/// 26, EinecsNo 31, NlpNo 32, EricardNo 35, NciNo 36 and EcdinNo 37. ElincsNo, at 93, lies
		/// outside that block.
		/// </summary>
		public const int AdrUnoNo = 28;
		public const int AllCustomersExcept = 2784;
		public const int AllowAutomaticUpdates = 4180;
		/// <summary>
		/// Ids 5443 to 5450 form one contiguous run that is spread through the list, from
		/// AutomaticLicenseActivationUnavailable at 5443 to ActivationStatus at 5450.
		/// </summary>
		public const int AlternativelyYouCanEmailALicenseRequestFileToOurSupportStaffTheyWillReturnALicenseFileToYouByEmail = 5448;
		public const int ANewVersionOfThisSoftwareIsAvailable = 5454;
		public const int ArchiveNumber = 9;
		public const int AutomaticLicenseActivationUnavailable = 5443;
		public const int AutomaticUpdatesAllowsUsToProvideYouWithOnARegularBasisWithTheLatestUpdatesAndChanges = 4185;
		public const int Jalviren = 2039;
		public const int JalvirenWelretorOptions = 4181;
		public const int JalvirenNo = 24;
		/// <summary>
		/// Cancel 1 matches the copy-product Labels.Cancel, as ProductGroup 38 and ProductNumber 43
		/// do further down.
		/// </summary>
		public const int Cancel = 1;
		public const int Code = 2279;
		public const int ConcurrentUserNetworkLicense = 2565;
		public const int Continue = 3074;
		public const int Close = 143;
		public const int CopyrightJalvirenAllRightsReserved = 159;
		public const int Customer = 233;
		public const int CustomerId = 2655;
		public const int Customers = 2200;
		public const int DataContentVersion = 2307;
		public const int DataModelVersion = 2308;
		public const int DataEnvironment = 2306;
		public const int Department = 3678;
		public const int DoubleclickToVisitHttpwwwbigbe = 176;
		public const int EditMode = 5700;
		/// <summary>
		/// FeedbackOptions 3700 belongs with ids 3696 to 3702, which are scattered alphabetically,
		/// from the invitation text at 3696 to YesAllowFeedbackRecommended at 3702.
		/// </summary>
		public const int FeedbackOptions = 3700;
		public const int EcdinNo = 37;
		public const int Egcatalogusnumber = 26;
		public const int EinecsNo = 31;
		public const int ElincsNo = 93;
		public const int Email = 2644;
		public const int EricardNo = 35;
		public const int ExpiresAt = 156;
		public const int ExpirationDate = 2209;
		public const int ExportingToExcelCancelledByUser = 189;
		public const int ExtendedSearch = 99;
		public const int FileNavigation = 165;
		/// <summary>
		/// Ids 178 to 189 cover license and export labels. 187 is absent from Labels and appears
		/// instead as DeprecatedLabels.SaveLicenseFile.
		/// </summary>
		public const int FillInTheRequiredInformationToRequestALicense = 180;
		public const int FollowingCustomers = 2783;
		public const int HowToAcquireALicense = 5445;
		public const int IfYouAcceptWeWillCollectInformationAboutYourHardwareConfigurationAndHowYouUseOurSoftwareAndServicesToIdentifyTrendsAndUsagePatterns = 3697;
		public const int IncludeValuesForAllCustomers = 3784;
		public const int Info = 48;
		public const int InformationCollectedWillNotBeUsedToContactYouThereAreNoSurveysToCompleteNoSalesPersonWillCallAndYouCanContinueWorkingWithoutInterruptionYouCanDisableTheFeedbackOptionAnyTimeInTheSettingsMenu = 3698;
		public const int InternalClassification = 126;
		public const int InvalidContextForLicenseMode = 4280;
		public const int Language = 97;
		public const int LicensedTo = 158;
		public const int LicenseMode = 3735;
		public const int LicenseRequest = 183;
		public const int LoadLicenseFile = 185;
		/// <summary>
		/// 2362 is also DeprecatedLabels.ConcurrentUsersReached, so both names resolve to the same
		/// text.
		/// </summary>
		public const int MaximumNumberOfConcurrentUsersReached = 2362;
		public const int Name = 181;
		public const int NciNo = 36;
		public const int NextYouCanVisitOurLicenseActivationPageWhereYouCanUploadYourLicenseRequestFileAndWillReceiveALicenseFile = 5447;
		public const int NlpNo = 32;
		public const int NoDataAvailable = 164;
		/// <summary>
		/// This belongs to the update-settings ids between 4180 and 4187, which are split across
		/// the alphabetical list.
		/// </summary>
		public const int NoDoNotAllowAutomaticUpdates = 4184;
		public const int NoDoNotAllowFeedback = 3701;
		public const int Ok = 6;
		public const int Picture = 47;
		public const int Print = 42;
		public const int PrintPreview = 110;
		public const int Product = 155;
		public const int ProductAction = 3679;
		public const int ProductFile = 107;
		public const int ProductGroup = 38;
		public const int ProductionMode = 5699;
		/// <summary>
		/// Productno 51 and ProductNumber 43 are distinct ids despite their similar names, so
		/// choose by value, not by spelling.
		/// </summary>
		public const int Productno = 51;
		public const int ProductNotActivated = 178;
		public const int ProductNumber = 43;
		public const int Property = 45;
		public const int ReactivateLicense = 186;
		public const int Reference = 236;
		public const int Remark = 2070;
		public const int Row = 50;
		public const int Scope = 2781;
		public const int SerialNumber = 182;
		public const int Settings = 108;
		public const int ShowAllProperties = 111;
		public const int ShowProductPropertyIdAndColumnNumber = 3109;
		public const int ShowSentenceInputCodes = 3110;
		public const int Source = 235;
		public const int Sources = 232;
		public const int StandAloneMachineLicense = 2566;
		public const int StatusDate = 3680;
		public const int SuccessfullyFinishedExportingDataToExcelFile = 188;
		public const int TechnicalManualAndUsage = 3243;
		public const int TheAcquiredLicenseFileCanBeUsedInTheAboutScreenToImportTheLicenseInTheSoftware = 5449;
		public const int TheFirstStepIsToSaveALicenseRequestFileByUsingTheSaveButtonOnTheBottomOfThisWindow = 5446;
		public const int TheUpdateProcessIsABackgroundProcessThatYouWillNotExperienceAnyDiscomfort = 4187;
		public const int ToggleSelection = 109;
		public const int UpdateSettings = 4182;
		public const int UnoUnoNo = 27;
		public const int Value = 46;
		public const int Version = 157;
		public const int WeInviteYouToEnableOurFeedbackOptionToImproveTheQualityOfTheJalvirenSoftwareAndServices = 3696;
		public const int WeWereUnableToAcquireALicenseAutomaticallyMostLikelyThisDeviceHasNoInternetConnectionOrAFirewallIsBlockingThisApplicationFromConnectingToOurServers = 5444;
		public const int YesAllowAutomaticUpdatesRecommended = 4183;
		public const int YesAllowFeedbackRecommended = 3702;
		public const int YouCanDisableTheFeedbackOptionAnyTimeInTheSettingsMenu = 3699;
	}

	/// <summary>
	/// Internal, so code outside the assembly can't reference these ids. Some values match public
	/// labels: CasNo 196 and Productname 177 equal the copy-product CASNo and ProductName, and
	/// ConcurrentUsersReached 2362 equals MaximumNumberOfConcurrentUsersReached in Labels.
	/// </summary>
	internal class DeprecatedLabels
	{
		public const int NewSoftwareVersionAvailable = 5453;
		public const int AdrClass = 203;
		public const int Vrachtvervoer = 227;
		public const int CasNo = 196;
		public const int Formula = 202;
		public const int Identification = 23;
		public const int About = 125;
		/// <summary>
		/// Names with roman-numeral prefixes fall in two id ranges, 112 to 121 and 2253 to 2296,
		/// plus Xii at 3029. The same numeral can map to different ids, such as Ii at 113 and at
		/// 2253.
		/// </summary>
		public const int IIdentification = 112;
		public const int IiNatureOfHazard = 113;
		public const int IiPhysicalProperties = 2253;
		public const int IiiEmergencyResponse = 114;
		public const int IvProperties = 115;
		public const int VToxicology = 116;
		public const int ViEcology = 117;
		public const int ViiTechnicalData = 118;
		public const int IiiTechnicalData = 2254;
		public const int IxMaterialHandling = 119;
		public const int ViMaterialHandling = 2257;
		public const int XTransportRegulations = 120;
		public const int ViiTransportAdr = 2266;
		public const int ViiiOverview = 2296;
		public const int XiLabelling = 121;
		public const int IvLabelling = 2255;
		public const int VExposureLimitValues = 2256;
		public const int XiiStorageAndTransshipment = 3029;
		public const int OdourThresholds = 3414;
		public const int ProductionAndUse = 3415;
		public const int OverviewStandards = 3416;
		public const int Overview = 122;
		public const int PrimaryName = 44;
		public const int RtecsNr = 34;
		public const int ShowNativePropDesc = 141;
		public const int Classification = 127;
		public const int Properties = 128;
		public const int DangerLabelsOnTanks = 129;
		public const int DangerLabelsOnPackages = 130;
		public const int Vervoerswijze = 131;
		public const int CurrentView = 163;
		public const int UnlimitedUse = 160;
		public const int DescriptionPhysicalProperties = 166;
		public const int Risks = 167;
		public const int FireExplosionChemicalHazard = 168;
		public const int Toxicity = 169;
		public const int Ecotoxicity = 170;
		public const int ExtinguishingMeasures = 171;
		public const int ExtinguishingInstruct = 172;
		public const int Labelling = 173;
		public const int RSentences = 174;
		public const int SSentences = 175;
		public const int Productname = 177;
		public const int SaveLicenseFile = 187;
		public const int ExtraLabels = 224;
		public const int RangeerEtiket = 225;
		public const int Seinvoering = 226;
		public const int MarinePollutant = 229;
		public const int Verpakking = 234;
		public const int Tanks = 241;
		public const int BijzondereBepalingenBetreffendeHetVervoer = 242;
		public const int MobieleTanksEnContainersVoorLosgestortVervoer = 240;
		public const int IMDG_IBC = 247;
		public const int PortableTanksAndBulkContainers = 248;
		public const int VerpakkingenAndIBCs = 249;
		public const int PassagiersEnVrachtvervoer = 250;
		public const int GrenswaardenBelgie = 2191;
		public const int GrenswaardenEG = 2197;
		public const int Geur = 2192;
		public const int VlaremLuchtnormen = 2193;
		public const int VlaremLuchtnormenGrenswaarden = 2249;
		public const int VlaremLuchtnormenRichtwaarden = 2250;
		public const int WHOGuidelines = 2194;
		public const int BinnenLuchtnormenVlaanderen = 2195;
		public const int EuropeseLuchtkwaliteitsnormen = 2196;
		public const int BHGGrenswaarden = 2264;
		public const int WALGrenswaarden = 2265;
		public const int ConcurrentUsersReached = 2362;
		public const int AbiwareExport = 2477;
		public const int CLP = 3087;
		public const int HSentences = 3227;
		public const int SignalWord = 3228;
		public const int DSDDPD = 3229;
		public const int EUHSentences = 3232;
		public const int Feedback = 3694;
		public const int FeedbackWindowTitle = 3695;
		public const int LicenseInfo = 3677;
		public const int LicenseDemoMsgNotAvailable = 3953;
		public const int LicenseDemoMsgPurchase = 3767;
	}

	/// <summary>
	/// Keeps message ids apart from Labels. None of these values repeats a Labels id here, though
	/// the language enforces no such separation.
	/// </summary>
	public class Messages
	{
		public const int AProductPropertyUsedInThisViewDefinitionIsntAKnownProductPropertyInTheDatabase = 3225;
		public const int LicenceExpiredExpirationDate0PleaseContactJalvirenToContinueUsingThisProgram = 2015;
		public const int LicenseActivationFailed = 2020;
		public const int LicenseActivationSuccessfull = 3664;
		public const int LicenseWillExpireIn0Days = 2557;
		public const int UnableToConnectToActivationService = 2692;
		public const int EmailIsNotValid = 2693;
	}
}
