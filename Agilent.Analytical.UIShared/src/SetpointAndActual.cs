using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Agilent.Analytical.UIShared
{
	/// <summary>
	/// Shows an editable setpoint and a read-only actual in a three-column table. Values pass
	/// through a QuantityProvider once Specialize is called; before that they are formatted
	/// locally.
	/// </summary>
	public class SetpointAndActual : System.Windows.Forms.UserControl, IQuantityProvidee, ISetpointAndActual
    {
		private bool m_setpointZoneOn = true;			// true whenever setpoint value is on
		private bool m_actualZoneOn = true;				// true whenever actual value is on
		private bool m_setpointEnabled = true;			// true whenever setpoint value is enabled
		private bool m_hasActual = true;				// true whenever actual value exists
		private bool m_showHeader = true;				// Control initially has Headers displayed	
		private bool m_showActualHeaderColumn = true;	// control initially has Actual Headers displayed
		private Color m_setpointBackColor = SystemColors.Window;
		private Color m_actualBackColor = SystemColors.Control;
		/// <summary>
		/// The default minimum and maximum leave the range open at both ends until they are set.
		/// </summary>
		private double m_actualMin = double.MinValue;
		private double m_actualMax = double.MaxValue;
		private string m_actualFormat = "0.#";
		private double m_setpointMin = double.MinValue;
		private double m_setpointMax = double.MaxValue;
		private string m_setpointFormat = "G5";
		private const int borderThickness = 3;
		
		private bool m_canTurnOff;
		private QuantityProvider m_qtyProvider;

		private SetpointLabelLocation m_labelLocation;
		private double m_actual;
		private double m_setpoint;
		private bool m_isActualOnLeft;

		#region Designer generated code

		private System.Windows.Forms.Label lblLeftSetpointText;
		private System.Windows.Forms.TextBox txtSetpoint;
		private System.Windows.Forms.TextBox txtActual;
		private System.Windows.Forms.CheckBox chkLeftSetpointText;
		private System.Windows.Forms.Label lblSetpointZoneOff;
		private System.Windows.Forms.Label lblActualZoneOff;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip tTip;
		private System.Windows.Forms.TableLayoutPanel tblSetpointAndActual;
		private System.Windows.Forms.Panel pnlLeftSetpointText;
		private System.Windows.Forms.Panel pnlSetpoint;
		private System.Windows.Forms.Panel pnlActual;
		private System.Windows.Forms.Panel pnlUpperSetpointText;
		private System.Windows.Forms.CheckBox chkUpperSetpointText;
		private System.Windows.Forms.Label lblUpperSetpointText;
		private System.Windows.Forms.Label lblSetpointHeader;
		private System.Windows.Forms.Label lblActualHeader;


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetpointAndActual));
			this.lblLeftSetpointText = new System.Windows.Forms.Label();
			this.txtSetpoint = new System.Windows.Forms.TextBox();
			this.txtActual = new System.Windows.Forms.TextBox();
			this.chkLeftSetpointText = new System.Windows.Forms.CheckBox();
			this.lblSetpointZoneOff = new System.Windows.Forms.Label();
			this.lblActualZoneOff = new System.Windows.Forms.Label();
			this.tTip = new System.Windows.Forms.ToolTip(this.components);
			this.tblSetpointAndActual = new System.Windows.Forms.TableLayoutPanel();
			this.pnlLeftSetpointText = new System.Windows.Forms.Panel();
			this.pnlSetpoint = new System.Windows.Forms.Panel();
			this.pnlActual = new System.Windows.Forms.Panel();
			this.pnlUpperSetpointText = new System.Windows.Forms.Panel();
			this.chkUpperSetpointText = new System.Windows.Forms.CheckBox();
			this.lblUpperSetpointText = new System.Windows.Forms.Label();
			this.lblSetpointHeader = new System.Windows.Forms.Label();
			this.lblActualHeader = new System.Windows.Forms.Label();
			this.tblSetpointAndActual.SuspendLayout();
			this.pnlLeftSetpointText.SuspendLayout();
			this.pnlSetpoint.SuspendLayout();
			this.pnlActual.SuspendLayout();
			this.pnlUpperSetpointText.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.lblLeftSetpointText, "lblLeftSetpointText");
			this.lblLeftSetpointText.Name = "lblLeftSetpointText";
			resources.ApplyResources(this.txtSetpoint, "txtSetpoint");
			this.txtSetpoint.Name = "txtSetpoint";
			this.txtActual.BackColor = System.Drawing.SystemColors.Control;
			this.txtActual.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.txtActual, "txtActual");
			this.txtActual.Name = "txtActual";
			this.txtActual.ReadOnly = true;
			this.txtActual.TabStop = false;
			resources.ApplyResources(this.chkLeftSetpointText, "chkLeftSetpointText");
			this.chkLeftSetpointText.Name = "chkLeftSetpointText";
			this.chkLeftSetpointText.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.lblSetpointZoneOff, "lblSetpointZoneOff");
			this.lblSetpointZoneOff.Name = "lblSetpointZoneOff";
			resources.ApplyResources(this.lblActualZoneOff, "lblActualZoneOff");
			this.lblActualZoneOff.Name = "lblActualZoneOff";
			resources.ApplyResources(this.tblSetpointAndActual, "tblSetpointAndActual");
			this.tblSetpointAndActual.Controls.Add(this.pnlLeftSetpointText, 0, 2);
			this.tblSetpointAndActual.Controls.Add(this.pnlSetpoint, 1, 2);
			this.tblSetpointAndActual.Controls.Add(this.pnlActual, 2, 2);
			this.tblSetpointAndActual.Controls.Add(this.pnlUpperSetpointText, 1, 1);
			this.tblSetpointAndActual.Controls.Add(this.lblSetpointHeader, 1, 0);
			this.tblSetpointAndActual.Controls.Add(this.lblActualHeader, 2, 0);
			this.tblSetpointAndActual.Name = "tblSetpointAndActual";
			this.pnlLeftSetpointText.Controls.Add(this.lblLeftSetpointText);
			this.pnlLeftSetpointText.Controls.Add(this.chkLeftSetpointText);
			resources.ApplyResources(this.pnlLeftSetpointText, "pnlLeftSetpointText");
			this.pnlLeftSetpointText.Name = "pnlLeftSetpointText";
			this.pnlSetpoint.Controls.Add(this.txtSetpoint);
			this.pnlSetpoint.Controls.Add(this.lblSetpointZoneOff);
			resources.ApplyResources(this.pnlSetpoint, "pnlSetpoint");
			this.pnlSetpoint.Name = "pnlSetpoint";
			this.pnlActual.Controls.Add(this.txtActual);
			this.pnlActual.Controls.Add(this.lblActualZoneOff);
			resources.ApplyResources(this.pnlActual, "pnlActual");
			this.pnlActual.Name = "pnlActual";
			this.tblSetpointAndActual.SetColumnSpan(this.pnlUpperSetpointText, 2);
			this.pnlUpperSetpointText.Controls.Add(this.chkUpperSetpointText);
			this.pnlUpperSetpointText.Controls.Add(this.lblUpperSetpointText);
			resources.ApplyResources(this.pnlUpperSetpointText, "pnlUpperSetpointText");
			this.pnlUpperSetpointText.Name = "pnlUpperSetpointText";
			resources.ApplyResources(this.chkUpperSetpointText, "chkUpperSetpointText");
			this.chkUpperSetpointText.Name = "chkUpperSetpointText";
			this.chkUpperSetpointText.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.lblUpperSetpointText, "lblUpperSetpointText");
			this.lblUpperSetpointText.Name = "lblUpperSetpointText";
			resources.ApplyResources(this.lblSetpointHeader, "lblSetpointHeader");
			this.lblSetpointHeader.Name = "lblSetpointHeader";
			resources.ApplyResources(this.lblActualHeader, "lblActualHeader");
			this.lblActualHeader.Name = "lblActualHeader";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblSetpointAndActual);
			this.Name = "SetpointAndActual";
			this.tblSetpointAndActual.ResumeLayout(false);
			this.tblSetpointAndActual.PerformLayout();
			this.pnlLeftSetpointText.ResumeLayout(false);
			this.pnlLeftSetpointText.PerformLayout();
			this.pnlSetpoint.ResumeLayout(false);
			this.pnlSetpoint.PerformLayout();
			this.pnlActual.ResumeLayout(false);
			this.pnlActual.PerformLayout();
			this.pnlUpperSetpointText.ResumeLayout(false);
			this.pnlUpperSetpointText.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		public SetpointAndActual()
		{
			// The column widths below are applied after InitializeComponent, so they override the
			// widths loaded from resources.
			InitializeComponent();
			// The actual box blends into the control's background until ActualBackColor is set.
			txtActual.BorderStyle = BorderStyle.None;
			txtActual.BackColor = this.BackColor;
			this.HeaderColumnWidth = 100;
			this.SetpointColumnWidth = 100;

			chkLeftSetpointText.CheckedChanged += new EventHandler(chkSetpoint_CheckedChanged);
			chkUpperSetpointText.CheckedChanged += new EventHandler(chkSetpoint_CheckedChanged);
			txtSetpoint.GotFocus += new EventHandler(txtSetpoint_GotFocus);
			txtActual.GotFocus += new EventHandler(txtActual_GotFocus);
			txtSetpoint.DoubleClick += new EventHandler(txtSetpoint_DoubleClick);
			txtActual.DoubleClick += new EventHandler(txtActual_DoubleClick);
			txtSetpoint.KeyDown += new KeyEventHandler(txtSetpoint_KeyDown);
        }

		#region Formatting Property Methods

		/// <summary>
		/// public accessor for the setpoint background color
		/// </summary>
		[DisplayName("SetpointBackColor"),
		Category("Setpoint And Actual"),
		Description("sets the background color of the Setpoint textbox")]
		public Color SetpointBackColor
		{
			get{return this.m_setpointBackColor;}
			set
			{
				// A TextBox does not accept a transparent BackColor; Windows Forms throws when it
				// is set. Transparent is therefore ignored, and the previous colour stays.
				if(value == Color.Transparent)
					return;
				this.m_setpointBackColor = value;
				txtSetpoint.BackColor = m_setpointBackColor;
				if(m_qtyProvider != null)
					m_qtyProvider.SetBackground(txtSetpoint,m_setpointBackColor);
			}
		}

		/// <summary>
		/// public accessor for the actual background color
		/// </summary>
		[DisplayName("ActualBackColor"),
		Category("Setpoint And Actual"),
		Description("sets the background color of the Actual textbox")]
		public Color ActualBackColor
		{
			get{return this.m_actualBackColor;}
			set
			{
				// Transparent is ignored for the same reason as SetpointBackColor.
				if(value == Color.Transparent)
					return;
				this.m_actualBackColor = value;
				this.txtActual.BackColor = m_actualBackColor;
				if(m_qtyProvider != null)
					m_qtyProvider.SetBackground(txtActual,m_actualBackColor);
			}
		}

		/// <summary>
		/// Sets the fore color of both text boxes (not the labels)
		/// </summary>
		public override Color ForeColor
    	{
		    get{return base.ForeColor;}
		    set
		    {
				base.ForeColor = value;
				txtActual.ForeColor = value;
				txtSetpoint.ForeColor = value;

		    }
    	}
		/// <summary>
		/// public accessor for the setpoint text color
		/// </summary>
		[DisplayName("SetpointForeColor"),
		Category("Setpoint And Actual"),
		Description("sets the text color of the Setpoint textbox")]
		public Color SetpointForeColor
		{
			get{return this.txtSetpoint.ForeColor;}
			set
			{
				this.txtSetpoint.ForeColor = value;
			}
		}

		/// <summary>
		/// public accessor for the actual text color
		/// </summary>
		[DisplayName("ActualForeColor"),
		Category("Setpoint And Actual"),
		Description("sets the text color of the Actual textbox")]
		public Color ActualForeColor
		{
			get{return this.txtActual.ForeColor;}
			set
			{
				this.txtActual.ForeColor = value;
			}
		}

		/// <summary>
		/// public accessor for the border stype of the Setpoint text box
		/// </summary>
		[DisplayName("SetpointBorderStyle"),
		Category("Setpoint And Actual"),
		Description("sets the border style of the Setpoint textbox")]
		public BorderStyle SetpointBorderStyle
		{
			set
			{
				if(this.txtSetpoint.BorderStyle != value)
				{
					// With no border, the box is moved down by borderThickness (3 px) to make up
					// for the missing border. With a border it sits at the top of its panel. Any
					// other value leaves both Top and BorderStyle unchanged.
					switch( value )
					{
					case BorderStyle.None:
						this.txtSetpoint.Top = borderThickness;
						break;
					case BorderStyle.Fixed3D:
					case BorderStyle.FixedSingle:
						this.txtSetpoint.Top = 0;
						break;
					default:
						return;
					}
					this.txtSetpoint.BorderStyle = value;
				}
			}
			get{return this.txtSetpoint.BorderStyle;}
		}

		/// <summary>
		/// public accessor for the border stype of the actual text box
		/// </summary>
		[DisplayName("ActualBorderStyle"),
		Category("Setpoint And Actual"),
		Description("sets the border style of the Actual textbox")]
		public BorderStyle ActualBorderStyle
		{
			set
			{
				if(this.txtActual.BorderStyle != value)
				{
					// Same rule as SetpointBorderStyle: None shifts the box down by 3 px, a
					// bordered style puts it at 0, and other values are ignored.
					switch( value )
					{
						case BorderStyle.None:
							this.txtActual.Top = borderThickness;
							break;
						case BorderStyle.Fixed3D:
						case BorderStyle.FixedSingle:
							this.txtActual.Top = 0;
							break;
						default:
							return;
					}
					this.txtActual.BorderStyle = value;
				}
			}
			get{return this.txtActual.BorderStyle;}
		}

		#endregion
		#region Private & Public Properties
		/// <summary>
		/// get and set whether the actual is displayed to left or right of Setpoint
		/// </summary>
		[DisplayName("ActualOnLeft"),
		Category("Setpoint And Actual"),
		Description("actual is displayed to left of the setpoint"),
		System.ComponentModel.DefaultValue(false)]
		public bool ActualOnLeft
		{
			get{return m_isActualOnLeft;}
            set
            {
                if(m_isActualOnLeft == value)
                    return;

                m_isActualOnLeft = value;
                // Column 0 always holds the left label. Only columns 1 and 2 swap. The upper label
                // spans both columns, so it needs no move.
                int setpointCol = m_isActualOnLeft ? 2 : 1;
                int actualCol = m_isActualOnLeft ? 1 : 2;

                tblSetpointAndActual.SetColumn(pnlSetpoint,setpointCol);
                tblSetpointAndActual.SetColumn(pnlActual,actualCol);
                tblSetpointAndActual.SetColumn(lblSetpointHeader,setpointCol);
                tblSetpointAndActual.SetColumn(lblActualHeader,actualCol);
               
            }
		}

		#endregion

		#region Event Response Methods

		/// <summary>
		/// when the actual text box is double clicked, highlight entire contents
		/// </summary>
		private void txtActual_DoubleClick(object sender, EventArgs e)
		{
			txtActual.SelectAll();
		}

		/// <summary>
		/// when the actual text box gets focus, highlight entire contents
		/// </summary>
		private void txtActual_GotFocus(object sender, EventArgs e)
		{
			txtActual.SelectAll();
		}

		/// <summary>
		/// when the setpoint text box is double clicked, highlight entire contents
		/// </summary>
		private void txtSetpoint_DoubleClick(object sender, EventArgs e)
		{
			txtSetpoint.SelectAll();
		}

		/// <summary>
		/// when the setpoint text box gets focus, highlight entire contents
		/// </summary>
		private void txtSetpoint_GotFocus(object sender, EventArgs e)
		{
			txtSetpoint.SelectAll();
		}

		/// <summary>
		/// Handles a check or uncheck of the setpoint text checkbox 
		/// </summary>
		private void chkSetpoint_CheckedChanged(object sender, EventArgs e)
		{
			// use "as" instead of "cast" --or else throw an ArgumentException
			CheckBox chkThis = sender as CheckBox;
			if (chkThis != null)
			{
				TurnSetpointOnOrOff(chkThis.Checked);
			}
		}


		/// <summary>
		/// When enter key is pressed, perform full validate (same as TablePalette's OK button)
		/// </summary>
		private void txtSetpoint_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter first validates the child controls. Validated is raised only when this
			// control's own validation also passes.
			if (e.KeyCode == Keys.Return)
			{
				this.ValidateChildren();

				// If still Valid (no ErrorProvider alerts), then perform child Validation
				if (this.Validate())
					OnValidated(new System.EventArgs());
			}
		}

		/// <summary>
		/// public accessor for the setpoint text box
		/// </summary>
		[Browsable(false)]
		public TextBox SetpointTextBox
		{
			get{return this.txtSetpoint;}
		}
		/// <summary>
		/// public accessor for the actual text box
		/// </summary>
		[Browsable(false)]
		public TextBox ActualTextBox
		{
			get{return this.txtActual;}
		}

		/// <summary>
		/// public accessor for the Setpoint Label body
		/// </summary>
		[Browsable(false)]
		public Label SetpointLabel
		{
			get
			{
				return this.lblLeftSetpointText;
			}
		}

		/// <summary>
		/// public accessor for the Setpoint Header 
		/// </summary>
		[Browsable(false)]
		public Label SetpointHeader
		{
			get
			{
				return this.lblSetpointHeader;
			}
		}

		/// <summary>
		/// public accessor for the Actual Header 
		/// </summary>
		[Browsable(false)]
		public Label ActualHeader
		{
			get
			{
				return this.lblActualHeader;
			}
		}
        public static void SuspendControlRedraw(Control control)
		{
			// The handle check stops Handle from being created here just to send a message. With
			// no handle there is nothing to suspend.
			if (control != null && ! control.IsDisposed && control.IsHandleCreated)
			{
				const uint  WM_SETREDRAW = 11;
				// WM_SETREDRAW with wParam 0 stops the window from repainting until it is sent
				// again with 1.
				NativeMethods.SendMessage(new HandleRef(control, control.Handle), WM_SETREDRAW, 
							new IntPtr(0), new IntPtr(0) );
			}
		}

		public static void ResumeControlRedraw( Control control ) 
		{
			if (control != null && ! control.IsDisposed  && control.IsHandleCreated)
			{
				const uint  WM_SETREDRAW = 11;
				// wParam 1 turns repainting back on. This does not repaint what changed in
				// between, so Refresh follows.
				NativeMethods.SendMessage(new HandleRef(control, control.Handle), WM_SETREDRAW, 
							new IntPtr(1), new IntPtr(0) );
				
				// repaint the control and its children after redrawing is turned back on
				control.Refresh();
			}
		}

        void TurnSetpointOnOrOff(bool on)
        {
            if (m_canTurnOff)
            {
                txtSetpoint.Enabled = on && !txtSetpoint.ReadOnly && m_setpointEnabled;
                if (m_setpointZoneOn != on)
                {
                    m_setpointZoneOn = on;
                    this.SetpointOnOffChanged();
                }
                on |= lblSetpointZoneOff.Text == "@!";
                lblSetpointZoneOff.Visible = !on;
                txtSetpoint.Visible = on;
                (on ? (Control)txtSetpoint : lblSetpointZoneOff).BringToFront();
            }
            this.Refresh();
        }
		
		void TurnActualOnOrOff(bool on)
		{
			// When switching is not allowed, the visibility and m_actualZoneOn are left unchanged.
			if (m_canTurnOff)
			{
				if (on)
				{
					lblActualZoneOff.Visible = false;
					txtActual.Visible = true;
					txtActual.BringToFront();
				}
				else
				{
					lblActualZoneOff.Visible = true;
					txtActual.Visible = false;
					lblActualZoneOff.BringToFront();
				}

				if (m_actualZoneOn != on)
				{
					m_actualZoneOn = on;
					ActualOnOffChanged();
				}
			}
			// With no actual, both the value and the off message stay hidden, whatever the on/off
			// state.
			if (!HasActual)
			{
				lblActualZoneOff.Visible = false;
				txtActual.Visible = false;
			}
			this.Refresh();
		}


		private void DetermineHeaderVisibility()
		{
			// Row 0 holds the headers. It is 22 high while headers are shown and collapses to 0
			// otherwise. The actual header also follows ShowActualHeader.
			if(ShowHeaders)				// two possibilities if the show header is true
			{	
				this.lblSetpointHeader.Visible = true;

				if(m_showActualHeaderColumn == true)
				{
					this.lblActualHeader.Visible = true;
				}	

				if(m_showActualHeaderColumn == false)
				{
					this.lblActualHeader.Visible = false;
				}
				this.HeadingRowHeight = 22;
			}
			else
			{
				this.lblSetpointHeader.Visible = false;
				this.lblActualHeader.Visible = false;
				this.HeadingRowHeight = 0;
			}
			this.Refresh();
		}

		/// <summary>
		/// This needs m_qtyProvider to be set already; Specialize assigns it before calling here.
		/// The range is applied from info here and may be overridden later by the caller.
		/// </summary>
		private void CopyQPInfo(TextBox tb, QPInfo info)
		{	
			m_qtyProvider.SetUnitsType(tb,info.UnitsType);
			m_qtyProvider.SetAllowEmpty(tb,info.AllowEmpty);
			m_qtyProvider.SetAllowOverRange(tb,info.AllowOverRange);
			m_qtyProvider.SetDisplayMultiplier(tb,info.DisplayMultiplier);
			m_qtyProvider.SetDisplayOffset(tb,info.DisplayOffset);
			m_qtyProvider.SetDisplayUnits(tb,info.DisplayUnits);
			m_qtyProvider.SetEmptyPrompt(tb,info.EmptyPrompt);
			m_qtyProvider.SetNumericFormat(tb,info.NumericFormat);
			m_qtyProvider.SetRange(tb,info.MinValue,info.MaxValue);
            m_qtyProvider.SetProhibitDecimal(tb,info.ProhibitDecimal);
			Refresh();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// specialize the setpoint and actual text boxes with the specified quantity provider settings
		/// </summary>
		/// <param name="qtyProvider">DisplayedValues control with Commit = On</param> 
		/// <param name="info">QuantityProvider Settings from a previous specialization
		///		(such as from a previous Fraction Collector Time specialization</param>
		public void Specialize(QuantityProvider qtyProvider, QPInfo info)
		{
			// A null provider or info is ignored without an error.
			if(qtyProvider == null || info == null)
				return;

			if(components == null)
				components = new System.ComponentModel.Container();			

			// The provider is fixed once set. Passing the same instance again re-applies the
			// settings; passing a different one throws. The cast to object makes this a reference
			// comparison even if the type overloads the equality operators.
			if(m_qtyProvider != null && (object)qtyProvider != (object)m_qtyProvider)
				throw new System.InvalidOperationException("SetpointAndActual: attempting to change the QuantityProvider object");

			// The provider is added only the first time, so components disposes it together with
			// this control and never holds it twice.
			if(m_qtyProvider == null)
				components.Add(qtyProvider);			

			m_qtyProvider = qtyProvider;

			// Both boxes first receive every setting from info, including its range and format.
			// The lines below then override the parts that this control keeps separately for each
			// box.
			CopyQPInfo(txtSetpoint,info);
			CopyQPInfo(txtActual,info);

			// private member variables m_actualMin and m_actualMax, set via public properties
			m_qtyProvider.SetRange(txtActual, m_actualMin, m_actualMax);		

			// private member variables m_setpointMin and m_setpointMax copied from qtyProv Info above, 
			//  but set onto this control via the public property use is cleaner to separate setpoint from actual min-max...
			m_setpointMin = info.MinValue;
			m_setpointMax = info.MaxValue;	

			m_qtyProvider.SetBackground(txtActual,m_actualBackColor);
			m_qtyProvider.SetBackground(txtSetpoint,m_setpointBackColor);
			// The formats kept by this control win over info.NumericFormat.
			m_qtyProvider.SetNumericFormat(txtActual,m_actualFormat);
			m_qtyProvider.SetNumericFormat(txtSetpoint,m_setpointFormat);

			// Raw values are pushed last so they are shown with the final range and formats.
			m_qtyProvider.SetRawValue(txtActual,m_actual);
			m_qtyProvider.SetRawValue(txtSetpoint,m_setpoint);
		}

		/// <summary>
		/// public accessor to set the numeric format on the Setpoint and Actual
		/// </summary>
		public string NumericFormat
		{
			set
			{
				// Without a provider this does nothing, and the stored setpoint and actual formats
				// are not changed.
				if(m_qtyProvider != null)
				{
					m_qtyProvider.SetNumericFormat(txtSetpoint,value);
					m_qtyProvider.SetNumericFormat(txtActual,value);
				}
			}
		}
		#endregion	

		#region Public Properties

		/// <summary>
		/// public accessor for the read only property of the setpoint text box
		/// </summary>
		[DisplayName("ReadOnly"),
		Category("Setpoint And Actual"),
		Description("sets whether user can edit the Setpoint"),
		System.ComponentModel.DefaultValue(false)]
		public bool ReadOnly
		{
			get { return txtSetpoint.ReadOnly; }
			set
			{
				txtSetpoint.ReadOnly = value;
				// Redraw is held off while colour and border change together so the box is not
				// painted between steps. Every Suspend must be paired with the Resume below.
				SuspendControlRedraw( this );
				if (value)
				{
					this.SetpointBackColor = this.BackColor;
					this.SetpointBorderStyle = BorderStyle.None;
				}
				else
				{
					this.SetpointBorderStyle = BorderStyle.Fixed3D;
					this.SetpointBackColor  = m_setpointBackColor;
				}
				ResumeControlRedraw( this );
			}
		}

		/// <summary>
		/// public accessor for the setpoint raw value
		/// </summary>
		[DisplayName("Setpoint"),
		Category("Setpoint And Actual"),
		Description("raw value of the Setpoint")]
		public double Setpoint
		{
			get
			{
				// Without a provider this returns the last value assigned through the setter, not
				// text typed into the box.
				if(m_qtyProvider == null)
					return m_setpoint;

				// With a provider, the value is read back from the box so user edits are seen, and
				// it is cached in m_setpoint for later use.
				m_setpoint = m_qtyProvider.GetRawValue(txtSetpoint);
				return m_setpoint;				
			}
			set
			{
				m_setpoint = value;
				// Without a provider the text is formatted locally with m_setpointFormat. With the
				// default "G5", 123.4567 shows as "123.46".
				if(m_qtyProvider == null)
					txtSetpoint.Text = value.ToString(m_setpointFormat);
				else
					m_qtyProvider.SetRawValue(txtSetpoint,value);
			}
		}

		/// <summary>
		/// public accessor for setting the setpoint maximum
		/// sets the value in addition to storing it in a variable
		/// so that the consumer can call Specialize and then SetpointMax
		/// </summary>
		[DisplayName("SetpointMaximum"),
		Category("Setpoint And Actual"),
		Description("maximum value of the Setpoint"),
		System.ComponentModel.DefaultValue(double.MaxValue)]
		public double SetpointMaximum
		{
			get{return this.m_setpointMax;}
			set
			{
				// The value is stored even without a provider, but Specialize later replaces it
				// with info.MaxValue. Set it after Specialize for it to last.
				this.m_setpointMax = value;
				if(m_qtyProvider != null)
					m_qtyProvider.SetMaximumValue(txtSetpoint,m_setpointMax);
			}
		}

		/// <summary>
		/// public accessor for setting the setpoint minimum
		/// sets the value in addition to storing it in a variable
		/// so that the consumer can call Specialize and then SetpointMin
		/// </summary>
		[DisplayName("SetpointMinimum"),
		Category("Setpoint And Actual"),
		Description("minimum value of the Setpoint"),
		System.ComponentModel.DefaultValue(double.MinValue)]
		public double SetpointMinimum
		{
			get{return this.m_setpointMin;}
			set
			{
				// As with SetpointMaximum, Specialize replaces this with info.MinValue. Set it
				// after Specialize.
				this.m_setpointMin = value;
				if(m_qtyProvider != null)
					m_qtyProvider.SetMinimumValue(txtSetpoint,m_setpointMin);
			}
		}


		/// <summary>
		/// set the setpoint's minimum and maximum settings
		/// </summary>
		public void SetSetpointRange(double minValue, double maxValue)
		{
			// The minimum is applied before the maximum, and each is forwarded to the provider
			// separately.
			this.SetpointMinimum = minValue;
			this.SetpointMaximum = maxValue;
		}

		/// <summary>
		/// public accessor for setting the setpoint numeric format
		/// this is set after the quantity provider is specialized
		/// since the format is not a standard part of the qpInfo
		/// </summary>
		[DisplayName("SetpointNumericFormat"),
		Category("Setpoint And Actual"),
		Description("format string for displaying the Setpoint"),
		System.ComponentModel.DefaultValue("G5")]
		public string SetpointNumericFormat
		{
			get
			{
				// The format is read back from the provider so this matches what the box really
				// uses, including changes made through NumericFormat.
				if(m_qtyProvider != null)
					this.m_setpointFormat = m_qtyProvider.GetNumericFormat(this.txtSetpoint);
				return this.m_setpointFormat;
			}

			set
			{
				this.m_setpointFormat = value;
				if(m_qtyProvider != null)
					m_qtyProvider.SetNumericFormat(txtSetpoint,value);
			}
		}

		/// <summary>
		/// public accessor for the actual raw value
		/// </summary>
		[DisplayName("Actual"),
		Category("Setpoint And Actual"),
		Description("raw value of the actual")]
		public double Actual
		{
			get
			{
				if(m_qtyProvider == null)
					return m_actual;

				m_actual = m_qtyProvider.GetRawValue(txtActual);
				return m_actual;
			}
			set
			{
				m_actual = value;
				// With the default "0.#" format, 12.34 shows as "12.3" and 5 shows as "5".
				if(m_qtyProvider == null)
					txtActual.Text = value.ToString(m_actualFormat);
				else
					m_qtyProvider.SetRawValue(txtActual,value);
			}
		}
		
		/// <summary>
		/// public accessor for setting the actual maximum
		/// </summary>
		[DisplayName("ActualMaximum"),
		Category("Setpoint And Actual"),
		Description("maximum value of the Actual"),
		System.ComponentModel.DefaultValue(double.MaxValue)]
		public double ActualMaximum
		{
			get{return this.m_actualMax;}
			set
			{
				m_actualMax = value;
				// This is kept across Specialize, which applies m_actualMin and m_actualMax to the
				// actual box.
				if(m_qtyProvider != null)
					m_qtyProvider.SetMaximumValue(txtActual,m_actualMax);
			}
		}

		/// <summary>
		/// public accessor for setting the actual minimum
		/// </summary>
		[DisplayName("ActualMinimum"),
		Category("Setpoint And Actual"),
		Description("minimum value of the Actual"),
		System.ComponentModel.DefaultValue(double.MinValue)]
		public double ActualMinimum
		{
			get{return this.m_actualMin;}
			set
			{
				m_actualMin = value;
				if(m_qtyProvider != null)
					m_qtyProvider.SetMinimumValue(txtActual,m_actualMin);
			}
		}

		/// <summary>
		/// public accessor for setting the actual numeric format
		/// this is set after the quantity provider is specialized
		/// since the format is not a standard part of the qpInfo
		/// </summary>
		[DisplayName("ActualNumericFormat"),
		Category("Setpoint And Actual"),
		Description("format string for displaying the Actual"),
		System.ComponentModel.DefaultValue("0.#")]
		public string ActualNumericFormat
		{
			get
			{
				// The format is read back from the provider, the same as SetpointNumericFormat.
				if(m_qtyProvider != null)
					m_actualFormat = m_qtyProvider.GetNumericFormat(txtActual);
				return m_actualFormat;
			}

			set
			{
				m_actualFormat = value;
				if(m_qtyProvider != null)
					m_qtyProvider.SetNumericFormat(txtActual,value);
			}
		}

		/// <summary>
		/// public accessor and mutator for to flag whether we have actual
		/// </summary>
		[DisplayName("HasActual"),
		Category("Setpoint And Actual"),
		Description("sets whether the actual is displayed"),
		System.ComponentModel.DefaultValue(true)]
		public bool HasActual
		{
			get{return this.m_hasActual;}
			set
			{
				// Only the value box is shown or hidden here. TurnActualOnOrOff also hides the off
				// message when there is no actual.
				m_hasActual = value;
				txtActual.Visible = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// public accessor and mutator for enabling the setpoint text and checkbox
		/// </summary>
		[DisplayName("SetpointEnabled"),
		Category("Setpoint And Actual"),
		Description("sets whether the setpoint and associated checkbox are enabled"),
		System.ComponentModel.DefaultValue(true)]
		public bool SetpointEnabled 
		{
			get{return m_setpointEnabled;}
			set 
			{ 
				// The setpoint off message is enabled and disabled together with the box and its
				// labels.
				m_setpointEnabled = value;
				txtSetpoint.Enabled = value;
				chkLeftSetpointText.Enabled = value; 
				chkUpperSetpointText.Enabled = value;
				lblLeftSetpointText.Enabled = value;
				lblUpperSetpointText.Enabled = value;
				lblSetpointZoneOff.Enabled = value;
			}
		}
		/// <summary>
		/// Public interface for Control's tooltip text. Ensures
		/// that same tooltip text is used for <b>all</b> Control elements.
		/// </summary>
		[DisplayName("ToolTipText"),
		Category("Setpoint And Actual"),
		Description("sets any tooltip for the control"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true),
		System.ComponentModel.Editor(typeof (System.ComponentModel.Design.MultilineStringEditor), typeof (System.Drawing.Design.UITypeEditor))]
		public string ToolTipText
		{
			get
			{
				// Any one will do, because they are all the same
				return this.tTip.GetToolTip(lblLeftSetpointText);
			}
			set
			{
				// The same text goes on every label element and on the control itself, so the
				// getter can read any one of them.
				tTip.SetToolTip(lblLeftSetpointText, value);// Setpoint Label (left)
				tTip.SetToolTip(chkLeftSetpointText, value);		// Setpoint Checkbox (left)
				tTip.SetToolTip(lblUpperSetpointText, value);// Setpoint Label (upper)
				tTip.SetToolTip(chkUpperSetpointText, value);		// Setpoint Checkbox (upper)
				tTip.SetToolTip(this, value);
			}
		}
		/// <summary>
		/// public accessor to mutate the setpoint text
		/// </summary>
		[DisplayName("SetpointText"),
		Category("Setpoint And Actual"),
		Description("sets the Setpoint's label"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true)]
		public string SetpointText
		{
			get{return this.Text;}
			set{this.Text = value;}
		}

		/// <summary>
		/// public accessor to mutate the text
		/// </summary>
		public override string Text
		{
			set
			{
				// The left and upper labels and check boxes all carry the same text, so the getter
				// reads only the left label.
				this.lblLeftSetpointText.Text = value;
				this.chkLeftSetpointText.Text = value;	
				this.lblUpperSetpointText.Text = value;
				this.chkUpperSetpointText.Text = value;
			}
			get
			{
				return this.lblLeftSetpointText.Text;
			}
		}

		/// <summary>
		/// public accessor for inactive text
		/// </summary>
		[DisplayName("SetpointOffMessage"),
		Category("Setpoint And Actual"),
		Description("sets the text displayed when the setpoint zone is Off (if '@!', then show but disable data entry)"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true)]
		public string SetpointOffMessage
		{
			get{return this.lblSetpointZoneOff.Text;}
			set{this.lblSetpointZoneOff.Text = value;}
		}

		/// <summary>
		/// public accessor for actual zone off
		/// </summary>
		[DisplayName("ActualOffMessage"),
		Category("Setpoint And Actual"),
		Description("sets the text displayed when the actual zone is Off"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true)]
		public string ActualOffMessage
		{
			get{return this.lblActualZoneOff.Text;}
			set{this.lblActualZoneOff.Text = value;}
		}

		/// <summary>
		/// public accessor for the actual header text
		/// </summary>
		[DisplayName("HeaderActualText"),
		Category("Setpoint And Actual"),
		Description("sets the text displayed in the actuals header area"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true)]
		public string HeaderActualText
		{
			get{return this.lblActualHeader.Text;}
			set{this.lblActualHeader.Text = value;}
		}

		/// <summary>
		/// public accessor for the setpoint header text
		/// </summary>
		[DisplayName("HeaderSetpointText"),
		Category("Setpoint And Actual"),
		Description("sets the text displayed in the setpoints header area"),
		System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Localizable(true)]
		public string HeaderSetpointText
		{
			get{return this.lblSetpointHeader.Text;}
			set{this.lblSetpointHeader.Text = value;}
		}
		
		/// <summary>
		/// public accessor for the show actual header
		/// </summary>
		[DisplayName("ShowActualHeader"),
		Category("Setpoint And Actual"),
		Description("set whether the actual header is displayed if ShowHeaders is true"),
		System.ComponentModel.DefaultValue("true")]
		public bool ShowActualHeader
		{
			get{return this.m_showActualHeaderColumn;}
			// This only takes effect while ShowHeaders is true.
			set {this.m_showActualHeaderColumn = value;DetermineHeaderVisibility(); }
		}

		/// <summary>
		/// public accessor for the show header
		/// </summary>
		[DisplayName("ShowHeaders"),
		Category("Setpoint And Actual"),
		Description("set whether actual and setpoint headers are displayed"),
		System.ComponentModel.DefaultValue("true")]
		public bool ShowHeaders
		{
			get{return this.m_showHeader;}
			// ShowHeadersChanged is raised on every set, even when the value is unchanged.
			set {this.m_showHeader = value;DetermineHeaderVisibility(); OnShowHeadersChanged();}
		}
		
		/// <summary>
		/// public accessor for to flag whether we show a checkbox for on/off functionlity for the setpoint
		/// </summary>
		[DisplayName("CanTurnOff"),
		Category("Setpoint And Actual"),
		Description("set whether a checkbox is displayed to turn setpoint/actual on/off"),
		System.ComponentModel.DefaultValue("false")]
		public bool CanTurnOff
		{
			get{return this.m_canTurnOff;}
			set
			{
				// Both zones are forced on here, so changing CanTurnOff can raise SetpointOnOff or
				// ActualOnOff when a zone was off.
				m_canTurnOff = value;
				
				// if TurnSetpoint... is not called, then the text color is not correct the first time the control is loaded in TablePalette
				TurnSetpointOnOrOff(true);
				TurnActualOnOrOff(true);

				// fix the layout of the check boxes
				if (this.LabelLocation == SetpointLabelLocation.Left )
				{
					this.chkLeftSetpointText.Visible = CanTurnOff;
					this.lblLeftSetpointText.Visible = !CanTurnOff;
				
					this.chkUpperSetpointText.Visible = false;
					this.lblUpperSetpointText.Visible = false;
				}
				else
				{
					this.chkUpperSetpointText.Visible = CanTurnOff;
					this.lblUpperSetpointText.Visible = !CanTurnOff;

					this.chkLeftSetpointText.Visible = false;
					this.lblLeftSetpointText.Visible = false;

				}
				this.Refresh();
			}
		}
		/// <summary>
		/// public accessor for to flag whether the setpoint is turned on
		/// </summary>
		[DisplayName("SetpointTurnedOn"),
		Category("Setpoint And Actual"),
		Description("on/off state of the setpoint zone"),
		System.ComponentModel.DefaultValue("true")]
		public bool SetpointTurnedOn
		{
			get {return this.m_setpointZoneOn;}
			set
			{
				// When CanTurnOff is false, this only refreshes the control, so SetpointTurnedOn
				// keeps its old value and no event is raised.
				TurnSetpointOnOrOff(value);
                // Setting Checked fires CheckedChanged, which calls TurnSetpointOnOrOff again.
                // Because m_setpointZoneOn was already updated above, SetpointOnOff is raised at
                // most once per change.
                chkLeftSetpointText.Checked = value;
                chkUpperSetpointText.Checked = value;
            }
		}

		/// <summary>
		/// public accessor for to flag whether the actual is turned on
		/// </summary>
		[DisplayName("ActualTurnedOn"),
		Category("Setpoint And Actual"),
		Description("on/off state of the actual zone"),
		System.ComponentModel.DefaultValue("true")]
		public bool ActualTurnedOn
		{
			get {return this.m_actualZoneOn;}
			set 
			{ 
                TurnActualOnOrOff(value);
            }
		}
		
		private void OnLabelLocationChanged()
		{
			if(LabelLocationChanged !=null)
				LabelLocationChanged(this, new System.EventArgs());
		}

		/// <summary>
		/// Delegate for event (used to notify that the label location changed, e.g. from Left to Top
		/// </summary>
		[DisplayName("LabelLocationChanged"),
		Category("Setpoint And Actual"),
		Description("Label Location Changed Event")]
		public event SetpointLabelLocationChangedEvent LabelLocationChanged;

		private void OnShowHeadersChanged()
		{
			if(ShowHeadersChanged !=null)
				ShowHeadersChanged(this, new System.EventArgs());
		}

		/// <summary>
		/// Delegate for event (used to notify that the show headers setting changed
		/// </summary>
		[DisplayName("ShowHeadersChanged"),
		Category("Setpoint And Actual"),
		Description("Show Headers Changed Event")]
		public event ShowHeadersChangedEvent ShowHeadersChanged;

		private void SetpointOnOffChanged()
		{
			if(SetpointOnOff != null)
				SetpointOnOff(this, new System.EventArgs());
		}

		/// <summary>
		/// Delegate for event (used to notify that the setpoint on/off setting changed
		/// </summary>
		[DisplayName("SetpointOnOff"),
		Category("Setpoint And Actual"),
		Description("Setpoint On Off Event")]
		public event SetpointOnOffEvent SetpointOnOff;

		private void ActualOnOffChanged()
		{
			if(ActualOnOff != null)
				ActualOnOff(this, new System.EventArgs());
		}

		/// <summary>
		/// Delegate for event (used to notify that the actual on/off setting changed
		/// </summary>
		[DisplayName("ActualOnOff"),
		Category("Setpoint And Actual"),
		Description("Actual On Off Event")]
		public event ActualOnOffEvent ActualOnOff;
		
		/// <summary>
		/// public accessor for the setpoint text box width
		/// </summary>
		[DisplayName("SetpointBoxWidth"),
		Category("Setpoint And Actual"),
		Description("Width of setpoint textbox"),
		System.ComponentModel.Localizable(true)
		]
		public int SetpointBoxWidth
		{
			get{return this.txtSetpoint.Width;}
			set{this.txtSetpoint.Width = value;}
		}

		/// <summary>
		/// public accessor for the actual text box width
		/// </summary>
		[DisplayName("ActualBoxWidth"),
		Category("Setpoint And Actual"),
		Description("Width of actual textbox"),
		System.ComponentModel.Localizable(true)
		]
		public int ActualBoxWidth
		{
			get{return this.txtActual.Width;}
			set{this.txtActual.Width = value;}
		}


		/// <summary>
		/// public accessor for the LabelLocation of this object at design time
		/// </summary>
		[DisplayName("LabelLocation"),
		Category("Setpoint And Actual"),
		Description("Set location of the setpoint label"),
		System.ComponentModel.DefaultValue(SetpointLabelLocation.Left)]
		public SetpointLabelLocation LabelLocation
		{
			get{return this.m_labelLocation;}
			set
			{
				m_labelLocation = value;
				// Left uses column 0 and collapses row 1. Top collapses column 0 and uses row 1. A
				// zero size is given a default of 100 or 22 only while headers are shown.
				if (m_labelLocation == SetpointLabelLocation.Left)
				{
					pnlLeftSetpointText.Visible = true;
					HeaderRowHeight = 0.0F;
					if (HeaderColumnWidth == 0.0F && ShowHeaders)
						HeaderColumnWidth = 100F;
					chkLeftSetpointText.Visible = CanTurnOff;
					lblLeftSetpointText.Visible = !CanTurnOff;

					chkUpperSetpointText.Visible = false;
					lblUpperSetpointText.Visible = false;
				}
				else // if Top
				{
					pnlUpperSetpointText.Visible = true;
					HeaderColumnWidth = 0.0F;
					if (HeaderRowHeight == 0.0F && ShowHeaders)
						HeaderRowHeight = 22F;
					chkUpperSetpointText.Visible = CanTurnOff;
					lblUpperSetpointText.Visible = !CanTurnOff;

					chkLeftSetpointText.Visible = false;
					lblLeftSetpointText.Visible = false;
				}
				this.Refresh();
				// Raised on every set, even when the location is unchanged.
				this.OnLabelLocationChanged();
			}
		}

		/// <summary>
		/// Public interface that defines the width of the label column
		/// </summary>
		[DisplayName("HeaderColumnWidth"),
		Category("Setpoint And Actual"),
		Description("Width of the Label Column"),
		System.ComponentModel.Localizable(true)
		]
		public float HeaderColumnWidth	
		{
			// Column 0 holds the left label, column 1 the setpoint and column 2 the actual, unless
			// ActualOnLeft swaps the last two.
			get{return tblSetpointAndActual.ColumnStyles[0].Width;}
			set{tblSetpointAndActual.ColumnStyles[0].Width = value;}
		}
		/// <summary>
		/// Public interface that defines the width of the setpoint column
		/// </summary>
		[DisplayName("SetpointColumnWidth"),
		Category("Setpoint And Actual"),
		Description("Width of the Setpoint Column"),
		System.ComponentModel.Localizable(true)
		]
		public float SetpointColumnWidth	
		{
			get{return tblSetpointAndActual.ColumnStyles[1].Width;}
			set{tblSetpointAndActual.ColumnStyles[1].Width = value;}
		}
	
		/// <summary>
		/// Public interface that defines the width of the actual column
		/// </summary>
		[DisplayName("ActualColumnWidth"),
		Category("Setpoint And Actual"),
		Description("Width of the actual Column"),
		System.ComponentModel.Localizable(true)
		]
		public float ActualColumnWidth	
		{
			get{return tblSetpointAndActual.ColumnStyles[2].Width;}
			set{tblSetpointAndActual.ColumnStyles[2].Width = value;}
		}
		
		/// <summary>
		/// Height of the heading row
		/// </summary>
		[DisplayName("HeadingRowHeight"),
		Category("Setpoint And Actual"),
		Description("Height of the heading row"),
		System.ComponentModel.Localizable(true)
		]
		public float HeadingRowHeight	
		{
			// Row 0 holds the headers, row 1 the upper label and row 2 the values.
			get{return tblSetpointAndActual.RowStyles[0].Height;}
			set{tblSetpointAndActual.RowStyles[0].Height = value;}
		}

		/// <summary>
		/// Height of the label row (when LabelLocation == Top)
		/// </summary>
		[DisplayName("HeaderRowHeight"),
		Category("Setpoint And Actual"),
		Description("if LableLocation = Top, the height of the label row"),
		System.ComponentModel.Localizable(true)
		]
		public float HeaderRowHeight	
		{
			get{return tblSetpointAndActual.RowStyles[1].Height;}
			set{tblSetpointAndActual.RowStyles[1].Height = value;}
		}

		/// <summary>
		/// Height of the row with the setpoint data
		/// </summary>
		[DisplayName("SetpointRowHeight"),
		Category("Setpoint And Actual"),
		Description("Height of the row containing the setpoint value"),
		System.ComponentModel.Localizable(true)
		]
		public float SetpointRowHeight	
		{
			get{return tblSetpointAndActual.RowStyles[2].Height;}
			set{tblSetpointAndActual.RowStyles[2].Height = value;}
		}


		#endregion
		#region Clean up any resources being used.

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// This also disposes the tooltip and any provider added in Specialize.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
	}
}
