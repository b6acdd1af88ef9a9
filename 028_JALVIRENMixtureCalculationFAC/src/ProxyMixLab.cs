/*
 * Implements IMixtureCalculator and IMixLab by sending most calculation, labelling and
 * reference-data requests to a remote IMixtureCalculator service over WCF. Each remote wrapper
 * calls CommonMethods.InitMethod, creates a fresh WCFProxy<IMixtureCalculator>, makes one call
 * with its arguments unchanged, returns the reply and disposes the proxy. Failures in that block
 * are logged to "ErrorLogger" and rethrown. ApplyCSSToHtmlString, CreateMixtureResultHtml and
 * GetMixtureFromConfiguration instead run in-process on a new Common.MixLab. SaveExcel combines
 * both styles: it fetches the Administration remotely, then builds the workbook locally with
 * WorkBookCreator. The class has no fields, so nothing is shared between calls.
 */
#region Using directives

using JALVIREN.Framework.Common;
using JALVIREN.Framework.ServicesCommon;
using JALVIREN.Import.Domain;
using JALVIREN.MixtureCalculation.Common.Excel;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.GHSLabelling;
using System;

using System.Collections.Generic;
using System.Xml.Linq;
using JALVIREN.MixtureCalculation.Domain.Interfaces;

#endregion

namespace JALVIREN.MixtureCalculation.FAC
{
    /// <summary>
    /// The IMixLab member also relies on the IMixtureCalculator service through GetAdministration;
    /// no separate IMixLab proxy is created.
    /// </summary>
    public class ProxyMixLab : IMixLab, IMixtureCalculator
    {
        #region IMixtureCalculator implementation

        /// <summary>
        /// translate defaults to true when the caller omits it. version and descriptionVersion are
        /// sent exactly as given, and no default is filled in on this side.
        /// </summary>
        public Domain.MixLab.Result Calculate(MixtureData mixture, string version, int descriptionVersion, bool translate = true)
        {
            CommonMethods.InitMethod();
            try
            {
                // A new proxy is created for each calculation and disposed once the result is
                // returned or an exception leaves the using block.
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    // The remote call passes on the translate value that the caller supplied.
                    Domain.MixLab.Result result = wcfProxy.Client.Calculate(mixture, version, descriptionVersion, translate);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                // The bare throw keeps the original exception and stack trace for the caller.
                // Exceptions from proxy creation or disposal follow the same logging path as
                // failures of the call.
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// The strings and dataModel are sent as given and the HTML is built by the service.
        /// CreateMixtureResultHtml below builds its HTML in-process instead.
        /// </summary>
        public string CreateCalculationDetailsHtml(string inputMixture, string details, int dataModel)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    string result = wcfProxy.Client.CreateCalculationDetailsHtml(inputMixture, details, dataModel);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Runs remotely. Its input type is what CreateMixtureResult below returns, so the two
        /// calls can be chained, each with its own proxy.
        /// </summary>
        public XElement CreateMixtureResultXml(MixtureResult mixtureResult)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    XElement result = wcfProxy.Client.CreateMixtureResultXml(mixtureResult);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// The parameter named result is the GHS labelling result, not the return value. The reply
        /// is held in mixtureResult so the two names do not clash.
        /// </summary>
        public MixtureResult CreateMixtureResult(JALVIREN.MixtureCalculation.Domain.GHSLabelling.Result result, JALVIREN.MixtureCalculation.Domain.Calculation.ExtraCalculationResults extraCalculationResults, int version)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    var mixtureResult = wcfProxy.Client.CreateMixtureResult(result, extraCalculationResults,
                        version);
                    return mixtureResult;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Only the MixtureData is sent to the service, and the string reply is returned without
        /// any parsing.
        /// </summary>
        public string CreateXmlConfiguration(MixtureData mixture)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    string result = wcfProxy.Client.CreateXmlConfiguration(mixture);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// The hazards list is sent as given. An empty or null list reaches the service unchanged,
        /// and the service decides how to treat it.
        /// </summary>
        public MixtureResult ExecuteLabelling(Setting settings, List<Guid> hazards)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    MixtureResult result = wcfProxy.Client.ExecuteLabelling(settings, hazards);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Takes bignr in addition to the arguments of ExecuteLabelling and returns a Log instead
        /// of a MixtureResult. All of the work happens in the single remote call.
        /// </summary>
        public Log ExecuteLabellingAndSaveLabel(Setting settings, int bignr, List<Guid> hazards)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Log result = wcfProxy.Client.ExecuteLabellingAndSaveLabel(settings, bignr, hazards);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }


        /// <summary>
        /// SaveExcel also calls this method. A failure here is logged once in this method, then
        /// surfaces from SaveExcel without being logged again.
        /// </summary>
        public Administration GetAdministration(Setting mixLabSetting)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Administration result = wcfProxy.Client.GetAdministration(mixLabSetting);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Parameterless lookups like this one still create and dispose a proxy each time, so
        /// callers that need the value repeatedly pay one round trip per call.
        /// </summary>
        public int GetDefaultCalculationAtp()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    int result = wcfProxy.Client.GetDefaultCalculationAtp();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public int GetDefaultDescriptionAtp()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    int result = wcfProxy.Client.GetDefaultDescriptionAtp();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }


