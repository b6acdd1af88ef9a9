/*
 * Integer label constants for MixLab, the largest such class in this set, copied into any assembly
 * that reads them at compile time, so renumbering one requires rebuilding its users. Most values
 * lie in runs between 4935 and 5300, listed by name so that consecutive values end up scattered
 * through the file. Small values shared with other apps, such as Cancel 1, Ok 6, New 39 and Save
 * 41, sit among them. A similar name is not the same key: CasNo is 196 but CasNumber is 5203.
 */
namespace JALVIREN.Constants.Apps.MixLab.Translations
{
    public class Labels
    {
        /// <summary>
        /// The first five members form a consecutive block from NoProductDataProvided 5280 to
        /// ConfigurationMappingSetNotFound 5284 and stand outside the alphabetical order that
        /// starts at About.
        /// </summary>
        public const int ConfigurationMappingSetNotFound = 5284;

        public const int InvalidAtpVersion = 5282;

        public const int NoCompositionProvided = 5283;

        public const int NoDataForTheGivenMixtureProvided = 5281;

        public const int NoProductDataProvided = 5280;

        public const int About = 125;

        public const int AcidAlkalineReserve = 5211;

        public const int AcuteToxicity = 3123;

        /// <summary>
        /// AcuteToxicityDermal, Inhalation and Oral take 5175, 5176 and 5177, while the route-only
        /// labels Dermal, Inhalation and Oral are a separate run at 5193 to 5195, so the two sets
        /// are not interchangeable.
        /// </summary>
        public const int AcuteToxicityDermal = 5175;

        public const int AcuteToxicityInhalation = 5176;

        public const int AcuteToxicityOral = 5177;

        public const int Add = 135;

        public const int AddIngredient = 5162;

        public const int AerosolDust = 5248;

        public const int AerosolMist = 5249;

        public const int Approved = 5262;

        /// <summary>
        /// AquaticToxicityAcute 5178 and AquaticToxicityChronic 5179 continue directly after the
        /// acute toxicity run ending at 5177.
        /// </summary>
        public const int AquaticToxicityAcute = 5178;

        public const int AquaticToxicityChronic = 5179;

        public const int AspirationHazard = 4952;

        /// <summary>
        /// Ate (5247) and AteOfTheMixture (5293) are distinct keys, as are Lc50 5221 with
        /// Lc50OfTheMixture 5287 and Ld50 5222 with Ld50OfTheMixture 5295.
        /// </summary>
        public const int Ate = 5247;

        public const int AteOfTheMixture = 5293;

        public const int AtpCalculation = 5238;

        public const int AtpDescription = 5239;

        public const int Back = 4776;

        /// <summary>
        /// The Jalviren prefix is used as it stands in the key name.
        /// </summary>
        public const int JalvirenPreferencePrecautionaryStatements = 5250;

        public const int Calculate = 5231;

        public const int CalculationOverview = 5163;

        public const int Calculator = 5164;

        public const int Cancel = 1;

        public const int Carcinogenicity = 4953;

        /// <summary>
        /// CasNo 196 matches KosmosBackEnd and KosmosEditor, while CasNumber 5203 matches
        /// NewProductFile and ProductFileUpdate.
        /// </summary>
        public const int CasNo = 196;

        public const int CasNumber = 5203;

        public const int Cat = 5212;

        public const int Category = 3131;

        public const int Class = 3765;

        public const int Classification = 127;

        public const int Code = 2279;

        public const int Conc = 5201;

        public const int Concentration = 5237;

        public const int ConcentrationLimits = 2434;

        public const int ConcentrationNoData = 5251;

        /// <summary>
        /// The EUH031 and EUH032 labels are 5243 and 5244; the EUH066 and EUH070 labels further
        /// down continue the run at 5245 and 5246.
        /// </summary>
        public const int ContactWithAcidsLiberatesToxicGasEuh031 = 5243;

        public const int ContactWithAcidsLiberatesVeryToxicGasEuh032 = 5244;

        public const int Corrosive = 5197;

        public const int Create = 4153;

        public const int CreateTest = 5225;

        public const int DeleteProduct = 2427;

        public const int Density = 5213;

        public const int Dermal = 5193;

        public const int Description = 3772;

        public const int Development = 5268;

        public const int Documentation = 2060;

        public const int DynamicViscosity = 5214;

        /// <summary>
        /// EcIndexNo 199 has the same value as in ProductFileUpdate, while EcIndexNumber 5202 is a
        /// separate key.
        /// </summary>
        public const int EcIndexNo = 199;

        public const int EcIndexNumber = 5202;

        public const int Edit = 2062;

        public const int EnvironmentalHazards = 4937;

        public const int EnvironmentalSupplementalInformation = 5271;

