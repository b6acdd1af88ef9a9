/*
 * Carries framework exceptions across a SOAP boundary and rebuilds them on the far side. The
 * BaseException constructor turns the exception into fault Detail XML through GenerateXMLDetail,
 * and GenerateExceptionFromDetail reads that same layout back into a BusinessException or
 * TechnicalException. The element and attribute names used by the writer and the reader must stay
 * in step, because the reader returns null instead of throwing whenever an expected attribute is
 * missing or malformed.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml;

namespace JALVIREN.Framework.Common.Exceptions
{
    public class WebServiceException : SoapException
        {
            #region Public Constructors
            /// <summary>
            /// The fault code is always the server code and the actor is empty, while ex.Message
            /// becomes the fault string. GenerateXMLDetail runs before the base constructor, so a
            /// failure while building the XML surfaces here as a TechnicalException.
            /// </summary>
            public WebServiceException(BaseException ex) : base(ex.Message, SoapException.ServerFaultCode, "", GenerateXMLDetail(ex)) { }

            /// <summary>
            /// Re-wraps an existing SOAP fault and keeps its message and detail node, so a detail
            /// built by GenerateXMLDetail can still be read by GenerateExceptionFromDetail; the
            /// original fault code is replaced by the server code.
            /// </summary>
            public WebServiceException(SoapException ex) : base(ex.Message, SoapException.ServerFaultCode, "", ex.Detail) { }
            #endregion

            #region Private Methods
            /// <summary>
            /// Returns null when the node has no attribute of that name, and the reader's
            /// IsNullOrEmpty checks treat that as invalid input.
            /// </summary>
            private string GetAttributeValue(XmlNode node, string key)
            {
                XmlAttribute attr = node.Attributes[key];

                if (attr == null)
                    return null;

                return attr.Value;
            }

            /// <summary>
            /// Writes one Exception element holding the type, the message, and the number,
            /// description and severity taken from the first context item through BaseException's
            /// properties.
            /// </summary>
            private static XmlNode GenerateXMLDetail(BaseException ex)
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode xmlDetails = xmlDoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
                    //Create element detail
                    XmlNode xmlNodeException = xmlDoc.CreateElement("Exception");
                    XmlAttribute xmlAttrException = xmlDoc.CreateAttribute("ExceptionType");
                    xmlAttrException.Value = "Type Unknown";
                    // TechnicalException and BusinessException each derive directly from
                    // BaseException, so at most one of these checks matches; any other subclass
                    // keeps the placeholder type and later rebuilds as null.
                    if (ex is TechnicalException)
                        xmlAttrException.Value = "TechnicalException";
                    if (ex is BusinessException)
                        xmlAttrException.Value = "BusinessException";
                    xmlNodeException.Attributes.Append(xmlAttrException);

                    xmlAttrException = xmlDoc.CreateAttribute("Message");
                    xmlAttrException.Value = ex.Message;
                    xmlNodeException.Attributes.Append(xmlAttrException);

                    xmlAttrException = xmlDoc.CreateAttribute("ErrorNumber");
                    xmlAttrException.Value = ex.ErrorNumber.ToString();
                    xmlNodeException.Attributes.Append(xmlAttrException);

                    xmlAttrException = xmlDoc.CreateAttribute("ErrorDescription");
                    xmlAttrException.Value = ex.ErrorDescription;
                    xmlNodeException.Attributes.Append(xmlAttrException);

                    xmlAttrException = xmlDoc.CreateAttribute("Severity");
                    // Severity is written as its integer value, so WarningUser goes out as 2 and
                    // comes back as Warning.
                    xmlAttrException.Value = ((int)ex.Severity).ToString();
                    xmlNodeException.Attributes.Append(xmlAttrException);

                    xmlDetails.AppendChild(xmlNodeException);
                    xmlDoc.AppendChild(xmlDetails);

                    // Only business exceptions carry the full context list. Each item becomes an
                    // ErrorMessageContextItem element, written in list order so that item 0 is
                    // still first once rebuilt.
                    if (ex is BusinessException)
                    {
                        XmlElement validationErrorContextRoot = xmlDoc.CreateElement("ErrorMessageContext");

                        foreach (ErrorMessageContextItem validationErrorContextItem in ex.ErrorMessageContext.Items)
                        {
                            XmlElement xmlNodeContextItem = xmlDoc.CreateElement("ErrorMessageContextItem");

                            xmlAttrException = xmlDoc.CreateAttribute("ErrorNumber");
                            xmlAttrException.Value = validationErrorContextItem.ErrorNumber.ToString();
                            xmlNodeContextItem.Attributes.Append(xmlAttrException);

                            xmlAttrException = xmlDoc.CreateAttribute("ErrorDescription");
                            xmlAttrException.Value = validationErrorContextItem.ErrorDescription;
                            xmlNodeContextItem.Attributes.Append(xmlAttrException);

                            xmlAttrException = xmlDoc.CreateAttribute("Severity");
                            xmlAttrException.Value = ((int)validationErrorContextItem.Severity).ToString();
                            xmlNodeContextItem.Attributes.Append(xmlAttrException);

                            xmlAttrException = xmlDoc.CreateAttribute("Message");
                            xmlAttrException.Value = validationErrorContextItem.Message;
                            xmlNodeContextItem.Attributes.Append(xmlAttrException);

                            validationErrorContextRoot.AppendChild(xmlNodeContextItem);
                        }
                        xmlDetails.AppendChild(validationErrorContextRoot);
                    }
                    return xmlDetails;
                }
                catch (Exception ex1)
                {
                    // Any failure while building the XML is rewrapped as a TechnicalException with
                    // the fixed number 1001, keeping the original as its inner exception.
                    throw new TechnicalException(ex1.Message, ex1);
                }
            }
            #endregion

            #region Public Methods
            /// <summary>
            /// Returns null when there is no detail, no Exception element, or an unknown type, and
            /// also when any required attribute is missing, empty, unparsable or outside the
            /// defined severities; a single bad context item discards the whole result.
            /// </summary>
            public BaseException GenerateExceptionFromDetail()
            {
                if (Detail == null) return null;

                // The unqualified path selects only a direct child named Exception that has no
                // namespace, which is how GenerateXMLDetail creates it.
                XmlNode xmlNode = Detail.SelectSingleNode("Exception");
                if (xmlNode == null) return null;

                string message = GetAttributeValue(xmlNode, "Message");

                BaseException returnedException;

                switch (GetAttributeValue(xmlNode, "ExceptionType"))
                {
                    case "BusinessException":
                        // A detail that GenerateXMLDetail wrote for a BusinessException always has
                        // this element, so the else branch only handles details that lack it.
                        XmlNode xmlNodeMessages = Detail.SelectSingleNode("ErrorMessageContext");

                        if (xmlNodeMessages != null)
                        {

                            ErrorMessageContext newErrorMessageContext = new ErrorMessageContext();

                            // Items are read in document order, which keeps the same item first
                            // for BaseException's properties. If the element has no children the
                            // context stays empty, and the BusinessException constructor then
                            // throws ArgumentException.
                            foreach (XmlNode xmlNodeMessage in xmlNodeMessages.ChildNodes)
                            {
                                //====
                                // Errornumber
                                //====
                                string intAttrError = GetAttributeValue(xmlNodeMessage, "ErrorNumber");
                                if (string.IsNullOrEmpty(intAttrError)) return null;
                                int errorNumberUnchecked;
                                if (!int.TryParse(intAttrError, out errorNumberUnchecked)) return null;

                                //====
                                // Errordescription
                                //====
                                string stringAttrDescription = GetAttributeValue(xmlNodeMessage, "ErrorDescription");
                                if (string.IsNullOrEmpty(stringAttrDescription)) return null;

                                //====
                                // Severity
                                //====
                                string intAttrSeverity = GetAttributeValue(xmlNodeMessage, "Severity");
                                if (string.IsNullOrEmpty(intAttrSeverity)) return null;
                                int severityUnchecked;
                                if (!int.TryParse(intAttrSeverity, out severityUnchecked)) return null;
                                // Only the values 0 to 4 are defined, because the alias names
                                // share those values; for example "3" becomes Error, while "7"
                                // ends the whole call with null.
                                if (!Enum.IsDefined(typeof(ExceptionSeverity), severityUnchecked)) return null;
                                ExceptionSeverity severity = (ExceptionSeverity)severityUnchecked;

                                //====
                                // Message
                                //====
                                message = GetAttributeValue(xmlNodeMessage, "Message");

                                // The message is not validated and may be null. Parameters and the
                                // inner exception are not in the detail, so they are rebuilt as
                                // null.
                                newErrorMessageContext.AddErrorMessage(errorNumberUnchecked, stringAttrDescription, null, severity, message, null);
                            }

                            // The exception's Message and InnerException come from the first
                            // rebuilt item, so reassigning message on each pass of the loop has no
                            // further effect here.
                            returnedException = new BusinessException(newErrorMessageContext);
                        }
                        else
                        {
                            //====
                            // Errornumber
                            //====
                            string intAttrError = GetAttributeValue(xmlNode, "ErrorNumber");
                            if (string.IsNullOrEmpty(intAttrError)) return null;
                            int errorNumberUnchecked;
                            if (!int.TryParse(intAttrError, out errorNumberUnchecked)) return null;

                            //====
                            // Errordescription
                            //====
                            string stringAttrDescription = GetAttributeValue(xmlNode, "ErrorDescription");
                            if (string.IsNullOrEmpty(stringAttrDescription)) return null;

                            //====
                            // Severity
                            //====
                            string intAttrSeverity = GetAttributeValue(xmlNode, "Severity");
                            if (string.IsNullOrEmpty(intAttrSeverity)) return null;
                            int severityUnchecked;
                            if (!int.TryParse(intAttrSeverity, out severityUnchecked)) return null;
                            if (!Enum.IsDefined(typeof(ExceptionSeverity), severityUnchecked)) return null;
                            ExceptionSeverity severity = (ExceptionSeverity)severityUnchecked;

                            returnedException = new BusinessException(errorNumberUnchecked, stringAttrDescription, severity, message);
                        }
                        break;
                    case "TechnicalException":
                        // Only the message survives: the number and description revert to the
                        // fixed values set by the TechnicalException constructor.
                        returnedException = new TechnicalException(message);
                        break;
                    default:
                        returnedException = null;
                        break;
                }

                return returnedException;
            }
            #endregion
        }
}
