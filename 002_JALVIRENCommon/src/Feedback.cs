using System;
using JALVIREN.Reporting.DataSets;
using JALVIREN.Framework.Common;
using JALVIREN.Domain.Misc;

namespace JALVIREN.Common
{
    /// <summary>
    /// Class to report user feedback.
    /// These feedback items are collected in a Feedback class
    /// and serialized to a file.
    /// Will be collected by a BackgroundWorker when available.
    /// </summary>
    public class Feedback
    {
        // Auto properties
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string OSVersion { get; set; }
        public string Information { get; set; }
        public System.Collections.Generic.List<FeedbackItem> LogItems { get; set; }

        // Constructor to initialize Feedback parameters
        public Feedback()
        {
            Created = DateTime.Now;
            Modified = DateTime.Now;

            ProductName = System.Windows.Forms.Application.ProductName;
            ProductVersion = System.Windows.Forms.Application.ProductVersion;

            OSVersion = System.Environment.OSVersion.VersionString;
            // Only on matching domains is the machine and user name appended to the reported OS
            // string.
            if (System.Environment.UserDomainName.ToLower().Contains("lanrinor"))
                OSVersion += " (" + System.Environment.MachineName + "\\" + System.Environment.UserName + ")";
        }

        // Add a new feedback item to the collection of feedback items,
        // and set the Modified date
        public void AddFeedbackItem(FeedbackItem item)
        {
            // LogItems is not set by the constructor, so this relies on the list being created by
            // deserialization.
            this.LogItems.Add(item);
            this.Modified = DateTime.Now;
        }
    }