        /// <summary>
        /// The returned string has the same type as the ruleset argument of
        /// GetSettingByAtpAndRuleset below.
        /// </summary>
        public string GetDefaultRuleset()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    string result = wcfProxy.Client.GetDefaultRuleset();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public Setting GetDefaultSetting()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Setting result = wcfProxy.Client.GetDefaultSetting();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Both atp and ruleset are sent unchecked. Values outside those returned by ListAtps and
        /// ListRulesets are left to the service to handle.
        /// </summary>
        public Setting GetSettingByAtpAndRuleset(int atp, string ruleset)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Setting result = wcfProxy.Client.GetSettingByAtpAndRuleset(atp, ruleset);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public List<int> ListAtps()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<int> result = wcfProxy.Client.ListAtps();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public List<int> ListAtpVersions()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<int> result = wcfProxy.Client.ListAtpVersions();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public Dictionary<int, string> ListCategories()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Dictionary<int, string> result = wcfProxy.Client.ListCategories();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// guid is passed through unchanged; an empty Guid is not intercepted on this side.
        /// </summary>
        public List<Category> ListCategoriesByCalculationClass(Guid guid)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<Category> result = wcfProxy.Client.ListCategoriesByCalculationClass(guid);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public List<HazardIndication> ListClassificationHazards()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<HazardIndication> result = wcfProxy.Client.ListClassificationHazards();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public Dictionary<Guid, string> ListEndpoints()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Dictionary<Guid, string> result = wcfProxy.Client.ListEndpoints();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public List<HazardIndication> ListHazardIndicationsByDangerCategory(Guid guid)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<HazardIndication> result = wcfProxy.Client.ListHazardIndicationsByDangerCategory(guid);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public Dictionary<int, string> ListLanguages()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    Dictionary<int, string> result = wcfProxy.Client.ListLanguages();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// The typed dataset comes directly from the service, with no rows filtered on this side.
        /// </summary>
        public JALVIREN.MixtureCalculation.Domain.Datasets.tdsmc_PhysicalStates ListPhysicalStates()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    JALVIREN.MixtureCalculation.Domain.Datasets.tdsmc_PhysicalStates result = wcfProxy.Client.ListPhysicalStates();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        public List<string> ListRulesets()
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    List<string> result = wcfProxy.Client.ListRulesets();
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// The incoming MixtureResult is named result, so the reply uses result1. The method
        /// returns the reply, not the argument.
        /// </summary>
        public MixtureResult MapResultToRequestedAtpVersion(MixtureResult result, int version)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    MixtureResult result1 = wcfProxy.Client.MapResultToRequestedAtpVersion(result, version);
                    return result1;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Takes and returns XML as plain text, with no parsing or validation before the call.
        /// </summary>
        public string TransformResultXml(string resultXml)
        {
            CommonMethods.InitMethod();
            try
            {
                using (WCFProxy<IMixtureCalculator> wcfProxy = WCFProxyFactory.CreateWCFProxy<IMixtureCalculator>())
                {
                    string result = wcfProxy.Client.TransformResultXml(resultXml);
                    return result;
                }
            }
            catch (System.Exception exception)
            {
                Logging.LogException("ErrorLogger", exception);
                throw;
            }
        }

        /// <summary>
        /// Runs in-process on a fresh Common.MixLab rather than on the service. With no try/catch
        /// here, an exception reaches the caller without being written to ErrorLogger.
        /// </summary>
        public string ApplyCSSToHtmlString(string resultHtml)
        {
            CommonMethods.InitMethod();
            return new Common.MixLab().ApplyCSSToHtmlString(resultHtml);
        }

        /// <summary>
        /// Also runs in-process on a new Common.MixLab per call. Unlike the two methods next to it,
        /// it makes no InitMethod call first.
        /// </summary>
        public string CreateMixtureResultHtml(MixtureResult mixtureResult)
        {
            return new Common.MixLab().CreateMixtureResultHtml(mixtureResult);
        }

        /// <summary>
        /// Handled in-process by a new Common.MixLab; nothing is sent to the service.
        /// </summary>
        public MixtureData GetMixtureFromConfiguration(string fileName)
        {
            CommonMethods.InitMethod();
            return new Common.MixLab().GetMixtureFromConfiguration(fileName);
        }

        #endregion

        #region IMixLab implementation

        /// <summary>
        /// The steps run in a fixed order because the export needs the Administration that matches
        /// the given setting, and that comes from the service.
        /// </summary>
        public void SaveExcel(string fileName, Setting setting, MixtureResult mixtureResult)
        {
            CommonMethods.InitMethod();
            // A failure in GetAdministration is logged inside that method and stops SaveExcel
            // before any workbook is created.
            var administration = GetAdministration(setting);
            // Any exception thrown by ExportToExcel is not caught or logged here and goes straight
            // to the caller.
            new WorkBookCreator().ExportToExcel(mixtureResult, fileName, administration);
        }

        #endregion
    }
}
