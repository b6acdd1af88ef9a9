extern alias mixlab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALVIREN.Framework.Security;
using JALVIREN.MixtureCalculation.Domain;
using JALVIREN.MixtureCalculation.Domain.Data;
using JALVIREN.MixtureCalculation.Domain.Interfaces;
using JALVIREN.Tests.Security;
using CalculationResult = JALVIREN.MixtureCalculation.Domain.MixLab.Result;
using mixlab::MixLab;
using Xunit;

namespace JALVIREN.Tests.MixLabGui
{
    /// <summary>
    /// MixLab's jobs through frmMain's own code (private members by reflection, the dialogs that would
    /// block left out), with the proxies as Program registers them, against the host that
    /// ServiceHostFixture opens.
    /// </summary>
    [Collection("JALVIREN services")]
    public class FrmMainTests
    {
        private readonly ServiceHostFixture Services;

        public FrmMainTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void LabellingASelectedHazardGivesALabel()
        {
            bool labelled = Services.Call(() =>
            {
                frmMain main = Start("tester");
                IMixLab model = Get<IMixLab>(main, "Model");
                Guid hazard = model.ListClassificationHazards().First().ID;
                MixtureResult result = model.ExecuteLabelling(Get<Setting>(main, "MixLabSetting"), new List<Guid> { hazard });
                return model.CreateMixtureResultHtml(result).Length > 0;
            });

            Assert.True(labelled);
        }

        /// <summary>Program's start without its dialogs: the container, the logon and frmMain loaded.</summary>
        private static frmMain Start(string user)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            typeof(frmMain).Assembly.GetType("MixLab.Program").GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.True(ClientSecurity.Logon("JALVIRENApplication", user, "Welcome01"));
            frmMain main = new frmMain();
            // Shown (not modal), so that frmMain_Load runs and the combo boxes bind their lists.
            main.Show();
            Application.DoEvents();
            return main;
        }

        private static T Get<T>(frmMain main, string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        }

        private static object Invoke(frmMain main, string method, params object[] args)
        {
            return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
        }
    }
}
