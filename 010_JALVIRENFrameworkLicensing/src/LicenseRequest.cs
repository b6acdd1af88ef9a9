/*
 * Holds the fields of a license request as settable properties, and ValidateRequest checks that
 * the required ones are present.
 */
using System;
using JALVIREN.Framework.Common.Exceptions;

namespace JALVIREN.Framework.Licensing
{
    public class LicenseRequest
    {
        private string m_MachineName;
        private string m_SerialNumber;
        private string m_Product;
        private string m_ProductVersion;
        private string m_CustomerName;
        private LicenseTypes m_LicenseType;
        private string m_OSVersion;
        private string m_ClrVersion;

        public string MachineName
        {
            get { return m_MachineName; }
            set { m_MachineName = value; }
        }

        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }

        public string Product
        {
            get { return m_Product; }
            set { m_Product = value; }
        }

        public string CustomerName
        {
            get { return m_CustomerName; }
            set { m_CustomerName = value; }
        }

        public LicenseTypes LicenseType
        {
            get { return m_LicenseType; }
            set { m_LicenseType = value; }
        }

        public string ProductVersion
        {
            get { return m_ProductVersion; }
            set { m_ProductVersion = value; }
        }

        /// <summary>
        /// Auto-implemented, unlike its neighbours, so ValidateRequest reads it through the
        /// property rather than a backing field.
        /// </summary>
        public string MachineGuid { get; set; }

        /// <summary>
        /// OSVersion and ClrVersion are optional: ValidateRequest never checks them.
        /// </summary>
        public string OSVersion
        {
            get { return m_OSVersion; }
            set { m_OSVersion = value; }
        }
        
        public string ClrVersion 
        {
            get { return m_ClrVersion; }
            set { m_ClrVersion = value; }
        }

        /// <summary>
        /// Validate all fields of the request
        /// </summary>
        public void ValidateRequest()
        {
            // Checks run in a fixed order and stop at the first failure, so a request missing both
            // customer name and serial number reports only the customer name. Null and empty
            // strings fail alike.
            if (String.IsNullOrEmpty(m_CustomerName))
            {
                throw new TechnicalException("License request not correct, Customername not filled in");
            }
            // Enum.IsDefined rejects a value cast from an integer that names no LicenseTypes
            // member; whether the unset default passes depends on whether the enum has a member
            // equal to zero.
            if (!Enum.IsDefined(typeof(LicenseTypes), m_LicenseType))
            {
                throw new TechnicalException("License request not correct, licensetype not filled in");
            }
            if (String.IsNullOrEmpty(m_Product))
            {
                throw new TechnicalException("License request not correct, product not filled in");
            }
            if (String.IsNullOrEmpty(m_ProductVersion))
            {
                throw new TechnicalException("License request not correct, product version not filled in");
            }
            if (String.IsNullOrEmpty(m_SerialNumber))
            {
                throw new TechnicalException("License request not correct, serial number not filled in");
            }
            if (String.IsNullOrEmpty(m_MachineName))
            {
                throw new TechnicalException("License request not correct, machinename not filled in");
            }
            if (String.IsNullOrEmpty(MachineGuid))
            {
                throw new TechnicalException("License request not correct, machine guid not filled in");
            }
        }
    }
}
