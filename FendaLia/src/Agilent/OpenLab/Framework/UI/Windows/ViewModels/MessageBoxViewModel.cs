/*
 * Holds the state behind a message box view: the message, details, kind, button layout and the
 * user's answer. Construction stores the inputs, subscribes to an optional external close trigger,
 * and builds the command objects, enabling and showing only those that match the button layout.
 * Each reply command records a MessageBoxResult and calls Close, which raises RequestClose with a
 * matching dialog result and then detaches and disposes the external trigger. The copy command
 * puts the message and details on the clipboard, and drag-move raises RequestMove.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using Agilent.OpenLab.Framework.Common.Utilities;
using Agilent.OpenLab.Framework.UI.Common;
using Agilent.OpenLab.Framework.UI.Windows.StorageBrowser;
using FendaLia.UI.Windows.Properties;
using FendaLia.CustomClasses;


namespace Agilent.OpenLab.Framework.UI.Windows.ViewModels
{
    public class MessageBoxViewModel : NotifyObject, IMessageBoxViewModel
    {
        private readonly MessageBoxType messageBoxType;

        private string message;
        private MessageBoxButton messageBoxButtons;
        /// <summary>
        /// Written only by the reply command handlers; it stays at MessageBoxResult.None until one
        /// of them runs.
        /// </summary>
        private MessageBoxResult messageBoxResult;
        private string messageDetails;

        public MessageBoxViewModel(MessageBoxType messageBoxType, MessageBoxButton messageBoxButtons, string message, string details)
            : this(messageBoxType, messageBoxButtons, message, details, null)
        {
        }
        /// <summary>
        /// Starting button width. CommonDialogsProvider.MessageBox replaces it with a computed
        /// width, while boxes from CreateMessageBox keep 110.
        /// </summary>
        private int _defaultButtonWidth = 110;
        public MessageBoxViewModel(MessageBoxType messageBoxType, MessageBoxButton messageBoxButtons, string message, string details, IExternalCloseTrigger externalCloseTrigger)
        {
            this.messageBoxButtons = messageBoxButtons;
            this.messageBoxType = messageBoxType;
            this.Message = message;
            this.MessageDetails = details;
            this.ExternalCloseTrigger = externalCloseTrigger;

            // The handler stays attached until Close removes it.
            if (externalCloseTrigger != null)
                externalCloseTrigger.CloseRequested += ExternalCloseTrigger_CloseRequested;

            // Must run after messageBoxButtons is assigned, because it chooses the enabled
            // commands from that field.
            InitCommands();
        }
        /// <summary>
        /// This method allow the IExternalCloseTrigger to close the 
        /// Messagebox and behave as if the users had clicked the cancel button  
        /// </summary>
        private void ExternalCloseTrigger_CloseRequested(object sender, CloseRequestEventArgs e)
        {
            // Maps an outside close request to a button press. An OK-only box reports OK with
            // dialog result true, while YesNo, YesNoCancel and OKCancel all run CancelCommand,
            // giving Cancel and false.
            switch (messageBoxButtons)
            {
                case MessageBoxButton.OK:
                    OkCommand.Command.Execute(null);
                    break;
                case MessageBoxButton.YesNo:
                    CancelCommand.Command.Execute(null);
                    break;
                case MessageBoxButton.YesNoCancel:
                    CancelCommand.Command.Execute(null);
                    break;
                case MessageBoxButton.OKCancel:
                    CancelCommand.Command.Execute(null);
                    break;
                default:
                    // Reached only for a value outside the four MessageBoxButton members;
                    // CloseCommand records OK and true.
                    CloseCommand.Command.Execute(null);
                    break;
            }
        }

        #region IMessageBoxViewModel Members

        /// <summary>
        /// Occurs when a close request has arrived.
        /// </summary>
        public event EventHandler RequestClose;
        /// <summary>
        /// Occurs when a drag move request has arrived.
        /// </summary>
        public event EventHandler RequestMove;


        #endregion

        #region Public Properties


        #region Commands
        /// <summary>
        /// The command objects are created in InitCommands, and the private setters keep them fixed
        /// after construction.
        /// </summary>
        public ButtonDataContext CancelCommand { get; private set; }

        public ButtonDataContext CloseCommand { get; private set; }

        public ButtonDataContext CopyCommand { get; private set; }

        public ButtonDataContext DragMoveCommand { get; private set; }

        #endregion Commands

        /// <summary>
        /// Gets the  message.
        /// </summary>
        public string Message
        {
            get { return this.message; }
            // Raises change notification so bindings refresh; only the constructor sets it.
            private set
            {
                this.message = value;
                this.OnPropertyChanged(() => this.Message);
            }
        }

        /// <summary>
        /// Gets the message box buttons.
        /// </summary>
        public MessageBoxButton MessageBoxButtons
        {
            get { return this.messageBoxButtons; }
            private set
            {
                this.messageBoxButtons = value;
                this.OnPropertyChanged(() => this.MessageBoxButtons);
            }
        }

        /// <summary>
        /// Gets the  message box result.
        /// </summary>
        public MessageBoxResult MessageBoxResult
        {
            // Read-only; holds the answer from the last reply command that ran.
            get { return this.messageBoxResult; }
        }

        /// <summary>
        /// Gets the type of the message box.
        /// </summary>
        public MessageBoxType MessageBoxType
        {
            get { return this.messageBoxType; }
        }

        /// <summary>
        /// Gets the string with extra information.
        /// This is typically more extensive than the <see cref="Message"/>.
        /// </summary>
        public string MessageDetails
        {
            get { return this.messageDetails; }
            private set
            {
                this.messageDetails = value;
                this.OnPropertyChanged(() => this.MessageDetails);
            }
        }

        /// <summary>
        /// Gets the external close trigger.
        /// </summary>
        public IExternalCloseTrigger ExternalCloseTrigger { get; private set; }

        public int ButtonWidth
        {
            get { return _defaultButtonWidth; }
            set
            {
                // Raising the change lets a bound view pick up a width set after the view was
                // built, as CommonDialogsProvider.MessageBox does.
                _defaultButtonWidth = value;
                this.OnPropertyChanged(() => this.ButtonWidth);
            }
        }

        #endregion

        #region Commands

        public ButtonDataContext NoCommand { get; private set; }

        public ButtonDataContext OkCommand { get; private set; }

        public ButtonDataContext YesCommand { get; private set; }

        #endregion Commands

        #region Private Methods

        /// <summary>
        /// Encloses a string into square brackets "[]".
        /// This is useful for meta data in the copy to clipboard mechanism.
        /// </summary>
        private static string EncloseInSquareBrackets(string textToEnclose)
        {
            // Example: "Title" becomes "[Title]".
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", "[", textToEnclose, "]");
        }

        /// <summary>
        /// Toggles the specified command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="active">if set to <c>true</c> active.</param>
        private static void Toggle(ButtonDataContext command, bool active)
        {
            // InitCommands creates every command before toggling, so this guard only matters for
            // new callers.
            if (command == null) throw new ArgumentNullException("command");
            command.CanExecuteProperty = active;
            // Collapsed rather than Hidden, so an inactive button also takes no layout space.
            command.Visibility = active ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void Close(bool dialogResult)
        {
            // With no subscriber nothing is raised, but the trigger below is still released.
            if (RequestClose != null)
            {
                // The event is typed EventHandler, so listeners must cast the arguments to
                // DialogResultEventArgs to read the result.
                RequestClose(this, new DialogResultEventArgs
                {
                    DialogResult = dialogResult
                });
            }
            // Unsubscribes before Dispose so the trigger cannot call back into this model. Setting
            // the property to null makes a later Close skip this block, so the trigger is disposed
            // at most once.
            if (this.ExternalCloseTrigger != null)
               {
                ExternalCloseTrigger.CloseRequested -= ExternalCloseTrigger_CloseRequested;
                ExternalCloseTrigger.Dispose();
                ExternalCloseTrigger = null;
            }
        }

        /// <summary>
        /// Initialize the commands.
        /// </summary>
        private void InitCommands()
        {
            this.OkCommand = new ButtonDataContext(this.OnOkCommand);
            this.CancelCommand = new ButtonDataContext(this.OnCancelCommand);
            this.CloseCommand = new ButtonDataContext(this.OnCloseCommand);
            this.YesCommand = new ButtonDataContext(this.OnYesCommand);
            this.NoCommand = new ButtonDataContext(this.OnNoCommand);
            this.CopyCommand = new ButtonDataContext(this.OnCopyCommand);
            this.DragMoveCommand = new ButtonDataContext(this.OnDragMoveCommand);

            // Copy and drag-move are available for every layout.
            Toggle(CopyCommand, true);
            Toggle(DragMoveCommand, true);

            // Every reply command starts disabled and collapsed, and the switch then turns on only
            // those the layout needs. Example: OKCancel enables OK and Cancel and leaves Yes, No
            // and Close off. CloseCommand is never enabled here.
            Toggle(OkCommand, false);
            Toggle(CancelCommand, false);
            Toggle(CloseCommand, false);
            Toggle(YesCommand, false);
            Toggle(NoCommand, false);

            switch (this.messageBoxButtons)
            {
                case MessageBoxButton.OK:
                    Toggle(OkCommand, true);
                    break;
                case MessageBoxButton.YesNo:
                    Toggle(YesCommand, true);
                    Toggle(NoCommand, true);
                    break;
                case MessageBoxButton.YesNoCancel:
                    Toggle(YesCommand, true);
                    Toggle(NoCommand, true);
                    Toggle(CancelCommand, true);
                    break;
                case MessageBoxButton.OKCancel:
                    Toggle(OkCommand, true);
                    Toggle(CancelCommand, true);
                    break;
            }
        }

        /// <summary>
        /// Called when [cancel command].
        /// </summary>
        /// <param name="unused">The unused.</param>
        private void OnCancelCommand(object unused)
        {
            // Cancel and No give dialog result false; OK, Yes and Close give true.
            this.messageBoxResult = MessageBoxResult.Cancel;
            Close(false);
        }

        /// <summary>
        /// Called when [close command].
        /// </summary>
        /// <param name="unused">The unused.</param>
        private void OnCloseCommand(object unused)
        {
            // Reports the same answer as OK.
            this.messageBoxResult = MessageBoxResult.OK;
            Close(true);
        }



        /// <summary>
        /// Called when [copy command].
        /// </summary>
        /// <param name="obj">The object.</param>
       
        private void OnCopyCommand(object obj)
        {
            // Example for message "M" and details "D": the bracketed title delimiter, "M", a blank
            // line, the bracketed content delimiter, then "D".
            var builder = new StringBuilder();
            builder.AppendLine(
            EncloseInSquareBrackets(Resources.ClipboardBlockDelimWindowTitle));

            builder.AppendLine(this.Message);
            builder.AppendLine();
            builder.AppendLine(
            EncloseInSquareBrackets(Resources.ClipboardBlockDelimContent));

            builder.AppendLine(this.MessageDetails);
            builder.AppendLine();

            // Trim drops the line breaks added after the details, and any whitespace at the very
            // start or end of the text.
            System.Windows.Clipboard.SetText(builder.ToString().Trim());
        }

        /// <summary>
        /// On Drag Move command
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnDragMoveCommand(object obj)
        {
            Move();
        }

        /// <summary>
        /// Called when [no command].
        /// </summary>
        /// <param name="unused">The unused.</param>
        private void OnNoCommand(object unused)
        {
            this.messageBoxResult = MessageBoxResult.No;
            Close(false);
        }

        /// <summary>
        /// Called when [ok command].
        /// </summary>
        /// <param name="unused">The unused.</param>
        private void OnOkCommand(object unused)
        {
            this.messageBoxResult = MessageBoxResult.OK;
            Close(true);
        }

        /// <summary>
        /// Called when [yes command].
        /// </summary>
        /// <param name="unused">The unused.</param>
        private void OnYesCommand(object unused)
        {
            // The dialog result alone does not tell Yes from OK; MessageBoxResult keeps them
            // apart.
            this.messageBoxResult = MessageBoxResult.Yes;
            Close(true);
        }

        /// <summary>
        /// Perform drag move
        /// </summary>
        private void Move()
        {
            if (RequestMove != null)
            {
                // Passes null as the event arguments, so handlers must not read them.
                RequestMove(this, null);
            }
        }
        #endregion
    }
}
