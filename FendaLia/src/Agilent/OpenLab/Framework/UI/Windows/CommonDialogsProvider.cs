/*
 * Builds and shows modal message boxes of a given kind and returns what the user chose. The
 * convenience methods funnel into one of two paths. The first is ShowMessageBox(type, ...), which
 * calls CreateMessageBox to pick the buttons and default key from the MessageBoxType, then
 * ShowMessageBox(MessageBoxView), which marks IsMessageBoxOpen around ShowDialog and returns its
 * bool? result. The second is the MessageBox overloads, which take an explicit button set and
 * optional captions, show the view themselves and return the view model's MessageBoxResult. Both
 * paths rethrow failures as an InvalidOperationException whose text embeds the message.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Forms;
using FendaLia.UI.Windows.Properties;
using Agilent.OpenLab.Framework.Common.Utilities;
using Agilent.OpenLab.Framework.UI.Windows.StorageBrowser;
using Agilent.OpenLab.Framework.UI.Windows.Views;

namespace Agilent.OpenLab.Framework.UI.Windows
{
    /// <summary>
    /// Creates and shows the MessageBoxViews
    /// </summary>
    public static class CommonDialogsProvider
    {
        #region Public Properties
        /// <summary>
        /// Static flag that is true while ShowMessageBox(MessageBoxView) is inside ShowDialog. Only
        /// that method writes it, so boxes shown through the MessageBox overloads leave it
        /// unchanged.
        /// </summary>
        public static bool IsMessageBoxOpen { get; internal set; }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Shows a Yes/No box with No as the default button, so pressing Enter declines; the result
        /// is whatever ShowDialog returns on the view.
        /// </summary>
        public static bool? ShowConfirmationDialog(string message, string details)
        {
            return ShowMessageBox(MessageBoxType.Confirmation, message, details, MessageBoxDefaultButton.Button2);
        }

        public static bool? ShowConfirmationDialog(string message, string details, Window owner)
        {
            return ShowMessageBox(MessageBoxType.Confirmation, message, details, MessageBoxDefaultButton.Button2, owner);
        }

        public static bool? ShowConfirmationDialog(string message, string details, MessageBoxDefaultButton defaultButton)
        {
            return ShowMessageBox(MessageBoxType.Confirmation, message, details, defaultButton);
        }

        public static bool? ShowConfirmationDialog(string message, string details, MessageBoxDefaultButton defaultButton, Window owner)
        {
            return ShowMessageBox(MessageBoxType.Confirmation, message, details, defaultButton, owner);
        }

        /// <summary>
        /// Same as ShowConfirmationDialog but with the CriticalConfirmation type; CreateMessageBox
        /// builds both types alike, so they differ only in the MessageBoxType handed to the view
        /// model.
        /// </summary>
        public static bool? ShowCriticalConfirmationDialog(string message, string details)
        {
            return ShowMessageBox(MessageBoxType.CriticalConfirmation, message, details, MessageBoxDefaultButton.Button2);
        }

        public static bool? ShowCriticalConfirmationDialog(string message, string details, Window owner)
        {
            return ShowMessageBox(MessageBoxType.CriticalConfirmation, message, details, MessageBoxDefaultButton.Button2, owner);
        }

        public static bool? ShowCriticalConfirmationDialog(string message, string details, MessageBoxDefaultButton defaultButton)
        {
            return ShowMessageBox(MessageBoxType.CriticalConfirmation, message, details, defaultButton);
        }

        public static bool? ShowCriticalConfirmationDialog(string message, string details, MessageBoxDefaultButton defaultButton, Window owner)
        {
            return ShowMessageBox(MessageBoxType.CriticalConfirmation, message, details, defaultButton, owner);
        }

        /// <summary>
        /// The result of ShowMessageBox is dropped. The default-button argument has no effect for
        /// Error, because CreateMessageBox always makes OK the default for single-button types.
        /// </summary>
        public static void ShowError(string message, string details)
        {
            ShowMessageBox(MessageBoxType.Error, message, details, MessageBoxDefaultButton.Button2);
        }

        public static void ShowError(string message, string details, Window owner)
        {
            ShowMessageBox(MessageBoxType.Error, message, details, MessageBoxDefaultButton.Button2, owner);
        }

        /// <summary>
        /// Uses the MessageBox path so the OK button can show a resource caption, and comparing to
        /// MessageBoxResult.OK makes the result true or false, never null. Example: the user
        /// presses Enter, Cancel is the default (Button2), the result is Cancel, so false is
        /// returned.
        /// </summary>
        public static bool? ShowExitUnsavedDialog(string message, string details)
        {
            return MessageBox(MessageBoxType.CriticalConfirmation, MessageBoxButton.OKCancel, message, details, MessageBoxDefaultButton.Button2, Resources.ExitUnsavedText) == MessageBoxResult.OK;
        }

        public static bool? ShowChangeUserUnsavedDialog(string message, string details)
        {
            return MessageBox(MessageBoxType.CriticalConfirmation, MessageBoxButton.OKCancel, message, details, MessageBoxDefaultButton.Button2, Resources.ChangeUserUnsavedText) == MessageBoxResult.OK;
        }

        /// <summary>
        /// Owner overload; the empty strings for the second and third captions match the defaults,
        /// so the Cancel button keeps the content the view gives it.
        /// </summary>
        public static bool? ShowExitUnsavedDialog(string message, string details, Window owner)
        {
            return MessageBox(MessageBoxType.CriticalConfirmation, MessageBoxButton.OKCancel, message, details, MessageBoxDefaultButton.Button2, Resources.ExitUnsavedText, string.Empty, string.Empty, owner) == MessageBoxResult.OK;
        }

        /// <summary>
        /// Same shape as ShowExitUnsavedDialog with a different caption on the OK button; returns
        /// true only when OK was chosen.
        /// </summary>
        public static bool? SaveAndContinueDialog(string message, string details)
        {
            return MessageBox(MessageBoxType.CriticalConfirmation, MessageBoxButton.OKCancel, message, details, MessageBoxDefaultButton.Button2, Resources.SaveAndContinueText) == MessageBoxResult.OK;
        }

        public static bool? SaveAndContinueDialog(string message, string details, Window owner)
        {
            return MessageBox(MessageBoxType.CriticalConfirmation, MessageBoxButton.OKCancel, message, details, MessageBoxDefaultButton.Button2, Resources.SaveAndContinueText, string.Empty, string.Empty, owner) == MessageBoxResult.OK;
        }

        /// <summary>
        /// Single OK button; as with errors and warnings, the default-button argument does not
        /// change which button is default.
        /// </summary>
        public static void ShowNotification(string message, string details)
        {
            ShowMessageBox(MessageBoxType.Notification, message, details, MessageBoxDefaultButton.Button2);
        }

        public static void ShowNotification(string message, string details, Window owner)
        {
            ShowMessageBox(MessageBoxType.Notification, message, details, MessageBoxDefaultButton.Button2, owner);
        }

        public static void ShowWarning(string message, string details)
        {
            ShowMessageBox(MessageBoxType.Warning, message, details, MessageBoxDefaultButton.Button2);
        }

        public static void ShowWarning(string message, string details, Window owner)
        {
            ShowMessageBox(MessageBoxType.Warning, message, details, MessageBoxDefaultButton.Button2, owner);
        }
        #endregion     
        /// <summary>
        /// Creates a MessageBoxView and parses the given MessageBoxType.
        /// </summary>
        /// <param name="type">The type of the message box.</param>
        /// <param name="message">The message.</param>
        /// <param name="details">The details, for example more elaborate error information.</param>
        /// <returns>The MessageBox constructed</returns>
        public static MessageBoxView CreateMessageBox(MessageBoxType type, string message, string details, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, Window owner = null)
        {
            // Passes null as the external close trigger, so the view model subscribes to no
            // outside close request.
            return CreateMessageBox(type, message, details, null, defaultButton, owner);
        }

        public static MessageBoxView CreateMessageBox(MessageBoxType type, string message, string details, IExternalCloseTrigger externalCloseTrigger, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, Window owner = null)
        {
            try
            {
                // The initial OK is overwritten in every branch; buttons is the set handed to the
                // view model, which enables the matching commands from it.
                MessageBoxButton buttons = MessageBoxButton.OK;
                MessageBoxView messageBoxView;

                // Notification, Warning, Error and any unlisted type get a lone OK button; the two
                // confirmation types get Yes/No.
                switch (type)
                {
                    case MessageBoxType.Notification:
                        buttons = MessageBoxButton.OK;
                        messageBoxView = new MessageBoxView { Model = new ViewModels.MessageBoxViewModel(type, buttons, message, details, externalCloseTrigger), CustomOwner = owner };
						// IsCancel false keeps Escape from activating OK, while IsDefault true
						// lets Enter activate it.
						messageBoxView.ButtonOK.IsCancel = false;
						messageBoxView.ButtonOK.IsDefault = true;
                        break;

                    case MessageBoxType.Confirmation:
                    case MessageBoxType.CriticalConfirmation:
                        buttons = MessageBoxButton.YesNo;
                        messageBoxView = new MessageBoxView { Model = new ViewModels.MessageBoxViewModel(type, buttons, message, details, externalCloseTrigger), CustomOwner = owner };
                        // Button1 makes Yes the default; Button2 and any other value, Button3
                        // included, make No the default.
                        if (defaultButton == MessageBoxDefaultButton.Button1)
                            messageBoxView.ButtonYes.IsDefault = true;
                        else
                            messageBoxView.ButtonNo.IsDefault = true;
                        break;

                    case MessageBoxType.Warning:
                        {
                            buttons = MessageBoxButton.OK;
                            messageBoxView = new MessageBoxView { Model = new ViewModels.MessageBoxViewModel(type, buttons, message, details, externalCloseTrigger), CustomOwner = owner };
                            messageBoxView.ButtonOK.IsCancel = false;
                            messageBoxView.ButtonOK.IsDefault = true;
                            break;
                        }

                    case MessageBoxType.Error:
                    // Any type not named above falls here and is shown as a one-button OK box.
                    default:
                        {
                            buttons = MessageBoxButton.OK;
                            messageBoxView = new MessageBoxView { Model = new ViewModels.MessageBoxViewModel(type, buttons, message, details, externalCloseTrigger), CustomOwner = owner };
                            messageBoxView.ButtonOK.IsCancel = false;
                            messageBoxView.ButtonOK.IsDefault = true;
                            break;
                        }
                }

                return messageBoxView;
            }
            catch (Exception e)
            {
                // Failures while building the view are rethrown as InvalidOperationException with
                // the original as inner exception, the message formatted into the resource text
                // using the current culture.
                throw new global::System.InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Resources.MessageBoxError, message), e);
            }
        }

        /// <summary>
        /// Shows the MessageBox.
        /// Exceptions are wrapped in InvalidOperationExceptions
        /// </summary>
        /// <param name="messageBoxView">The message box view.</param>
        public static bool? ShowMessageBox(MessageBoxView messageBoxView)
        {
            // This check runs before the try block, so a failure here is not wrapped in an
            // InvalidOperationException.
            messageBoxView = ParamValidator.CheckNotNull(messageBoxView, "messageBoxView");
            try
            {
                // Set before ShowDialog so code running inside the modal loop sees it as true.
                IsMessageBoxOpen = true;
                return messageBoxView.ShowDialog();
            }
            catch (Exception e)
            {
                // Takes the text for the error string from the model, using an empty string when
                // the model is missing.
                var message = messageBoxView != null && messageBoxView.Model != null ? messageBoxView.Model.Message : string.Empty;
                throw new global::System.InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Resources.MessageBoxError, message), e);
            }
            finally
            {
                // Reset in finally so the flag clears whether ShowDialog returns or throws.
                IsMessageBoxOpen = false;
            }
        }


        /// <summary>
        /// Shows a MessageBoxView with the selected parameters.
        /// </summary>
        /// <param name="type">The type of the MessageBox.</param>
        /// <param name="message">The message.</param>
        /// <param name="details">The details.</param>
        public static bool? ShowMessageBox(MessageBoxType type, string message, string details, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, Window owner = null)
        {
            // Builds the view with the type's fixed button layout, then shows it; returns
            // ShowDialog's bool? rather than a MessageBoxResult.
            return ShowMessageBox(CreateMessageBox(type, message, details, defaultButton, owner));
        }

        public static bool? ShowMessageBox(MessageBoxType type, string message, string details, IExternalCloseTrigger externalCloseTrigger, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, Window owner = null)
        {
            return ShowMessageBox(CreateMessageBox(type, message, details, externalCloseTrigger, defaultButton, owner));
        }

        /// <summary>
        /// Shows a MessageBoxView with the selected parameters.
        /// </summary>
        /// <param name="type">The type of the MessageBox.</param>
        /// <param name="messageBoxButtons">The message box buttons.</param>
        /// <param name="message">The message.</param>
        /// <param name="details">The details.</param>
        public static MessageBoxResult MessageBox(MessageBoxType type, MessageBoxButton messageBoxButtons, string message, string details, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, string button1Text = "", string button2Text = "", string button3Text = "", Window owner = null)
        {
            // Forwards with no external close trigger.
            return MessageBox(type, messageBoxButtons, message, details, null, defaultButton, button1Text, button2Text, button3Text, owner);
        }

        public static MessageBoxResult MessageBox(MessageBoxType type, MessageBoxButton messageBoxButtons, string message, string details, IExternalCloseTrigger externalCloseTrigger, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button2, string button1Text = "", string button2Text = "", string button3Text = "", Window owner = null)
        {
            try
            {
                // Builds the view directly instead of through CreateMessageBox, so the button set
                // comes from the caller rather than from the type.
                var mb = new MessageBoxView { Model = new ViewModels.MessageBoxViewModel(type, messageBoxButtons, message, details, externalCloseTrigger), CustomOwner = owner };

                // The width is computed from the three captions, empty ones included, and pushed
                // into the view model, replacing its starting width of 110 for this box.
                int bestButtonWidth = mb.CalculateBestButtonsSize(button1Text, button2Text, button3Text);
                mb.Model.ButtonWidth = bestButtonWidth;

                switch (messageBoxButtons)
                {
                    case MessageBoxButton.OK:
                        {
                            // A null or empty caption keeps the button's existing content.
                            if (!string.IsNullOrEmpty(button1Text))
                                mb.ButtonOK.Content = button1Text;
                            mb.ButtonOK.IsDefault = true;
                            break;
                        }

                    case MessageBoxButton.OKCancel:
                        {
                            if (!string.IsNullOrEmpty(button1Text))
                                mb.ButtonOK.Content = button1Text;
                            if (!string.IsNullOrEmpty(button2Text))
                                mb.ButtonCancel.Content = button2Text;
                            // Button1 makes OK the default key; any other value makes Cancel the
                            // default.
                            if (defaultButton == MessageBoxDefaultButton.Button1)
                                mb.ButtonOK.IsDefault = true;
                            else
                                mb.ButtonCancel.IsDefault = true;
                            // Escape activates Cancel.
                            mb.ButtonCancel.IsCancel = true;
                            break;
                        }

                    // This branch marks no button as the cancel button.
                    case MessageBoxButton.YesNo:
                        {
                            if (!string.IsNullOrEmpty(button1Text))
                                mb.ButtonYes.Content = button1Text;
                            if (!string.IsNullOrEmpty(button2Text))
                                mb.ButtonNo.Content = button2Text;
                            if (defaultButton == MessageBoxDefaultButton.Button1)
                                mb.ButtonYes.IsDefault = true;
                            else
                                mb.ButtonNo.IsDefault = true;
                            break;
                        }

                    case MessageBoxButton.YesNoCancel:
                        {
                            if (!string.IsNullOrEmpty(button1Text))
                                mb.ButtonYes.Content = button1Text;
                            if (!string.IsNullOrEmpty(button2Text))
                                mb.ButtonNo.Content = button2Text;
                            if (!string.IsNullOrEmpty(button3Text))
                                mb.ButtonCancel.Content = button3Text;
                            // The three checks are independent, so a value outside Button1 to
                            // Button3 leaves no default button set.
                            if (defaultButton == MessageBoxDefaultButton.Button1)
                                mb.ButtonYes.IsDefault = true;
                            if (defaultButton == MessageBoxDefaultButton.Button2)
                                mb.ButtonNo.IsDefault = true;
                            if (defaultButton == MessageBoxDefaultButton.Button3)
                                mb.ButtonCancel.IsDefault = true;
                            mb.ButtonCancel.IsCancel = true;
                            break;
                        }
                }

                // ShowDialog's own return value is ignored; the answer is read from the view
                // model, which each reply command fills in.
                mb.ShowDialog();

                // Moves focus back to the application's main window after the modal box closes;
                // the null-conditional skips this when there is no main window.
                System.Windows.Application.Current.MainWindow?.Focus();

                // If the box closed without any reply command running, this holds the enum's
                // default value, None.
                return mb.Model.MessageBoxResult;
            }
            catch (Exception e)
            {
                // Same wrapping as CreateMessageBox, here also covering exceptions raised while
                // the dialog runs.
                throw new global::System.InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Resources.MessageBoxError, message), e);
            }
        }
        
    } // End class.
}
