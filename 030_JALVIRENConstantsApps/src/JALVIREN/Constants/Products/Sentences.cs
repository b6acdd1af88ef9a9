/*
 * Gives fixed integer values to named classification entries, categories, code-named statements,
 * pictogram codes, signal words and physical forms. The enum is internal, so only code in this
 * assembly can use it.
 */
namespace JALVIREN.Constants.Products
{
	internal enum Sentences
	{
		/// <summary>
		/// Every member sets its own value, so reordering or sorting these lines changes no number.
		/// Only editing a literal does.
		/// </summary>
		AcuteToxicity = 285556,
		AcuteToxicityDermal = 288460,
		AcuteToxicityInhalation = 288461,
		AcuteToxicityOral = 288462,
		AspirationHazard = 285558,
		Carcinogenicity = 285567,
		CarcinogenicityDermal = 288467,
		CarcinogenicityInhalation = 288468,
		CarcinogenicityOral = 288469,
		GermCellMutagenicity = 285568,
		GermcellmutagenicityDermal = 288470,
		GermcellmutagenicityInhalation = 288471,
		FlammableGas = 285570,
		GermcellmutagenicityOral = 288472,
		HazardousForTheOzoneLayer = 285564,
		RespiratorySensitization = 285582,
		ReproductiveToxicity = 285588,
		ReproductiveToxicityDevelopment = 288465,
		ReproductiveToxicityFertility = 288466,
		ReproductiveToxicityLactation = 285589,
		SeriousEyeDamageAndIrritation = 288463,
		SkinCorrosionAndIrritation = 288464,
		SkinSensitization = 285581,
		SpecificTargetOrganToxicityRepeatedExposureDermal = 288473,
		SpecificTargetOrganToxicityRepeatedExposureInhalation = 288474,
		SpecificTargetOrganToxicityRepeatedExposureOral = 288475,
		SpecificTargetOrganToxicitySingleExposureDermal = 288476,
		SpecificTargetOrganToxicitySingleExposureInhalation = 288477,
		SpecificTargetOrganToxicitySingleExposureOral = 288478,
		STOT_RE = 285584,
		STOT_SE = 285583,
		/// <summary>
		/// No member here is 0, so default(Sentences) or an unassigned field of this type names no
		/// member, and Enum.IsDefined returns false for it.
		/// </summary>
		NoData = 288459,
		NotClassified = 288458,
		SupplementalInformation = 285555,
		Category1 = 285525,
		Category1A = 285526,
		Category2 = 285531,
		Category3 = 285532,
		Category4 = 285533,
		Classified = 285536,
		EUH001 = 285591,
		EUH066 = 285600,
		EUH210 = 111,
		EUH208 = 222,
		H220 = 285622,
		H315 = 285667,
		H317 = 285668,
		H319 = 285670,
		H300 = 285647,
		H301 = 285651,
		H302 = 285655,
		H310 = 285660,
		H311 = 285662,
		H312 = 285664,
		H330 = 285671,
		H331 = 285672,
		H332 = 285673,
		H334 = 285674,
		H350 = 285679,
		H410 = 285711,
		H420 = 285715,
		GHS07 = 285723,
		GHS08 = 285724,
		P502 = 285861,
		Warning = 285864,
		Danger = 285863,
		NoPicture = 294061,
		AerosolDust = 288755,
		AerosolMist = 288756,
		LiquidVapour = 288757,
		/// <summary>
		/// A member added after Gas without a value would take the previous value plus one, which
		/// is 288759, so new entries need their number written out.
		/// </summary>
		Gas = 288758
	}
}
