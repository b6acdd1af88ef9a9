/*
 * Holds one active client session as a mutable, serializable record: which product and version, on
 * which machine and process, under which ticket, and until when it lasts.
 * ILicenseServerAdmin.ListActiveClients returns arrays of these.
 */
using System;

namespace JALVIREN.Framework.Licensing
{
	[Serializable]
	public sealed class ActiveClientInfo
	{
		private string m_ProductName;
		private string m_ProductVersion;
		private string m_MachineName;
		private DateTime m_SessionExpirationDate;
		private Guid m_TicketId;
		private int m_ProcessId;

		public string ProductName
		{
			get { return m_ProductName; }
			set { m_ProductName = value; }
		}

		public string ProductVersion
		{
			get { return m_ProductVersion; }
			set { m_ProductVersion = value; }
		}

		public string MachineName
		{
			get { return m_MachineName; }
			set { m_MachineName = value; }
		}

		/// <summary>
		/// Reads and writes m_SessionExpirationDate, even though the property name ends in Time.
		/// </summary>
		public DateTime SessionExpirationTime
		{
			get { return m_SessionExpirationDate; }
			set { m_SessionExpirationDate = value; }
		}

		public Guid TicketId
		{
			get { return m_TicketId; }
			set { m_TicketId = value; }
		}

		public int ProcessId
		{
			get { return m_ProcessId; }
			set { m_ProcessId = value; }
		}
	}
}
