// Stand-in: the calculation classes whose categories MixLab edits per ingredient (their ids as
// 032 frmMain queries them), with where each class's category sits in a mixture's or ingredient's
// HazardsData and in an imported product's ProductHazards.
using System;
using System.Collections.Generic;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace JALVIREN.ServiceHostStandIn
{
    public sealed class CalculationClass
    {
        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public Func<HazardsData, int> Get { get; private set; }
        public Action<HazardsData, int> Set { get; private set; }
        public Action<ProductHazards, int> SetOnProduct { get; private set; }

        private CalculationClass(string id, string name, Func<HazardsData, int> get, Action<HazardsData, int> set, Action<ProductHazards, int> setOnProduct)
        {
            Id = new Guid(id);
            Name = name;
            Get = get;
            Set = set;
            SetOnProduct = setOnProduct;
        }

        public static readonly IList<CalculationClass> All = new List<CalculationClass>
        {
            new CalculationClass("48C36EFC-8FE7-4F4D-AAFE-FB25388C7DDB", "Skin sensitisation",
                h => h.HealthHazards.SkinSensitizationCategory, (h, c) => h.HealthHazards.SkinSensitizationCategory = c,
                (p, c) => p.HealthHazards.SkinSensitization.Category = c),
            new CalculationClass("5FFD4398-FE03-4B69-93AD-3D13C37E447C", "Respiratory sensitisation",
                h => h.HealthHazards.RespiratorySensitizationCategory, (h, c) => h.HealthHazards.RespiratorySensitizationCategory = c,
                (p, c) => p.HealthHazards.RespiratorySensitization.Category = c),
            new CalculationClass("02F277C2-33D0-4729-AD14-17622B44B99E", "Carcinogenicity",
                h => h.HealthHazards.CarcinogenicityCategories.Category, (h, c) => h.HealthHazards.CarcinogenicityCategories.Category = c,
                (p, c) => p.HealthHazards.Carcinogenicity.Category = c),
            new CalculationClass("4842E1CA-FDEB-41C8-BA12-C188295CEEE3", "Germ cell mutagenicity",
                h => h.HealthHazards.GermCellMutagenicityCategories.Category, (h, c) => h.HealthHazards.GermCellMutagenicityCategories.Category = c,
                (p, c) => p.HealthHazards.GermCellMutagenicity.Category = c),
            new CalculationClass("93E35A47-EF24-491D-AE91-79932DD96896", "Skin corrosion/irritation",
                h => h.HealthHazards.SkinCorrosionAndIrritationCategories.Category, (h, c) => h.HealthHazards.SkinCorrosionAndIrritationCategories.Category = c,
                (p, c) => p.HealthHazards.SkinCorrosionAndIrritation.Category = c),
            new CalculationClass("23FA6F43-22EB-4182-88A3-6701E0EA321B", "Serious eye damage/eye irritation",
                h => h.HealthHazards.EyeDamageAndIrritationCategories.Category, (h, c) => h.HealthHazards.EyeDamageAndIrritationCategories.Category = c,
                (p, c) => p.HealthHazards.EyeDamageAndIrritation.Category = c),
            new CalculationClass("A378D4EB-5AA1-4AD2-80AD-6F51E0AF99C5", "Reproductive toxicity (development or fertility)",
                h => h.HealthHazards.ReproductiveToxicityDevelopmentOrFertility, (h, c) => h.HealthHazards.ReproductiveToxicityDevelopmentOrFertility = c,
                (p, c) => p.HealthHazards.ReproductiveToxicity.DevelopmentOrFertilityCategory = c),
            new CalculationClass("BCE6921E-235D-49EB-B5BD-8BE6D3797056", "Reproductive toxicity (fertility)",
                h => h.HealthHazards.ReproductiveToxicityFertilityCategories.Category, (h, c) => h.HealthHazards.ReproductiveToxicityFertilityCategories.Category = c,
                (p, c) => p.HealthHazards.ReproductiveToxicity.Fertility.Category = c),
            new CalculationClass("DB479A48-23E4-41BC-97FF-506B43CBEE2D", "Reproductive toxicity (development)",
                h => h.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category, (h, c) => h.HealthHazards.ReproductiveToxicityDevelopmentCategories.Category = c,
                (p, c) => p.HealthHazards.ReproductiveToxicity.Development.Category = c),
            new CalculationClass("BC826B07-56DB-43BC-9285-DA508FA01C68", "Reproductive toxicity (lactation)",
                h => h.HealthHazards.ReproductiveToxicityLactation, (h, c) => h.HealthHazards.ReproductiveToxicityLactation = c,
                (p, c) => p.HealthHazards.ReproductiveToxicity.LactationCategory = c),
            new CalculationClass("D97BE895-20F4-4402-8D0A-0BE0DB57E5CC", "STOT single exposure",
                h => h.HealthHazards.StotSingleExposureCategories.Category, (h, c) => h.HealthHazards.StotSingleExposureCategories.Category = c,
                (p, c) => p.HealthHazards.StotSingleExposure.Category = c),
            new CalculationClass("657AD8F9-271F-4AA2-993A-81234B38245F", "STOT repeated exposure",
                h => h.HealthHazards.StotRepeatedExposureCategories.Category, (h, c) => h.HealthHazards.StotRepeatedExposureCategories.Category = c,
                (p, c) => p.HealthHazards.StotRepeatedExposure.Category = c),
            new CalculationClass("0566E5E1-014D-42B6-A381-367DAAB39560", "Aspiration hazard",
                h => h.HealthHazards.AspirationHazardCategories.Category, (h, c) => h.HealthHazards.AspirationHazardCategories.Category = c,
                (p, c) => p.HealthHazards.AspirationHazard.Category = c),
            new CalculationClass("F8510E44-42E2-41A6-96CF-B1098AEA29F7", "Acute toxicity (inhalation)",
                h => h.HealthHazards.AcuteToxicityCategories.InhalationCategory, (h, c) => h.HealthHazards.AcuteToxicityCategories.InhalationCategory = c,
                (p, c) => p.HealthHazards.AcuteToxicity.InhalationCategory = c),
            new CalculationClass("28DABA45-32DD-4E21-80FA-89D624AA78F8", "Acute toxicity (dermal)",
                h => h.HealthHazards.AcuteToxicityCategories.DermalCategory, (h, c) => h.HealthHazards.AcuteToxicityCategories.DermalCategory = c,
                (p, c) => p.HealthHazards.AcuteToxicity.DermalCategory = c),
            new CalculationClass("50CCB084-9B9D-4ABD-8CCC-9A26AB21FC9F", "Acute toxicity (oral)",
                h => h.HealthHazards.AcuteToxicityCategories.OralCategory, (h, c) => h.HealthHazards.AcuteToxicityCategories.OralCategory = c,
                (p, c) => p.HealthHazards.AcuteToxicity.OralCategory = c),
            new CalculationClass("D6B246D9-B9FD-4EF9-B726-C6CCF171A19C", "Aquatic toxicity (acute)",
                h => h.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteCategory, (h, c) => h.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityAcuteCategory = c,
                (p, c) => p.EnvironmentalHazards.AquaticToxicity.Acute.Category = c),
            new CalculationClass("0AB0D894-27C0-4A0B-B472-7EF5E0D6A9C8", "Aquatic toxicity (chronic)",
                h => h.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicCategory, (h, c) => h.EnvironmentalHazards.AquaticToxicityCategories.AquaticToxicityChronicCategory = c,
                (p, c) => p.EnvironmentalHazards.AquaticToxicity.Chronic.Category = c),
            new CalculationClass("890C7DC2-829D-449F-86C2-D3593AE5DE42", "Ozone layer",
                h => h.EnvironmentalHazards.OzoneLayerCategories.OzoneLayerCategory, (h, c) => h.EnvironmentalHazards.OzoneLayerCategories.OzoneLayerCategory = c,
                (p, c) => p.EnvironmentalHazards.OzoneLayer.Category = c),
        };
    }
}
