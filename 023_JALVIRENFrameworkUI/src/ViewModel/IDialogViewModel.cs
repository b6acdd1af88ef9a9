/*
 * Defines a dialog view model with a Closing event, a RaiseClose call and a readable
 * ModalDialogResult.
 */
using System;

namespace JALVIREN.Framework.UI.ViewModel
{
    public interface IDialogViewModel
    {
        event EventHandler Closing;

        void RaiseClose(ModalDialogResult result);

        ModalDialogResult DialogResult { get; }
    }
}
