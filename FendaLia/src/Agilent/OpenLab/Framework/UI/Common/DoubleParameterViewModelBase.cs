namespace Agilent.OpenLab.Framework.UI.Common
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Media;
	using Agilent.OpenLab.Framework.Common.Utilities;
	using FendaLia.UI.Common.Parameters.CustomParameters;

	/// <summary>
	/// ViewModel base for IDoubleParameter
	/// </summary>
	public class DoubleParameterViewModelBase: NotifyObject, IDoubleParameterViewModelBase, IPairParameterValidation
	{
		#region Fields
		private IBoolParameter isUsed;
		private Boolean isValid;
		private IDoubleParameter parameter;
		/// <summary>
		/// Each instance loads its own copy of the theme dictionary at construction; the brush
		/// getters read their keys from it.
		/// </summary>
		private readonly ResourceDictionary resDictionary = new ResourceDictionary { Source = new Uri("/FendaLia;component/UI/Themes/Lucid/BasicResources.xaml", UriKind.RelativeOrAbsolute) };
		private String toolTip;
		private PairParameterValidationFunc<Object, IParameter, String, String, Boolean> pairValidationMethod;
		private IParameter pairParameter;
		private String compareOperator;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DoubleParameterViewModel class
		/// Fills View model with values from object passed in as an argument
		/// The object passed in is an IDoubleParameter
		/// </summary>
		/// <param name="doubleParameter">IDoubleParameter object used to fill view model</param>
		public DoubleParameterViewModelBase(IDoubleParameter doubleParameter)
			: this(doubleParameter, true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DoubleParameterViewModel class
		/// Fills View model with values from object passed in as an argument
		/// The object passed in is an IDoubleParameter
		/// </summary>
		/// <param name="doubleParameter">IDoubleParameter object used to fill view model</param>
		/// <param name="alwaysReserveSpaceForWarningIcon">Whether to reserve space for warning icon which shows up or not</param>
		public DoubleParameterViewModelBase(IDoubleParameter doubleParameter, Boolean alwaysReserveSpaceForWarningIcon)
		{
            this.Init(doubleParameter, null);
		}

		/// <summary>
		/// Initializes a new instance of the DoubleParameterViewModel class.
		/// Fills View model with values from objects passed in as arguments.
		/// The objects passed in are an IDoubleParameter and an IBoolParameter flag, respectively.
		/// </summary>
		/// <param name="doubleParameter">IDoubleParameter object used to fill view model</param>
		/// <param name="isUsed">IBoolParameter object where the Value property indicates if actual value is to be used</param>
		/// <param name="alwaysReserveSpaceForWarningIcon">
		/// Whether to reserve space for warning icon which shows up or not.
		/// <para>True (default): If value used, show warning only when not valid.</para>
		/// <para>False: Space for warning only when owner row is selected.</para>
		/// </param>
		protected DoubleParameterViewModelBase(IDoubleParameter doubleParameter, IBoolParameter isUsed, Boolean alwaysReserveSpaceForWarningIcon = true)
		{
            this.Init(doubleParameter, isUsed);
		}
		#endregion //Constructor

		#region Properties

		/// <summary>
		/// Gets or sets a description of the parameter for the view model
		/// </summary>
		public String Description
		{
			get
			{
				return this.parameter.DisplayName;
			}
		}


        /// <summary>
        /// Set text edit mask property for use wherever needed in binding to a text editor with a double data type.
        /// </summary>
        public String EditMask { get; set; }

		/// <summary>
		/// Gets Brush to use for Text editor border, aka valid brush when text data type different than valid data type
		/// </summary>
		public Brush EditorBorderBrush
		{
			get
			{
				if (this.isValid)
				{
					/* valid brush */
					return (Brush)this.resDictionary["Agilent.Lucid.SolidColorBrush.Grey"];
				}

				/* Invalid brush */
				return (Brush)this.resDictionary["Agilent.Lucid.SolidColorBrush.StatusRed"];
			}
		}

		/// <summary>
		/// Gets Text editor border take
		/// </summary>
		public Thickness EditorBorderThickness
		{
			get { return new Thickness(1.0, 1.0, 1.0, 1.0); }
		}

		/// <summary>
		/// Gets Brush to use for Text editor background, aka valid brush when text data type different than valid data type
		/// </summary>
		public Brush EditorBackground
		{
			get
			{
				if (this.isValid)
				{
					/* valid brush */
					return (Brush)this.resDictionary["Agilent.SolidColorBrush.White"];
				}

				/* Invalid brush */
				return (Brush)this.resDictionary["Agilent.Lucid.SolidColorBrush.LightStatusRed"];
			}
		}

		/// <summary>
		/// Gets Brush to use for Text editor foreground, aka font color
		/// </summary>
		public Brush EditorForeground
		{
			get
			{
				/* valid brush */
				return (Brush)this.resDictionary["Agilent.Lucid.SolidColorBrush.DarkNavy"];
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the current value is valid
		/// </summary>
		public Boolean IsValidValue
		{
			get
			{
				return this.isValid;
			}

			// Setting this raises no event; call SendPropertyChangedEvents afterwards for bindings
			// to refresh.
			protected set
			{
				this.isValid = value;
			}
		}

		/// <summary>
		/// Gets the parameter that the view model is using.
		/// </summary>
		public IDoubleParameter Parameter
		{
			get
			{
				return this.parameter;
			}
		}

		/// <summary>
		/// Gets message to user that they have entered invalid text for the datatype that the text data type represents
		/// </summary>
		public String ToolTip
		{
            get
            {
                // Returning null while valid hides any tooltip text left over from an earlier
                // failure.
                if (this.isValid)
                {
                    return null;
                }

                return this.toolTip;
            }
		}

        /// <summary>
        /// Gets/Sets OriginalValue. This value will be used in Data Binding to see whether the DataGrid value is changed. 
        /// When value is changed, it uses this value to save the current parameter value and recover the parameter value when undo button is hit. 
        /// </summary>
        public Double? OriginalValue { get; set; }

		/// <summary>
		/// Gets or sets value of this property
		/// </summary>
		public Double? Value
		{
			get
			{
                // With a flag set to false, the view shows an empty value even though the
                // parameter holds a number.
                if (this.isUsed != null && this.isUsed.Value == false)
                {
                    return null;
                }

                return this.parameter.Value;
			}

			set
			{
                if (value.HasValue)
                {
                    if (this.isUsed != null)
                    {
                        // Entering any number switches the flag on before validation, so an
                        // invalid entry still counts as used.
                        this.isUsed.Value = true;
                    }

                    // Skips all work only when validity would stay the same and the value is
                    // unchanged. For example, entering 5 over a stored valid 5 raises no events.
                    if ((this.isValid != this.parameter.IsValueValid(value.Value)) || !this.parameter.Value.Equals(value.Value))
                    {
                        this.isValid = this.parameter.IsValueValid(value.Value);
                        if (this.isValid == false)
                        {
                            SetTooltipForLimitValidation();
                        }
                        else if (this.pairValidationMethod != null)
                        {
                            String pairValidationToolTip;
                            // The pair check runs only after the limit check passes, so a limit
                            // failure keeps the limit tooltip. Its output message replaces the
                            // tooltip only when it fails.
                            this.isValid = this.pairValidationMethod(value.Value, this.pairParameter, this.compareOperator,out pairValidationToolTip);
                            if (!this.isValid)
                            {
                                this.toolTip = pairValidationToolTip;
                            }
                        }

                        // The value is stored even when invalid; invalid entries are flagged
                        // through colours and tooltip rather than rejected.
                        this.parameter.Value = value.Value;
                        this.SendPropertyChangedEvents();
                    }
                }

                else
                {
                    // Clearing counts as valid only when a used-flag exists, where empty means
                    // "not used". Without a flag, an empty entry is invalid.
                    this.isValid = this.isUsed != null;
                    // The parameter is reset to its default and the flag turned off, so the getter
                    // reports null rather than the default.
                    this.parameter.SetToDefault();
                    if (this.isUsed != null)
                    {
                        this.isUsed.Value = false;
                    }

                    this.SendPropertyChangedEvents();
                }
			}
		}

		/// <summary>
		/// Gets Visiblity to use for warning triangle visibility, when text data type different than valid data type
		/// </summary>
		public Visibility WarningIconVisibility
		{
			get
			{
                // Always Collapsed, whatever the validity.
                return Visibility.Collapsed;
			}
		}

		#endregion //Properties

		#region Public methods

		/// <summary>
		/// Send Property Changed Events
		/// </summary>
		public void SendPropertyChangedEvents()
		{
			// These are raised after isValid, toolTip and the parameter value are updated, so
			// bindings read the new state; the brushes and tooltip depend only on isValid.
			this.OnPropertyChanged(() => this.EditorBackground);
			this.OnPropertyChanged(() => this.EditorForeground);
			this.OnPropertyChanged(() => this.EditorBorderBrush);
			this.OnPropertyChanged(() => this.EditorBorderThickness);
			this.OnPropertyChanged(() => this.ToolTip);
			this.OnPropertyChanged(() => this.WarningIconVisibility);
            this.OnPropertyChanged(() => this.Value);
            this.OnPropertyChanged(() => this.IsValidValue);
		}
		#endregion //Public methods

		#region Protected

		/// <summary>
		/// Set the tool top for limit validation
		/// </summary>
		protected void SetTooltipForLimitValidation()
		{
            if (this.isUsed == null)
            {
                // Joins the message and limit text with a space. When a used-flag exists, a third
                // part is appended about leaving the value empty.
                this.toolTip = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", FendaLia.UI.Common.Resources.ValueMustBe, parameter.LimitString(true));
            }
            else
            {
                this.toolTip = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2}", FendaLia.UI.Common.Resources.ValueMustBe, parameter.LimitString(true), FendaLia.UI.Common.Resources.LimitValueEmptyText);
            }
		}
		#endregion //Protected

		#region Private

        /// <summary>
        /// Initializes properties of this class based on arguments.
        /// </summary>
        /// <param name="doubleParameter">Parameter used to initialize this object.</param>
        /// <param name="isUsedFlag">A boolean indicating whether to use this property's value.</param>
        private void Init(IDoubleParameter doubleParameter, IBoolParameter isUsedFlag)
        {
            ParamValidator.CheckNotNull(doubleParameter, "doubleParameter");

            this.isUsed = isUsedFlag;
            // Starts valid so a new editor shows normal colours before anything is entered.
            this.isValid = true;
            this.parameter = doubleParameter;

            if (doubleParameter.Limits != null)
            {
                // A minus sign is allowed in the mask only when the minimum is negative or no
                // limits exist. For example, a minimum of 0 gives "{LOC}nnnnnn.nn".
                this.EditMask = (doubleParameter.Limits.Minimum < 0) ? "{LOC}-nnnnnn.nn" : "{LOC}nnnnnn.nn";
            }
            else
            {
                this.EditMask = "{LOC}-nnnnnn.nn";
            }
        }
		#endregion //Private

        /// <summary>
        /// Sets the pair parameter validation.
        /// </summary>
        /// <param name="pairParameter">The pair parameter.</param>
        /// <param name="compareOperator">The compare operator.</param>
        /// <param name="pairValidationMethod">The pair validation method.</param>
        public void SetPairParameterValidation(IParameter pairParameter, string compareOperator,PairParameterValidationFunc<Object,IParameter,String,String,Boolean> pairValidationMethod)
        {
            // Applies only to later Value assignments; the current validity is not recomputed
            // here.
            this.pairParameter = pairParameter;
            this.compareOperator = compareOperator;
            this.pairValidationMethod = pairValidationMethod;
        }
	}
}