        public const int Exit = 2278;

        /// <summary>
        /// ExportLog 5680 belongs to the run 5679 to 5682 together with ImportLog, HazardProperties
        /// and HazardousWaste, which the alphabetical listing spreads apart.
        /// </summary>
        public const int ExportLog = 5680;

        public const int ExtraInformation = 5252;

        public const int Fertility = 5267;

        public const int File = 132;

        public const int Gas = 4734;

        public const int GclCat3 = 5242;

        public const int Gcm3 = 5205;

        public const int GeneralInformation = 5230;

        public const int GeneralUse = 5253;

        public const int GermCellMutagenicity = 4954;

        public const int HazardClass = 5254;

        public const int HazardProperties = 5681;

        public const int HazardousWaste = 5682;

        public const int HazardStatement = 5256;

        public const int HazardStatements = 5257;

        /// <summary>
        /// The three hazard group labels are HealthHazards 4935, PhysicalHazards 4936 and
        /// EnvironmentalHazards 4937, separate from their SupplementalInformation labels at 5266,
        /// 5270 and 5271.
        /// </summary>
        public const int HealthHazards = 4935;

        public const int HealthSupplementalInformation = 5270;

        public const int Help = 123;

        public const int ImportIngredient = 5165;

        public const int ImportLog = 5679;

        public const int IndicationOfCorrosionByInVitro = 5215;

        public const int IndicationOfDamageByInVitro = 5216;

        public const int IndicationOfIrritationByInVitro = 5217;

        public const int Ingredient = 5166;

        public const int Ingredients = 5218;

        public const int Inhalation = 5194;

        public const int Input = 5265;

        public const int KinematicViscosity40dgrC = 5219;

        public const int KinematicViscosityRange40dgrC = 5272;

        public const int Labelling = 173;

        /// <summary>
        /// Label (5258) and Labelling (173) are unrelated values despite the shared stem.
        /// </summary>
        public const int Label = 5258;

        public const int Lactation = 5269;

        public const int Language = 97;

        public const int Lc50 = 5221;

        public const int Lc50OfTheMixture = 5287;

        public const int Ld50 = 5222;

        public const int Ld50OfTheMixture = 5295;

        /// <summary>
        /// This member is listed after Ld50 but carries 5297, inside the run of sentence-style
        /// mixture results that spans 5286 to 5300.
        /// </summary>
        public const int TheLd50OfTheMixtureHasNoCorrespondingCategory = 5297;

        public const int LiquidVapour = 5255;

        public const int LoadIngredient = 5167;

        public const int Location = 3264;

        public const int ManualInput = 4546;

        public const int Message = 4061;

        public const int Mfactor = 3481;

        public const int MgkgBodyweight = 5206;

        public const int Mgl4h = 5207;

        public const int Mixture = 5172;

        /// <summary>
        /// The three MixtureContainsIngredientsWithSpecificConcentrationLimits members are
        /// consecutive, 5273 to 5275, and are followed by ConcentrationNoData at 5251 elsewhere in
        /// the file.
        /// </summary>
        public const int MixtureContainsIngredientsWithSpecificConcentrationLimitsForChemicallyUnstableGas = 5273;

        public const int MixtureContainsIngredientsWithSpecificConcentrationLimitsForMetalCorrosion = 5274;

        public const int MixtureContainsIngredientsWithSpecificConcentrationLimitsForOxidisingLiquid = 5275;

        public const int MixtureFile = 5234;

        public const int Mm2S = 5208;

        public const int Name = 181;

        public const int New = 39;

        public const int NewIngredient = 5169;

        public const int NewMixture = 5168;

        /// <summary>
        /// No 215, Yes 214 and Unknown 216 form a consecutive run.
        /// </summary>
        public const int No = 215;

        public const int NoData = 5276;

        public const int NoLd50ValueIsGivenForTheMixtureAndTheMixtureIsSaidToBeNotClassified = 5298;

        /// <summary>
        /// NotClassified 5264 and NoData 5276 differ from the KosmosEditor Sentences constants with
        /// the same names, 288458 and 288459.
        /// </summary>
        public const int NotClassified = 5264;

        public const int NotCorrosive = 5198;

        public const int NoTestResults = 5199;

        public const int NotTested = 5196;

        public const int Number = 3439;

        public const int Ok = 6;

        public const int Open = 40;

        public const int OpenCalculationOverview = 5232;

        public const int OpenExcelResult = 5233;

        public const int OpenResult = 5226;

        public const int OpenTestMixture = 5227;

        public const int OpenTestResult = 5228;

        public const int OptionalPictogram = 4032;

        public const int Oral = 5195;

