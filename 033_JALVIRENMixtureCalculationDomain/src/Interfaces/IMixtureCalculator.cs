/*
 * Declares the WCF service contracts that the mixture calculation back end exposes, and a local
 * extension of them. A calculation returns a MixLab.Result, and the other operations turn results
 * into MixtureResult objects, XML or HTML, run the labelling, and list the settings, ATP versions,
 * rulesets, categories and hazard indications that feed a calculation. IMixLab inherits every
 * operation and adds one method. IStatus is a separate contract with a single operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Linq;
using JALVIREN.MixtureCalculation.Domain.Data;

namespace JALVIREN.MixtureCalculation.Domain.Interfaces
{
    /// <summary>The mixture calculation service: calculation, labelling, lists and settings.</summary>
    [ServiceContract]
    public interface IMixtureCalculator
    {
        /// <summary>
        /// translate is a C# optional parameter, so code that calls through this interface may
        /// leave it out and gets true.
        /// </summary>
        [OperationContract]
        MixLab.Result Calculate(MixtureData mixture, string version, int descriptionVersion, bool translate = true);

        [OperationContract]
        string CreateCalculationDetailsHtml(string inputMixture, string details, int dataModel);

        [OperationContract]
        XElement CreateMixtureResultXml(MixtureResult mixtureResult);

        /// <summary>
        /// Combines the labelling result and the extra calculation results into one MixtureResult,
        /// for the version passed in.
        /// </summary>
        [OperationContract]
        MixtureResult CreateMixtureResult(GHSLabelling.Result result, Calculation.ExtraCalculationResults extraCalculationResults, int version);

        [OperationContract]
        string CreateXmlConfiguration(MixtureData mixture);

        [OperationContract]
        MixtureResult ExecuteLabelling(Setting settings, List<Guid> hazards);

        /// <summary>
        /// Unlike ExecuteLabelling, this returns an import Log rather than the MixtureResult, and
        /// takes the number under which the label is saved.
        /// </summary>
        [OperationContract]
        JALVIREN.Import.Domain.Log ExecuteLabellingAndSaveLabel(Setting settings, int bignr, List<Guid> hazards);

        [OperationContract]
        Administration GetAdministration(Setting mixLabSetting);

        [OperationContract]
        int GetDefaultCalculationAtp();

        [OperationContract]
        int GetDefaultDescriptionAtp();

        [OperationContract]
        string GetDefaultRuleset();

        [OperationContract]
        Setting GetDefaultSetting();

        [OperationContract]
        Setting GetSettingByAtpAndRuleset(int atp, string ruleset);

        [OperationContract]
        List<int> ListAtps();

        [OperationContract]
        List<int> ListAtpVersions();

        [OperationContract]
        Dictionary<int, string> ListCategories();

        [OperationContract]
        List<Category> ListCategoriesByCalculationClass(Guid guid);

        [OperationContract]
        List<HazardIndication> ListClassificationHazards();

        [OperationContract]
        Dictionary<Guid, string> ListEndpoints();

        [OperationContract]
        List<HazardIndication> ListHazardIndicationsByDangerCategory(Guid guid);

        [OperationContract]
        Dictionary<int, string> ListLanguages();

        [OperationContract]
        Datasets.tdsmc_PhysicalStates ListPhysicalStates();

        [OperationContract]
        List<string> ListRulesets();

        /// <summary>
        /// Takes a finished result and a target version, so a result can be mapped after it has
        /// been calculated.
        /// </summary>
        [OperationContract]
        MixtureResult MapResultToRequestedAtpVersion(MixtureResult result, int version);

        [OperationContract]
        string TransformResultXml(string resultXml);

        [OperationContract]
        string ApplyCSSToHtmlString(string resultHtml);

        [OperationContract]
        string CreateMixtureResultHtml(MixtureResult mixtureResult);

        [OperationContract]
        MixtureData GetMixtureFromConfiguration(string fileName);
    }

    /// <summary>What MixLab needs from its back end: the calculator plus the local Excel export.</summary>
    public interface IMixLab : IMixtureCalculator
    {
        /// <summary>
        /// SaveExcel has no OperationContract, and IMixLab has no ServiceContract, so it is never a
        /// WCF operation and runs only where IMixLab is implemented.
        /// </summary>
        void SaveExcel(string fileName, Setting setting, MixtureResult mixtureResult);
    }

    /// <summary>Availability check of the services.</summary>
    [ServiceContract]
    public interface IStatus
    {
        /// <summary>
        /// Ping is not marked IsOneWay, so it is request-reply: a call that returns without an
        /// exception means the service answered.
        /// </summary>
        [OperationContract]
        void Ping();
    }
}