    /// <summary>
    /// Individual feedback item: user level action followed by:
    /// time of event followed by FeedbackValue. Depending on type of
    /// FeedbackValue different info is passed.
    /// FeedbackValues are defined in JALVIREN.Domain.Misc.FeedbackAction classes
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(JALVIREN.Domain.Misc.FeedbackActionSearch))]
    public class FeedbackItem
    {
        // Auto properties
        public DateTime FeedbackTime { get; set; }
        public FeedbackActionBase FeedbackValue { get; set; }
    }

    /// <summary>
    /// Singleton class to collect, manage and submit individual FeedbackItems.
    /// Overall feedback items are collected in a Feedback class.
    /// </summary>
    public class FeedbackManager
    {
        /// <summary>
        /// Created eagerly; all callers share this instance and its cached Feedback.
        /// </summary>
        public static FeedbackManager Current = new FeedbackManager();

        // Declarations
        Feedback FB;

        // Private constructor to ensure singleton
        private FeedbackManager()
        {
        }

        // Check whether the user wants to give feedback
        public bool FeedbackEnabled(string feedbackOptionKey)
        {
            CommonMethods.InitMethod();
            // Only an option value of "1" enables feedback; a missing key disables it.
            if (SettingsManager.Current.Options.ContainsKey(feedbackOptionKey) && 
                   SettingsManager.Current.Options[feedbackOptionKey].Value.ToString() == "1")
                return true;
            else
                return false;
        }

        // Figure out which Feedback (file of individual feedback items) is appropriate,
        // and add feedbackItem to it.
        public void AddFeedback(string feedbackOptionKey, FeedbackItem feedbackItem)
        {
            CommonMethods.InitMethod();
            try
            {
                if (!FeedbackEnabled(feedbackOptionKey)) return;
                
                // Stops logging once the file passes 1 MiB (1048576 bytes) until an upload moves
                // it aside. This call also creates the file if absent, so the read below finds it.
                if (GetFeedbackFileSize() > 1048576) return; // Size exceeded: not allowed yet

                // Get the Feedback from the file
                if (FB == null)
                {
                    // Loaded once and kept in memory until the next upload; later calls rewrite
                    // the file from this cached copy.
                    FB = new Feedback();
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(GetFeedbackFileName()))
                        FB = CommonMethods.XMLDeserialize<Feedback>(sr.ReadToEnd());
                }

                // Add the new item
                FB.AddFeedbackItem(feedbackItem);

                // Serialze new item and save to file
                string XMLString = CommonMethods.XMLSerialize<Feedback>(FB);

                // Overwrites the whole file with the full serialized collection each time.
                using (System.IO.TextWriter tw = new System.IO.StreamWriter(GetFeedbackFileName()))
                    tw.Write(XMLString);
            }
            catch (Exception E)
            {
                // Failures are only logged so feedback never interrupts the user's action.
                Logging.LogException("ErrorLogger", E);
            }
        }

        public long GetFeedbackFileSize()
        {
            if (!System.IO.File.Exists(GetFeedbackFileName()))
                CreateNewFeedbackFile();

            System.IO.FileInfo fi = new System.IO.FileInfo(GetFeedbackFileName());
            return fi.Length;
        }

        public void UploadFeedback()
        {
            MethodInfo mi = CommonMethods.InitMethod();
            try
            {
                string FeedbackFile = GetFeedbackFileName();
                string UploadFile = GetUploadFileName();

                // Nothing pending in either file.
                if (!System.IO.File.Exists(FeedbackFile) && !System.IO.File.Exists(UploadFile)) return; // Nothing to do

                // An upload file left from a failed upload is sent first; new feedback stays in
                // the live file until the next call.
                if (!System.IO.File.Exists(UploadFile)) // Only rename the FeedbackFile if there is no UploadFile
                    System.IO.File.Move(FeedbackFile, FeedbackFile.Replace("_Feedback.xml", "_Feedback_0.xml"));
                FB = null; // Reload from the live file on the next AddFeedback
              
                // Upload the file through the webservice in the background.
                System.ComponentModel.BackgroundWorker BW = new System.ComponentModel.BackgroundWorker();
                BW.DoWork += new System.ComponentModel.DoWorkEventHandler(FeedbackUpload_DoWork);
                BW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(FeedbackUpload_RunWorkerCompleted);
                // Runs on a pool thread; the upload file is deleted there only after Submit
                // returns without error.
                BW.RunWorkerAsync();
            }
            catch (Exception E)
            {
                Logging.LogException("ErrorLogger", E);
                Tracing.WriteLine(mi, "Feedback upload initialization failed: " + E.Message, TraceLevel.Error);
            }
        }

        private string GetFeedbackFileName()
        {
            CommonMethods.InitMethod();
            // Stored per user under LocalApplicationData\JALVIREN, one file per executable name, e.g.
            // App.exe_Feedback.xml.
            string FileLocation = System.IO.Path.Combine(
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "JALVIREN");

            string FileName = System.AppDomain.CurrentDomain.FriendlyName;
            return System.IO.Path.Combine(FileLocation, FileName + "_Feedback.xml");
        }

        private string GetUploadFileName()
        {
            CommonMethods.InitMethod();
            // Same folder and prefix, e.g. App.exe_Feedback_0.xml.
            return GetFeedbackFileName().Replace("_Feedback.xml", "_Feedback_0.xml");
        }

        private void CreateNewFeedbackFile()
        {
            CommonMethods.InitMethod();
            // Create filename
            string FileName = GetFeedbackFileName();

            // Creates the JALVIREN folder on first use.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(FileName)))
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileName));
            // Serialize an empty feedback object
            string XMLString = CommonMethods.XMLSerialize<Feedback>(new Feedback());

            // Save
            using (System.IO.TextWriter tw = new System.IO.StreamWriter(
                FileName, false, System.Text.Encoding.UTF8))
                tw.Write(XMLString);
        }

        private void FeedbackUpload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            try
            {
                // DoWork catches its own exceptions, so e.Error is set only if an exception
                // escapes that handler.
                if (e.Error != null)
                    JALVIREN.Framework.Common.Logging.LogException("ErrorLogger", e.Error);
            }
            catch (Exception E)
            {
                Logging.LogException("ErrorLogger", E);
                Tracing.WriteLine(mi, "Feedback upload file could not be deleted: " + E.Message, TraceLevel.Error);
            }
        }

        private void FeedbackUpload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MethodInfo mi = CommonMethods.InitMethod();
            try
            {
                // Create / reference the service reference
                JALVIREN.Common.FeedbackSVC.FeedbackManagerClient Client = new JALVIREN.Common.FeedbackSVC.FeedbackManagerClient();
                // Reads the endpoint from app settings; a missing key throws and is logged below.
                string ServiceUrl = System.Configuration.ConfigurationManager.AppSettings["FeedbackServiceUrl"].ToString();
                Client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ServiceUrl);

                // Send data
                using (System.IO.StreamReader sr = new System.IO.StreamReader(GetUploadFileName()))
                {
                    // Whole file contents are sent base64-encoded in one call.
                    string FeedbackData = CommonMethods.EncodeBase64(sr.ReadToEnd());
                    Client.Submit(FeedbackData);
                }

                System.IO.File.Delete(GetUploadFileName()); // When done, delete the file after sucessful upload
            }
            catch (Exception E)
            {
                Logging.LogException("ErrorLogger", E);
                Tracing.WriteLine(mi, "Feedback upload failed with the following message: " + E.Message, TraceLevel.Error);
            }
        }
    }
}
