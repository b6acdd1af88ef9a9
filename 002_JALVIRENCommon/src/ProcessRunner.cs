/*
 * Starts an external program from the path in Parameter1. The path is split into a working
 * directory and a bare file name, and the program is launched with the current thread culture and
 * the session security token as arguments.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using JALVIREN.Framework.Common;
using System.IO;
using System.Threading;

using JALVIREN.Framework.Security;
using JALVIREN.Framework.Translation;

namespace JALVIREN.Common
{
    public class ProcessRunner : IMenuApplication
    {
        /// <summary>
        /// Holds the full path that both Main overloads read; it must name a file inside a folder
        /// before either overload is called.
        /// </summary>
        string m_FileName = "";

        public string Parameter1
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// Main execution method for the proces runner.
        /// </summary>
        public void Main()
        {
            FileInfo fi = new FileInfo(m_FileName);
            Process p = new Process();

            p.StartInfo.WorkingDirectory = fi.Directory.FullName;
            p.StartInfo.FileName = fi.Name;
            // Compared in lower case, so any casing of this name skips the arguments. For example,
            // "DDS_Management_Console.exe" is started with no arguments.
            if (!p.StartInfo.FileName.ToLower().Contains("dds_management_console"))
            {
                // With culture en-US this yields -culture="en-US" -token="<token>" and a trailing
                // space.
                p.StartInfo.Arguments = string.Format("-culture=\"{0}\" -token=\"{1}\" ", Thread.CurrentThread.CurrentCulture, InterfaceBlock.Current.SecurityToken);
            }

            p.Start();
        }

        /// <summary>
        /// Main execution method for the process runner, with form.
        /// </summary>
        public void Main(Form Form)
        {
            FileInfo fi = new FileInfo(m_FileName);

            // Unlike Main(), this overload passes the arguments for every file name and never
            // reads the form argument.
            Process p = new Process()
            {
                StartInfo = 
            {
                WorkingDirectory = fi.Directory.FullName,
                FileName = fi.Name,
                Arguments = string.Format("-culture=\"{0}\" -token=\"{1}\" ", Thread.CurrentThread.CurrentCulture, InterfaceBlock.Current.SecurityToken)
            }
            };

            p.Start();
        }
    }
}
