/*
 * Applies the shared style colours to WinForms controls: labels get a Light3 background with
 * Light1 text, while user controls and forms get a Light1 background. Only LayoutControl runs the
 * common initialisation first, and it passes any exception to the common handler before rethrowing
 * it.
 */
using System;
using System.Windows.Forms;
using JALVIREN.Framework.Common;

namespace JALVIREN.Framework.UI.LayoutManager
{
    public class ControlLayoutHelper
    {
        #region Public Static Methods

        public static void LayoutControl(Control winformControl)
        {
            try
            {
                CommonMethods.InitSystemMethod();

                // The exact type comparison means subclasses of Label are left unstyled.
                if (winformControl.GetType().Equals(typeof(System.Windows.Forms.Label)))
                {
                    Label label = (Label)winformControl;
                    label.BackColor = JALVIRENStyle.Colors.Light3;
                    label.ForeColor = JALVIRENStyle.Colors.Light1;
                }
            }
            catch (System.Exception exception)
            {
                CommonMethods.HandleException(exception);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        public static void SetCustomControlLayout(UserControl control)
        {
            control.BackColor = JALVIRENStyle.Colors.Light1;
        }

        public static void SetFormLayout(Form form)
        {
            form.BackColor = JALVIRENStyle.Colors.Light1;
        }

        #endregion
    }
}
