/*
 * Bindable view model for one workflow phase that forwards Caption, SecondCaption, IsEnabled,
 * Status and Tooltip to a WorkflowPhaseConfiguration, while position, selection, Command and Tag
 * are held in the view model itself. Setters raise PropertyChanged through the NotifyObject base,
 * and selecting the phase runs its Command. Replacing Configuration swaps every
 * configuration-backed value at once.
 */
using System.Windows.Input;

namespace Agilent.OpenLab.Framework.UI.Common.Controls.Workflow
{
    public class WorkflowPhaseViewModel : NotifyObject, IWorkflowPhaseViewModel
    {
        private WorkflowPhaseConfiguration configuration;

        private bool isFirst;

        private bool isLast;

        private bool isSelected;

        /// <summary>
        /// Starts with a fresh configuration so the forwarding properties have an object to read
        /// and write before Configuration is ever assigned.
        /// </summary>
        public WorkflowPhaseViewModel()
        {
            this.configuration = new WorkflowPhaseConfiguration();
        }

        public string Caption
        {
            get
            {
                return this.configuration.Caption;
            }

            set
            {
                // Notifies only on an actual change; string != compares by value, so assigning an
                // equal caption raises no event.
                if (value != this.configuration.Caption)
                {
                    this.configuration.Caption = value;
                    this.OnPropertyChanged(() => this.Caption);
                }
            }
        }

        public string SecondCaption
        {
            get
            {
                return this.configuration.SecondCaption;
            }

            set
            {
                if (value != this.configuration.SecondCaption)
                {
                    this.configuration.SecondCaption = value;
                    this.OnPropertyChanged(() => this.SecondCaption);
                }
            }
        }

        public ICommand Command { get; set; }

        public WorkflowPhaseConfiguration Configuration
        {
            get
            {
                return this.configuration;
            }

            set
            {
                this.configuration = value;
                // Passes null as the property name, which under the INotifyPropertyChanged
                // convention means all properties may have changed, since each
                // configuration-backed value can differ in the new object; there is no change
                // check, so assigning the same object still notifies.
                base.OnPropertyChanged(null);
            }
        }

        public bool IsEnabled
        {
            get
            {
                return configuration.IsEnabled;
            }

            set
            {
                if (value != this.configuration.IsEnabled)
                {
                    this.configuration.IsEnabled = value;
                    this.OnPropertyChanged(() => this.IsEnabled);
                }
            }
        }

        public bool IsFirst
        {
            get
            {
                return this.isFirst;
            }

            set
            {
                this.SetPropertyValue(ref this.isFirst, value);
                // IsFirstAndLast is derived from both flags, so it is re-announced whenever either
                // one is set, even if the value did not change.
                this.OnPropertyChanged(() => IsFirstAndLast);
            }
        }

        public bool IsFirstAndLast
        {
            get
            {
                return this.IsFirst && this.IsLast;
            }
        }

        public bool IsLast
        {
            get
            {
                return this.isLast;
            }

            set
            {
                this.SetPropertyValue(ref this.isLast, value);
                this.OnPropertyChanged(() => this.IsFirstAndLast);
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                // Comparing first keeps Command from running again when an already selected phase
                // is set selected.
                if (this.IsSelected != value)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged(() => this.IsSelected);

                    if (this.IsSelected)
                    {
                        // The command runs after the change notification and only on becoming
                        // selected, with this phase as its parameter; deselecting runs nothing and
                        // a null Command is skipped.
                        this.Command?.Execute(this);
                    }
                }
            }
        }

        public WorkflowPhaseStatus Status
        {
            get
            {
                return this.configuration.Status;
            }

            set
            {
                if (value != this.configuration.Status)
                {
                    this.configuration.Status = value;
                    this.OnPropertyChanged(() => this.Status);
                }
            }
        }

        public string Tag { get; set; }

        public string Tooltip
        {
            get
            {
                return this.configuration.Tooltip;
            }

            set
            {
                if (value != this.configuration.Tooltip)
                {
                    this.configuration.Tooltip = value;
                    this.OnPropertyChanged(() => this.Tooltip);
                }
            }
        }
    }
}
