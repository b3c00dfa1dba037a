using System;
using System.Windows;
using System.Windows.Input;
using Agilent.OpenLab.Framework.UI.Common;

namespace FendaLia.CustomClasses
{
    /// <summary>
    /// What one button binds to: its text, visibility, hint (tooltip) and command. The command
    /// runs the action given to the constructor; it reports that it can execute only while
    /// CanExecuteProperty is true, but Execute always runs the action, so code may still invoke a
    /// hidden button's command directly.
    /// </summary>
    public class ButtonDataContext : NotifyObject
    {
        private readonly ButtonCommand command;

        private bool canExecuteProperty;

        private string content;

        private string hint;

        private Visibility visibility;

        public ButtonDataContext(Action<object> execute)
        {
            this.command = new ButtonCommand(this, execute);
        }

        public bool CanExecuteProperty
        {
            get { return this.canExecuteProperty; }
            set
            {
                if (this.SetProperty(ref this.canExecuteProperty, value))
                {
                    this.command.RaiseCanExecuteChanged();
                }
            }
        }

        public ICommand Command
        {
            get { return this.command; }
        }

        public string Content
        {
            get { return this.content; }
            set { this.SetProperty(ref this.content, value); }
        }

        public string Hint
        {
            get { return this.hint; }
            set { this.SetProperty(ref this.hint, value); }
        }

        public Visibility Visibility
        {
            get { return this.visibility; }
            set { this.SetProperty(ref this.visibility, value); }
        }

        private sealed class ButtonCommand : ICommand
        {
            private readonly Action<object> execute;

            private readonly ButtonDataContext owner;

            public ButtonCommand(ButtonDataContext owner, Action<object> execute)
            {
                this.owner = owner;
                this.execute = execute;
            }

            public event EventHandler CanExecuteChanged;

            public bool CanExecute(object parameter)
            {
                return this.owner.CanExecuteProperty;
            }

            public void Execute(object parameter)
            {
                this.execute?.Invoke(parameter);
            }

            public void RaiseCanExecuteChanged()
            {
                this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
