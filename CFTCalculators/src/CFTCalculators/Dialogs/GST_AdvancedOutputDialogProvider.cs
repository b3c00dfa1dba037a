/*
 * Routes a dialog request, given as a DialogEventArgs with a message box type, title and message,
 * to the matching CommonDialogsProvider call shown over the owner window. Only the two
 * confirmation kinds yield a result; every other kind returns null.
 */
using Agilent.OpenLab.Framework.UI.Windows;
using System;

namespace CFTCalculators.Dialogs
{
    public static class CFTDialogProvider
    {
        public static bool? ProvideDialog(DialogEventArgs e, System.Windows.Window owner)
        {
            switch (e.Type)
            {
                // Confirmation kinds return the dialog's nullable answer directly, unlike the
                // show-only kinds below, which break out to null.
                case MessageBoxType.Confirmation:
                    return CommonDialogsProvider.ShowConfirmationDialog(e.Title,e.Message,owner);
                case MessageBoxType.CriticalConfirmation:
                    return CommonDialogsProvider.ShowCriticalConfirmationDialog(e.Title, e.Message, owner);
                case MessageBoxType.Notification:
                    CommonDialogsProvider.ShowNotification(e.Title, e.Message, owner);
                    break;
                case MessageBoxType.Warning:
                    CommonDialogsProvider.ShowWarning(e.Title, e.Message, owner);
                    break;
                case MessageBoxType.Error:
                    CommonDialogsProvider.ShowError(e.Title, e.Message, owner);
                    break;
                // Unlisted types show nothing and still return null.
                default:
                    break;
            }
            return null;
        }
    }
    public class DialogEventArgs : EventArgs
    {
        public MessageBoxType Type { get; set; }

        public string Title { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// The constructor leaves this null until assigned.
        /// </summary>
        public Type ResultType { get; set; }

        public DialogEventArgs(MessageBoxType type, string title, string message)
        {
            this.Type = type;
            this.Title = title;
            this.Message = message;
        }
    }
}