        /// <summary>
        /// HazardousForTheOzoneLayer 4961 belongs to the hazard class run with AspirationHazard
        /// 4952, Carcinogenicity 4953, GermCellMutagenicity 4954 and ReproductiveToxicity 4955.
        /// </summary>
        public const int HazardousForTheOzoneLayer = 4961;

        public const int Pas = 5209;

        public const int Pending = 4438;

        public const int Ph = 5173;

        public const int PhysicalHazards = 4936;

        public const int PhysicalHazardStatements = 5181;

        public const int PhysicalInformation = 5174;

        public const int PhysicalStateDuringUse = 5224;

        public const int PhysicalStateInTest = 5223;

        public const int PhysicalSupplementalInformation = 5266;

        public const int Pictogram = 5259;

        public const int Ppmv4h = 5210;

        public const int PrecautionaryStatements = 3741;

        public const int ProductNotFound = 22;

        public const int ProfessionalUse = 5260;

        public const int PublicUse = 5261;

        public const int Questionnaire = 5229;

        public const int Refresh = 2242;

        /// <summary>
        /// RegistrationNumberReach 4883 matches KosmosBackEnd's member, while RegNrReach 5204 is a
        /// separate key.
        /// </summary>
        public const int RegistrationNumberReach = 4883;

        public const int RegNrReach = 5204;

        public const int ReleaseNotes = 5170;

        public const int RepeatedExposureMayCauseSkinDrynessOrCrackingEuh066 = 5245;

        public const int ReproductiveToxicity = 4955;

        /// <summary>
        /// ReproductiveToxicityDevelopment, Fertility and Lactation run from 5182 to 5184, the
        /// combined DevelopmentOrFertility is 5439, and the plain Fertility, Development and
        /// Lactation labels are 5267 to 5269.
        /// </summary>
        public const int ReproductiveToxicityDevelopment = 5182;

        public const int ReproductiveToxicityDevelopmentOrFertility = 5439;

        public const int ReproductiveToxicityFertility = 5183;

        public const int ReproductiveToxicityLactation = 5184;

        public const int RespiratorySensitization = 5185;

        public const int Result = 5171;

        public const int ResultedFromTheGivenPhValue = 5277;

        public const int ResultFile = 5235;

        public const int Rules = 5240;

        public const int Save = 41;

        public const int SaveAs = 5304;

        public const int Selected = 5200;

        public const int SeriousEyeDamageIrritation = 5180;

        public const int Settings = 108;

        public const int Severity = 4486;

        public const int SignalWord = 3228;

        public const int SkinCorrosionIrritation = 5186;

        public const int SkinSensitization = 5187;

        public const int StartLabelling = 5236;

        public const int Status = 210;

        /// <summary>
        /// Although listed among the Stot entries, these two take 5188 and 5189, directly after
        /// SkinCorrosionIrritation 5186 and SkinSensitization 5187.
        /// </summary>
        public const int MayCauseDrowsinessOrDizzynessH336 = 5188;

        public const int MayCauseRespiratoryIrritationH335 = 5189;

        public const int StotRepeatedExposure = 4959;

        /// <summary>
        /// StotSingleExposure 4958 is numerically before StotRepeatedExposure 4959, the reverse of
        /// their listed order.
        /// </summary>
        public const int StotSingleExposure = 4958;

        public const int SupplementalInformation = 5192;

        public const int Test = 2698;

        public const int TheIngredientHasNoData = 5291;

        public const int TheIngredientIsNotClassified = 5289;

        public const int TheMixtureIsNotClassified = 5288;

        public const int TheMixtureIsSetToNotClassified = 5296;

        /// <summary>
        /// The sentence-style labels from 5286 to 5300 interleave with Lc50OfTheMixture 5287 and
        /// AteOfTheMixture 5293, so a new label in this range must avoid all of them.
        /// </summary>
        public const int ThePhysicalStateUsedByTheCalculation = 5286;

        public const int ThereAreNoIngredientsWithAClassificationForDermalExposure = 5300;

        public const int ThereAreNoIngredientsWithAClassificationForInhalation = 5292;

        public const int ThereAreNoIngredientsWithAClassificationForOralExposure = 5299;

        public const int ThereIsNoConfigurationFoundForThisClass = 5279;

        public const int ThereIsNoLc50ValueAndTheMixtureIsSetNotClassified = 5290;

        public const int Time = 2236;

        public const int Tools = 2595;

        public const int ToReview = 5263;

        public const int TotalConcentrationOfIngredientsWithNoData = 5294;

        public const int ToxicByEyeContactEuh070 = 5246;

        public const int Unknown = 216;

        public const int UsedCalculationClass = 5278;

        public const int Yes = 214;

        public const int YouDoNotHavePermissionToPerformThisAction = 5315;
    }
}
