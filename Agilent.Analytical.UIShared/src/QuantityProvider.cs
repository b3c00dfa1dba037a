using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.Analytical.UIShared
{
	/// <summary>
	/// Component used to do automatic formatting and validation of on-screen numeric data based on user preferences
	/// </summary>
	[ProvideProperty("AllowEmpty", typeof(Control))]
	[ProvideProperty("AllowOverRange", typeof(Control))]
	[ProvideProperty("NumericFormat", typeof(Control))]
	[ProvideProperty("MaximumValue", typeof(Control))]
	[ProvideProperty("MinimumValue", typeof(Control))]
	[ProvideProperty("RawValue", typeof(Control))]
	[ProvideProperty("UnitsType", typeof(Control))]
	[ProvideProperty("NoTooltip", typeof(Control))]
	[ProvideProperty("A0_UnitsType", typeof(Control))]
	[ProvideProperty("AllowZero", typeof(Control))]
	[ProvideProperty("ProhibitDecimal",typeof(Control))]
	// new properties to support column-wide behavior in DataGridView cells
	[ProvideProperty("DGAllowOverRange", typeof(DataGridViewColumn))]
	[ProvideProperty("DGAllowZero", typeof(DataGridViewColumn))]
	[ProvideProperty("DGNumericFormat", typeof(DataGridViewColumn))]
	[ProvideProperty("DGMaximumValue", typeof(DataGridViewColumn))]
	[ProvideProperty("DGMinimumValue", typeof(DataGridViewColumn))]
	[ProvideProperty("DGUnitsType", typeof(DataGridViewColumn))]
	[ProvideProperty("DGNoTooltip", typeof(DataGridViewColumn))]
	[ProvideProperty("DGRowsUnique", typeof(DataGridViewColumn))]
	[ProvideProperty("A0_DGUnitsType", typeof(DataGridViewColumn))]
	public class QuantityProvider : Component, IExtenderProvider
	{
		#region class variables
		ErrorProvider m_errors = null;
		ToolTip m_tools = null;
		private IContainer components;
		
		public static Color AlarmColor = Color.Yellow;
		public static Color AlarmColorSelectedCell = Color.Orange;
		#endregion

		#region Extender Provider methods
		/// <summary>
		/// This provider supports TextBox, ComboBox and IQuantityProvidee controls as well as DataGridView columns
		/// </summary>
		/// <param name="extendee">Control in question</param>
		/// <returns>True if supported</returns>
		public bool CanExtend(object extendee)
		{
			return (extendee is TextBox || extendee is ComboBox || extendee is IQuantityProvidee || extendee is DataGridViewColumn);
		}
		#endregion

		#region Get and Get information interfaces
		// Support for dynamic control properties

		Dictionary<Control, QPInfo> m_controls = new Dictionary<Control, QPInfo>();

		private QPInfo GetQPInfo(Control ctrl)
		{
			QPInfo qpi;

			if (!m_controls.TryGetValue(ctrl, out qpi))
			{
				qpi = new QPInfo();
				m_controls.Add(ctrl, qpi);
			}
			return qpi;
		}
		private QPInfo GetQPInfo(DataGridViewColumn dgvColumn)
		{
			QPInfo qpi;

			if (!m_dgColumns.TryGetValue(dgvColumn, out qpi))
			{
				qpi = new QPInfo();
				m_dgColumns.Add(dgvColumn, qpi);
			}
			return qpi;
		}
		// same thing but doesn't make a new one if it doesn't exist
		private QPInfo TryGetQPInfo(Control ctrl)
		{
			QPInfo qpi;

			if (ctrl == null || !m_controls.TryGetValue(ctrl, out qpi))
			{
				qpi = null;
			}
			return qpi;
		}
		public QPInfo TryGetQPInfo(DataGridViewColumn dgvColumn)
		{
			QPInfo qpi;

			if (!m_dgColumns.TryGetValue(dgvColumn, out qpi))
			{
				qpi = null;
			}
			return qpi;
		}
		// Auto allow empty values
		[DisplayName("Allow Empty"),
		 Category("Quantity Description"),
		 Description("Allow a value to be left empty and still be in range"),
		DefaultValue(false)]
		public bool GetAllowEmpty(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) && m_controls[ctrl].AllowEmpty;
		}
		public void SetAllowEmpty(Control ctrl, bool allowEmpty)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.AllowEmpty = allowEmpty;
		}

		// Auto allow zero values
		[DisplayName("Allow Zero"),
		 Category("Quantity Description"),
		 Description("Allow a value to be zero and still be in range"),
		DefaultValue(false)]
		public bool GetAllowZero(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) && m_controls[ctrl].AllowZero;
		}

		public void SetAllowZero(Control ctrl, bool allowZero)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.AllowZero = allowZero;
		}

		// Require values strictly above the lower limit
		[DisplayName("Above lower limit"),
		 Category("Quantity Description"),
		 Description("Require a value to be above lower limit and to be in range"),
		DefaultValue(false)]
		public bool GetAboveLowerLimit(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) && m_controls[ctrl].AboveLowerLimit;
		}

		public void SetAboveLowerLimit(Control ctrl, bool aboveLowerLimit)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.AboveLowerLimit = aboveLowerLimit;
		}

		[DisplayName("Prohibit Decimal"),
		 Category("Quantity Description"),
		 Description("Restrict a value to be an integer"),
		DefaultValue(false)]
		public bool GetProhibitDecimal(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) && m_controls[ctrl].ProhibitDecimal;
		}

		// Get/Set to prevent non-integer values
		public void SetProhibitDecimal(Control ctrl, bool prohibitDecimal)
		{
			if (ctrl == null) return;

			QPInfo info = GetQPInfo(ctrl);
			info.ProhibitDecimal = prohibitDecimal;
			if (DesignMode) return;		// no need to do all this in design mode

			IQuantityProvidee qpe;
			if ((qpe = ctrl as IQuantityProvidee) != null)
			{	// give the control suggestions to enforce this
				qpe.Specialize(this,info);
			}
			else
			{	// do it the old-fashioned way - via Key Press-Validated pair on textbox

			TextBox box = ctrl as TextBox;
			if (box == null) return;

			if (prohibitDecimal)
			{	// add event handlers
				// Setting the property to true twice subscribes the handlers twice. Removal takes
				// out only one pair per call.
				box.KeyPress += new KeyPressEventHandler(tb_KeyPress);
				box.Validated += new EventHandler(tb_Validated);

				// call Validated to round off and recompute the range state
				tb_Validated(box, new EventArgs()); 
				}
			else
			{	// remove event handlers
				box.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
				box.Validated -= new EventHandler(tb_Validated);

				}
			}

		}
		// Prevent straightforward key entries of letters like e or E
		private void tb_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = s_forbiddenCharacters.Contains(Convert.ToString(e.KeyChar));
		}

		// Round off input value
		private void tb_Validated(object sender, EventArgs e)
		{
			TextBox box = sender as TextBox;
			if (box == null) return;
			double d = GetRawValue(box);
			SetRawValue(box, d);
		}

		// Get/Set if the provider should allow controls to be outside the range
		[DisplayName("Allow Over-Range"),
		 Category("Quantity Description"),
		 Description("Allow a user to enter a value outside the range limits"),
		DefaultValue(false)]
		public bool GetAllowOverRange(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) && m_controls[ctrl].AllowOverRange;
		}

		public void SetAllowOverRange( Control ctrl, bool allowOverRange )
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.AllowOverRange  = allowOverRange;
		}

		// Get/Set the format string for the numeric part of the string
		[DisplayName("Numeric Format String"),
		 Category("Quantity Description"),
		 Description("Determines the formating of the numeric part of the displayed value"),
		 DefaultValue("G5")]
		public string GetNumericFormat(Control ctrl)
		{
			return (m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].NumericFormat : "G5";
		}

		public void SetNumericFormat(Control ctrl, string numericFormat)
		{
			if (ctrl == null) return;

			QPInfo qpi = GetQPInfo(ctrl);
			qpi.NumericFormat = numericFormat;

			IQuantityProvidee qpe;
			if ((qpe = ctrl as IQuantityProvidee) != null)
			{	// sent to specialized control
				qpe.NumericFormat = numericFormat;
			}
		}

		// upper limit of the valid range
		[DisplayName("Maximum Value"),
		 Category("Quantity Description"),
		 Description("The maximum raw value to be allowed by the control"),
		 DefaultValue(double.MaxValue)]
		public double GetMaximumValue(Control ctrl)
		{
			return (m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].MaxValue : double.MaxValue;
		}

		/// <summary>
		/// Set the range for raw value validation
		/// </summary>
		/// <param name="value"></param>
		public void SetMaximumValue(Control ctrl, double value)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.MaxValue = value;
			UpdateTooltip(ctrl);		
		}
		// second half of maximum field see above
		[DisplayName("Minimum Value"),
		 Category("Quantity Description"),
		 Description("The minimum raw value to be allowed by the control"),
		 DefaultValue(double.MinValue)]
		public double GetMinimumValue(Control ctrl)
		{
			return (m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].MinValue : double.MinValue;
		}

		/// <summary>
		/// Set the range for raw value validation
		/// </summary>
		/// <param name="value"></param>
		public void SetMinimumValue(Control ctrl,double value)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.MinValue = value;
			UpdateTooltip(ctrl);
		}

		/// <summary>
		/// Getting the RawValue stored.  Recall this value is transferred to and read from subordinate
		/// active controls (like textboxes)
		/// </summary>
		/// <returns></returns>
		[DisplayName("Raw Value"),
		 Category("Quantity Description"),
		 Description("The underlying value represented by the control"),
		 DefaultValue(0.0)]
		public double GetRawValue(Control ctrl)
		{
			return (m_controls != null && m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].RawValue : 0.0;
		}

		/// <summary>
		/// Sets the raw value and transfers to the controls
		/// </summary>
		/// <param name="value"></param>
		public void SetRawValue(Control ctrl, double value )
		{
			if (ctrl == null) return;
			QPInfo info = GetQPInfo(ctrl);
			// Integer-only fields are rounded before storing, with Math.Round's default banker's
			// rounding, so 2.5 gives 2.
			if (info.ProhibitDecimal) value = Math.Round(value);
			info.RawValue = value;
			FlagBackground(ctrl, info.IsInRange);
		}

		// an older property that is marked obsolete - but is maintained to support problem in VS (the fix requires .NET 4.0)
		[DefaultValue(UnitsTypes.None)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public UnitsTypes GetA0_UnitsType(Control ctrl)
		{
			return GetUnitsType(ctrl);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetA0_UnitsType(Control ctrl,UnitsTypes unitType)
		{
			if (ctrl == null) return;
			SetUnitsType(ctrl, unitType);
		}

		// get/set the type of quantity expected to be represented by the control
		[DisplayName("Unit Type"),
		 Category("Quantity Description"),
		 Description("Provides for raw value to display value translation with localized units"),
		 DefaultValue(UnitsTypes.None)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UnitsTypes GetUnitsType(Control ctrl)
		{
			return (m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].UnitsType : UnitsTypes.None;
		}

		// major membership routine for the extender
		public void SetUnitsType(Control ctrl, UnitsTypes unitType)
		{
			if (ctrl == null) return;
            if (unitType != UnitsTypes.None)
			{	// displaywise - bind the control with new formatting and validation rules

                QPInfo info = GetQPInfo(ctrl);
				info.SetupField(unitType);

				IQuantityProvidee qpe;
				if ( (qpe = ctrl as IQuantityProvidee) != null)
				{	// specialized handling
                    if (!DesignMode) qpe.Specialize(this, info);
                }
				else
				{	// things will work automagically
					TextBox box = ctrl as TextBox;

					// no need to change the ranging if it's a readonly textbox
					if (box != null && box.ReadOnly) 
					{	// ranges are just fine to always be valid
						info.MinValue = double.MinValue;
						info.MaxValue = double.MaxValue;
					}
				}
			}
			else if (m_controls.ContainsKey(ctrl))
			{	// not active any more - unbind and remove from the dictionary
				// Setting the units to None unbinds the control and forgets all of its settings,
				// including limits and flags.
				ShutdownBinding(ctrl);
				m_controls.Remove(ctrl);
			}
		}

		/// <summary>
		/// Allow direct assignment of information
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="qpi"></param>
		public void SetUnits(Control ctrl, QPInfo qpi)
		{
			if (ctrl == null) return;
			QPInfo info = GetQPInfo(ctrl);
			// The existing entry is replaced with a copy of qpi, so later changes to the caller's
			// object do not affect this control.
			info = new QPInfo(qpi);
			m_controls[ctrl] = info;

			IQuantityProvidee qpe;
			if ( (qpe = ctrl as IQuantityProvidee) != null)
			{	// specialized handling
				if (!DesignMode) qpe.Specialize(this, info);
            }
			else
			{	// things will work automagically
				TextBox box = ctrl as TextBox;

				// no need to change the ranging if it's a readonly textbox
				if (box != null && box.ReadOnly)
				{	// ranges are just fine to always be valid
					info.MinValue = double.MinValue;
					info.MaxValue = double.MaxValue;
				}
			}
		}

		/// <summary>
		/// Allow inhibition of automatic tooltip creation
		/// </summary>
		/// <param name="ctrl"></param>
		/// <returns></returns>
		[DisplayName("No Tooltip"),
		 Category("Quantity Description"),
		 Description("Inhibit showing the tooltip for this item"),
		DefaultValue(false)]
		public bool GetNoTooltip(Control ctrl)
		{
			return (m_controls.ContainsKey(ctrl)) ? m_controls[ctrl].NoTooltip : false;
		}
		/// <summary>
		/// Allow inhibition of Automatic tool tip creation
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="value"></param>
		public void SetNoTooltip(Control ctrl,bool value)
		{
			if (ctrl == null) return;
			QPInfo qpi = GetQPInfo(ctrl);
			qpi.NoTooltip = value;
			UpdateTooltip(ctrl);
		}
		// Individually update the line of text - used by DataBinding within Formatter/Parser
		public void SetDisplayUnits(Control ctrl,string units)
		{
			if (m_controls.ContainsKey(ctrl))
			{
				m_controls[ctrl].DisplayUnits = units;
			}
		}
		public string DisplayUnits(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) ? m_controls[ctrl].DisplayUnits : string.Empty;
		}
		public void SetDisplayMultiplier(Control ctrl,double value)
		{
			if (m_controls.ContainsKey(ctrl))
			{
				m_controls[ctrl].DisplayMultiplier = value;
			}
		}
		public double DisplayMultiplier(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) ? m_controls[ctrl].DisplayMultiplier : 1.0;
		}
		public void SetDisplayOffset(Control ctrl,double value)
		{
			if (m_controls.ContainsKey(ctrl))
			{
				m_controls[ctrl].DisplayOffset = value;
			}
		}
		public double DisplayOffset(Control ctrl)
		{
			return m_controls.ContainsKey(ctrl) ? m_controls[ctrl].DisplayOffset : 0.0;
		}
		public void SetRange(Control ctrl, double lowLimit, double highLimit)
		{
			if (m_controls.ContainsKey(ctrl))
			{
				m_controls[ctrl].MinValue = lowLimit;
				m_controls[ctrl].MaxValue = highLimit;
				UpdateTooltip(ctrl);
			}
		}

		public void UpdateTooltip(Control ctrl)
		{
			if (ctrl == null) return;
			if (DesignMode || m_tools == null || !m_controls.ContainsKey(ctrl)) return;

			QPInfo info = m_controls[ctrl];
			// IsInRange is recomputed here so the background reflects limits that have just
			// changed.
			info.IsInRange = info.IsBetween(info.RawValue);

			double dv = info.DisplayValue();
			m_tools.SetToolTip(ctrl, QuantityProvider.GetItemTooltip(dv, info));
			FlagBackground(ctrl, info.IsInRange);
        }

		public void UpdateTooltip(DataGridViewColumn dgvColumn)
		{
			if (dgvColumn == null) return;
			if (DesignMode || m_tools == null || !m_dgColumns.ContainsKey(dgvColumn)) return;

			QPInfo qpi = m_dgColumns[dgvColumn];

			DataGridView dgv = dgvColumn.DataGridView;
			for (int index = 0; index < dgv.RowCount; index++)
			{
				DataGridViewCell cell = dgv[dgvColumn.Index, index];
				if (cell.Value == null) continue;

				// Non-null cell values are assumed to be doubles, so any other type throws here.
				double raw = (double)cell.Value;
				QPInfo cellQPI = GetCellQPInfo(cell, qpi);
				cell.ToolTipText = QuantityProvider.GetItemTooltip(qpi.DisplayValue(raw), cellQPI);
				FlagBackground(cell, cellQPI.IsBetween(raw));
			}
		}

		QPInfo GetCellQPInfo(DataGridViewCell cell, QPInfo ColQPInfo)
		{
			// Per-cell settings from the cell Tag are used only when RowsUnique is set on the
			// column, otherwise the column's settings apply.
			if (ColQPInfo.RowsUnique == false) return ColQPInfo;

			return (cell.Tag as QPInfo) ?? ColQPInfo;
		}

		public void SetEmptyPrompt(Control ctrl, string prompt)
		{
			if (m_controls.ContainsKey(ctrl))
				m_controls[ctrl].EmptyPrompt = prompt;
		}

		#region DataGridView-compatible properties

		// Allow values outside the range limits
		[DisplayName("Allow Over-Range"),
		 Category("Quantity Description"),
		 Description("Allow a user to enter a value outside the range limits"),
		DefaultValue(false)]
		public bool GetDGAllowOverRange(DataGridViewColumn dgvColumn)
		{
			return m_dgColumns.ContainsKey(dgvColumn) && m_dgColumns[dgvColumn].AllowOverRange;
		}
		public void SetDGAllowOverRange(DataGridViewColumn dgvColumn, bool allowOverRange)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.AllowOverRange = allowOverRange;
		}
		// Auto allow 0 values
		[DisplayName("Allow Zero"),
		 Category("Quantity Description"),
		 Description("Allow a user to enter a value of zero, even if below the lower limit"),
		DefaultValue(false)]
		public bool GetDGAllowZero(DataGridViewColumn dgvColumn)
		{
			return m_dgColumns.ContainsKey(dgvColumn) && m_dgColumns[dgvColumn].AllowZero;
		}
		public void SetDGAllowZero(DataGridViewColumn dgvColumn, bool allowZero)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.AllowZero = allowZero;
		}

		[DisplayName("Numeric Format String"),
		 Category("Quantity Description"),
		 Description("Determines the formating of the numeric part of the displayed value"),
		 DefaultValue("G5")]
		public string GetDGNumericFormat(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].NumericFormat : "G5";
		}
		public void SetDGNumericFormat(DataGridViewColumn dgvColumn, string numericFormat)
		{
			if (dgvColumn == null) return;

			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.NumericFormat = numericFormat;
		}

		// Same as above, but for columns in a datagridview
		[DisplayName("Maximum Value"),
		 Category("Quantity Description"),
		 Description("The maximum raw value to be allowed by the control"),
		 DefaultValue(double.MaxValue)]
		public double GetDGMaximumValue(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].MaxValue : double.MaxValue;
		}
		public void SetDGMaximumValue(DataGridViewColumn dgvColumn, double value)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.MaxValue = value;

			// update tooltips for all cells in the column

			UpdateTooltip(dgvColumn);
		}
		// second half of maximum field see above
		[DisplayName("Minimum Value"),
		 Category("Quantity Description"),
		 Description("The minimum raw value to be allowed by the control"),
		 DefaultValue(double.MinValue)]
		public double GetDGMinimumValue(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].MinValue : double.MinValue;
		}
		public void SetDGMinimumValue(DataGridViewColumn dgvColumn, double value)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.MinValue = value;
			// update tooltips for all cells in the column
			UpdateTooltip(dgvColumn);
		}

		// index into a particular value row
		/// <summary>
		/// Getting the RawValue stored in a cell of the column
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public double GetDGRawValue(DataGridViewColumn dgvColumn, int row)
		{
			try
			{
				// Any conversion failure, including DBNull or a bad row, gives 0.0.
				double value = Convert.ToDouble(dgvColumn.DataGridView[dgvColumn.Index , row].Value);
				return value;
			}
			catch { }
			return 0.0;
		}

		/// <summary>
		/// Sets the raw value into a cell of the column
		/// </summary>
		/// <param name="row"></param>
		/// <param name="value"></param>
		public void SetDGRawValue(DataGridViewColumn dgvColumn, int row, double value)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = TryGetQPInfo(dgvColumn);

			// Out-of-range rows are ignored silently. A negative row is not checked here.
			if (row >= dgvColumn.DataGridView.RowCount) return;
			DataGridViewCell cell = dgvColumn.DataGridView[dgvColumn.Index, row];
			cell.Value = value;
			if (qpi != null)
			{
				FlagBackground(cell, GetCellQPInfo(cell,qpi).IsBetween(value));
			}
		}

		// an older property that is marked obsolete - but is maintained to support problem in VS (the fix requires .NET 4.0)
		[DefaultValue(UnitsTypes.None)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public UnitsTypes GetA0_DGUnitsType(DataGridViewColumn dgvColumn)
		{
			return GetDGUnitsType(dgvColumn);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetA0_DGUnitsType(DataGridViewColumn dgvColumn, UnitsTypes unitType)
		{
			if (dgvColumn == null) return;
			SetDGUnitsType(dgvColumn, unitType);
		}

		[DisplayName("Unit Type"),
		 Category("Quantity Description"),
		 Description("Provides for raw value to display value translation with localized units"),
		 DefaultValue(UnitsTypes.None)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UnitsTypes GetDGUnitsType(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].UnitsType : UnitsTypes.None;
		}
		// major membership routine for the extender
		public void SetDGUnitsType(DataGridViewColumn dgvColumn, UnitsTypes unitType)
		{
			if (dgvColumn == null) return;
            if (unitType != UnitsTypes.None)
			{	// displaywise - bind the control with new formatting and validation rules
				QPInfo qpi = GetQPInfo(dgvColumn);
				qpi.SetupField( unitType );
			}
			else if (m_dgColumns.ContainsKey(dgvColumn))
			{	// not active any more - remove from the dictionary
				m_dgColumns.Remove(dgvColumn);
			}
		}
		// Allow inhibition of automatic tooltip creation
		[DisplayName("No Tooltip"),
		 Category("Quantity Description"),
		 Description("Inhibit showing the tooltip for this item"),
		DefaultValue(false)]
		public bool GetDGNoTooltip(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].NoTooltip : false;
		}
		public void SetDGNoTooltip(DataGridViewColumn dgvColumn,bool value)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.NoTooltip = value;
			UpdateTooltip(dgvColumn);
		}

		// allow maintenance of a seperate QPI for each cell
		[DisplayName("Unique QP Info"),
		 Category("Quantity Description"),
		 Description("Cell Tag can contain a special QP Info"),
		DefaultValue(false)]
		public bool GetDGRowsUnique(DataGridViewColumn dgvColumn)
		{
			return (m_dgColumns.ContainsKey(dgvColumn)) ? m_dgColumns[dgvColumn].RowsUnique : false;
		}
		public void SetDGRowsUnique(DataGridViewColumn dgvColumn, bool value)
		{
			if (dgvColumn == null) return;
			QPInfo qpi = GetQPInfo(dgvColumn);
			qpi.RowsUnique = value;
			UpdateTooltip(dgvColumn);
		}

		#endregion

		// Individually update the line of text - used by DataBinding within Formatter/Parser
		public void SetDisplayUnits(DataGridViewColumn dgvColumn, string units)
		{
			if (m_dgColumns.ContainsKey(dgvColumn)) m_dgColumns[dgvColumn].DisplayUnits = units;
		}
		public string DisplayUnits(DataGridViewColumn dgvColumn)
		{
			return m_dgColumns.ContainsKey(dgvColumn) ? m_dgColumns[dgvColumn].DisplayUnits : string.Empty;
		}
		public void SetDisplayMultiplier(DataGridViewColumn dgvColumn, double value)
		{
			if (m_dgColumns.ContainsKey(dgvColumn)) m_dgColumns[dgvColumn].DisplayMultiplier = value;
		}
		public double DisplayMultipllier(DataGridViewColumn dgvColumn)
		{
			return m_dgColumns.ContainsKey(dgvColumn) ? m_dgColumns[dgvColumn].DisplayMultiplier : 1.0;
		}
		public void SetDisplayOffset(DataGridViewColumn dgvColumn,double value)
		{
			if (m_dgColumns.ContainsKey(dgvColumn)) m_dgColumns[dgvColumn].DisplayOffset = value;
		}
		public double DisplayOffset(DataGridViewColumn dgvColumn)
		{
			return m_dgColumns.ContainsKey(dgvColumn) ? m_dgColumns[dgvColumn].DisplayOffset : 0.0;
		}
		public void SetRange(DataGridViewColumn dgvColumn, double lowLimit, double highLimit)
		{
			if (m_dgColumns.ContainsKey(dgvColumn))
			{
				m_dgColumns[dgvColumn].MinValue = lowLimit;
				m_dgColumns[dgvColumn].MaxValue = highLimit;
				UpdateTooltip(dgvColumn);
			}
		}

		Dictionary<DataGridViewColumn, QPInfo> m_dgColumns = new Dictionary<DataGridViewColumn, QPInfo>();
		List<DataGridView> m_dgv = new List<DataGridView>();

		#endregion

		#region Construction and Initialization

		/// <summary>
		/// Sets up the default separators and colors
		/// </summary>
		static QuantityProvider()
		{
			OtherSeparators = ".,; ";
		}

		/// <summary>
		/// Affirms construction and launches required initialization.
		/// </summary>
		public QuantityProvider()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Affirms construction and performs initialization.
		/// Can be used as a Component in a programmatic environment.
		/// </summary>
		/// <param name="container"></param>
		public QuantityProvider(IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);

			//
			// Required for designer support.
			//
			InitializeComponent();
		}
		#endregion
		/// <summary>
		/// This property when set specifies what ErrorProvider is to be set to indicate a 
		/// out-of-range condition.
		/// </summary>
		public ErrorProvider Errors
		{
			get
			{
				return m_errors;
			}
			set
			{
				m_errors = value;
			}
		}
		/// <summary>
		/// This property holds tool tip component that gets updated 
		/// </summary>
		public ToolTip Tools
		{
			get
			{
				return m_tools;
			}
			set
			{
				m_tools = value;
			}
		}
        /// <summary>
        /// Change the background color of the passed control to one of these
        /// 1) Normal - assume that the component is a textbox and using the current normal color
        /// 2) picks up the error (alarm) color
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ok"></param>
        public void FlagBackground(Control ctrl, bool ok)
        {
            QPInfo info;
            if (m_controls.TryGetValue(ctrl, out info))
			{
				// The current colour is saved as "normal" only when flagging an alarm. A control
				// already showing the alarm colour keeps its previously saved normal colour.
				if (!ok) info.NormalColor = ctrl.BackColor;
                // A disabled control always shows its normal colour, even when out of range.
                ctrl.BackColor = (ok || !ctrl.Enabled) ? info.NormalColor : AlarmColor;
			}
        }

		/// <summary>
		/// Allow rebinding a color
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="clr"></param>
		public void SetBackground(Control ctrl, Color clr)
		{
			if (ctrl == null) return;
			QPInfo info;
			if (m_controls.TryGetValue(ctrl, out info))
			{
				info.NormalColor = clr;
				if (info.IsInRange) ctrl.BackColor = clr;
			}
			else
			{
				ctrl.BackColor = clr;
			}
		}
		public static void FlagBackground(DataGridViewCell cell, bool ok)
		{
			if (cell == null) return;
			if (ok)
			{
				cell.Style.BackColor = cell.DataGridView.Columns[cell.ColumnIndex].CellTemplate.Style.BackColor;
				cell.Style.SelectionBackColor = cell.DataGridView.Columns[cell.ColumnIndex].CellTemplate.Style.SelectionBackColor;
			}
			else
			{
				cell.Style.BackColor = QuantityProvider.AlarmColor;
				cell.Style.SelectionBackColor = QuantityProvider.AlarmColorSelectedCell;
			}
		}
        public bool AreOK()
        {
            bool bARF = true;	// assume all is fine
            foreach (KeyValuePair<Control, QPInfo> item in m_controls)
            {
                if (item.Value.UnitsType != UnitsTypes.None && (item.Key is TextBox || item.Key is ComboBox))
                {						// only concern ourselves with controls who's range is being maintained
					// Disabled text and combo boxes count as OK whatever their value.
					bool ok = !item.Key.Enabled;	// it is OK if we are not in use
					if (!ok) ok = item.Value.IsInRange;
                    bARF &= ok;
					this.FlagBackground(item.Key, ok);
                }
			}
			foreach (KeyValuePair<DataGridViewColumn, QPInfo> item in m_dgColumns)
			{
				// only concern ourselves with grids that are in use
				DataGridViewColumn column = item.Key;
				if (column != null && column.DataGridView != null && column.DataGridView.Enabled)
				{
					bARF &= IsOK(column);
				}
			}
			
			return bARF;	
        }

		public bool IsOK(DataGridViewColumn column)
		{
			if (column == null) return false;

			DataGridView dgv = column.DataGridView;
			int index = column.Index;
			foreach (DataGridViewRow dgvRow in dgv.Rows)
			{
				if (dgvRow.IsNewRow) continue;
				// Range state is read back from the alarm colour painted by FlagBackground.
				// Changing AlarmColor after cells are painted makes this test miss them.
				if (dgvRow.Cells[index].Style.BackColor == AlarmColor) return false; // no sense checking more
			}
			return true;
		}
        /// <summary>
        /// Provides the means for a control to essentially re-check itself for out of range
        /// Note one could use SetRawValue( Control,GetRawValue()) to do same thing.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public bool IsOK(Control ctrl)
        {
            if (ctrl == null) return false;
            // This registers an unknown control with default settings instead of returning false.
            QPInfo info = GetQPInfo(ctrl);
            bool ok = info.IsInRange;
			FlagBackground(ctrl, ok);
			return ok;
        }

		#region Special Binding to Pressure Units

		/// <summary>
		/// Bind controls to receive notification of changes in pressure units and to 
		/// republish tooltips.  Cheaper to do this at the control level than at the overall display
		///</summary>
		public void StartupBinding()
		{
			if (DesignMode) return;

			// register as a listener for changes to the pressure display units.
			Units.Notifier.PropertyChanged += new PropertyChangedEventHandler(OnChangedPressureUnits);

			// prepare group control for use - created anew since Container may have been torn down
			m_tools = (Container != null) ? new ToolTip(Container) : new ToolTip();
			m_tools.AutoPopDelay = Utility.GetConfigSetting<int>("ToolAutoPopDelay", 10000);
			m_tools.InitialDelay = Utility.GetConfigSetting<int>("ToolInitialDelay", 100);
			m_tools.ReshowDelay = Utility.GetConfigSetting<int>("ToolReshowDelay", 50);

			foreach (KeyValuePair<Control, QPInfo> item in m_controls)
			{	// start up all active controls
				if (item.Value.UnitsType != UnitsTypes.None)
				{
					StartupBinding(item.Key);
				}
			}
			foreach (KeyValuePair<DataGridViewColumn, QPInfo> item in m_dgColumns)
			{	// start up all active controls
				if (item.Value.UnitsType != UnitsTypes.None)
				{
					// coalesce all the controls to edit delegates for those active
					if (!m_dgv.Contains(item.Key.DataGridView)) m_dgv.Add(item.Key.DataGridView);
				}
			}
			// activate all the datagridviews - ie register to be able to format/parse cell values
			foreach (DataGridView dgv in m_dgv)
			{
				dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(QDGCellFormatting);
				dgv.CellParsing += new DataGridViewCellParsingEventHandler(QDGCellParsing);
			}
		}
		/// <summary>
		/// Set up for control format and parsing
		/// </summary>
		/// <param name="ctl"></param>
		public void StartupBinding(Control ctl)
		{
			if (ctl == null) return;
			// IQuantityProvidee controls handle their own formatting through Specialize, so they
			// get no binding handlers here.
			if (ctl is IQuantityProvidee) return;

			QPInfo info = TryGetQPInfo(ctl);
			if (info == null) return;

			info.BindToControl(ctl);
			
			// hook the formatting when we get a binding to a control
			Binding bds = ctl.DataBindings["Text"];
			// Format and Parse hooks apply only when the Text property is data-bound. An unbound
			// text box gets just the enabled-state recheck.
			if (bds != null)
			{
				bds.Format += new ConvertEventHandler(QFormatter);
				bds.Parse += new ConvertEventHandler(QParser);
			}
			ctl.EnabledChanged += new EventHandler(ctl_EnabledChanged);
		}

		void ctl_EnabledChanged(object sender, EventArgs e)
		{
			IsOK(sender as Control);
		}

		/// <summary>
		/// Remove the bindings to this component from everywhere so subsequent
		/// Dispose will be very quick.
		/// </summary>
		public void ShutdownBinding ()
		{
			Units.Notifier.PropertyChanged -= new PropertyChangedEventHandler(OnChangedPressureUnits);

			if (m_tools != null)
			{
				m_tools.Dispose();
				m_tools = null;
			}
			if (m_controls != null)
			{
				foreach (KeyValuePair<Control, QPInfo> item in m_controls)
				{	// close up all active controls
					if (item.Value.UnitsType != UnitsTypes.None)
					{
						ShutdownBinding(item.Key);
					}
				}
				m_controls.Clear();
				// Setting the field to null makes later per-control calls that use m_controls
				// fail. This method is meant only as teardown before Dispose.
				m_controls = null;
			}
			if (m_dgv != null)
			{	// shutdown the datagridviews
				foreach (DataGridView dgv in m_dgv)
				{
					dgv.CellFormatting -= new DataGridViewCellFormattingEventHandler(QDGCellFormatting);
					dgv.CellParsing -= new DataGridViewCellParsingEventHandler(QDGCellParsing);
				}
				m_dgv.Clear();
				m_dgColumns.Clear();
			}
		}

		/// <summary>
		/// Teardown for Juicy controls
		/// </summary>
		/// <param name="ctl"></param>
		private void ShutdownBinding(Control ctl)
		{
			ctl.EnabledChanged -= new EventHandler(ctl_EnabledChanged);

			if (!(ctl is TextBox) && !(ctl is ComboBox))
				return;

			// should not be any other tooltips as this is part of the group annihilation
			if (m_tools != null) m_tools.SetToolTip(ctl, string.Empty);

			if (ctl is TextBox)
			{
				ctl.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
				ctl.Validated -= new EventHandler(tb_Validated);
			}

			// remove the handlers to break possible event overhead during dispose
            Binding bds = ctl.DataBindings["Text"];
            if (bds != null)
            {
                bds.Format -= new ConvertEventHandler(QFormatter);
                bds.Parse -= new ConvertEventHandler(QParser);
                // All data bindings on the control are removed, not only the Text binding hooked
                // here.
                ctl.DataBindings.Clear();
            }
		}

		/// <summary>
		/// Refresh tooltip display when formatting changes
		/// </summary>
		private void OnChangedPressureUnits(object sender, PropertyChangedEventArgs e)
		{
			// annoyingly, must be here in order to ensure that all subsequent
			// method calls are valid with proper controls if this is called
			// from a designer
			// not getting a lot of traffic - so don't worry about speed
			if (m_controls.Count > 0)
			{
				// Notifications from a non-UI thread are dropped. Only the first control or grid
				// is tested, on the assumption that all share one UI thread.
				if (m_controls.First().Key.InvokeRequired) return;
			}
				
			if (m_dgv.Count > 0 && m_dgv[0].InvokeRequired) return;

			foreach (KeyValuePair<Control, QPInfo> item in m_controls)
			{
				if (item.Key is TextBox || item.Key is ComboBox)
				{
					// Only pressure-based fields are re-notified, because the pressure display
					// units are the only units this listener tracks.
					if (item.Value.UnitsType == UnitsTypes.Pressure || item.Value.UnitsType == UnitsTypes.RateOfPressure)
					{
						item.Value.NotifyPropertyChanged("PU");
					}
				}
			}
			foreach (KeyValuePair<DataGridViewColumn, QPInfo> item in m_dgColumns)
			{
				if (item.Value.UnitsType == UnitsTypes.Pressure || item.Value.UnitsType == UnitsTypes.RateOfPressure)
				{
					item.Value.NotifyPropertyChanged("PU");
				}
			}

		}

		#endregion

		/// <summary>
		/// Event handler supporting display version of numeric value for each textbox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void QFormatter(object sender, ConvertEventArgs e)
		{
			// for the binding source to set the displayed value
			Binding bds = (sender as Binding);

			Control cText = bds.Control;
			// This throws if the control was removed from m_controls while its binding remained.
			QPInfo info = m_controls[cText];
			if (!info.IsValid)
			{	// wrong string across field on binding -- select it then alert the user in some way
				cText.Select();
				System.Console.Beep();
				// The flag is cleared after one alert so the same bad entry beeps only once.
				info.IsValid = true;	// clear for the next time around (?)
			}
			if (e.DesiredType != typeof(String)) return;

			// The bound source is assumed to deliver a double, so any other type throws here.
			double dap = (double)e.Value;
			double dv = info.DisplayValue(dap);

			e.Value = info.FormatDisplay(dap, true);

			// update the tooltip
            m_tools.SetToolTip(cText, QuantityProvider.GetItemTooltip(dv, info));

		}

		public static string QFormat(double rawValue,QPInfo info,bool showUnits=true)
		{
			return info.FormatDisplay(rawValue, showUnits);
		}

		/// <summary>
		/// Return a string used to mark a control with the range limits
		/// </summary>
		/// <param name="displayValue"></param>
		/// <param name="info"></param>
		/// <returns></returns>
		public static string GetItemTooltip(double displayValue, QPInfo info, bool showValue = true)
		{
			if (info.NoTooltip) return string.Empty;

			string sLimits = string.Empty;
			bool showLimits = false;

			// we only show limits if we know what units are being used
			if (info.MinValue > double.MinValue)
			{
				if (info.AllowZero)
				{
					// With AllowZero and a positive minimum, zero is listed as an extra permitted
					// value, e.g. "0; 5 ≤ psi ≤ 100".
					if (info.MinValue > 0) sLimits = "0; ";
				}
					
				sLimits += info.FormatDisplay(info.MinValue, false, "G7") + (info.AboveLowerLimit ? " < " : i18N.LESSorEQUAL);
				showLimits = true;
			}
			if (info.DisplayUnits.Length <= 0) sLimits += "...";
			else
			{
				sLimits += info.DisplayUnits;
				showLimits = true;	// no point in doing this test twice
			}

			if (info.MaxValue < double.MaxValue)
			{
				sLimits += i18N.LESSorEQUAL + info.FormatDisplay(info.MaxValue, false, "G7");
				showLimits = true;
			}

			if(!showValue) return sLimits;

			string sTipData = displayValue.ToString("G13");
			// NaN marks an empty entry, and the prompt replaces "NaN" only when empties are
			// allowed.
			if (double.IsNaN(displayValue) && info.AllowEmpty)
			{
				sTipData = info.EmptyPrompt;
			}

			if (showLimits)
			{
				sTipData += Environment.NewLine + sLimits;
			}
			if (info.ProhibitDecimal)
			{
				sTipData += Environment.NewLine + i18N.IntegerOnly;
			}
			return(sTipData);
		}
		/// <summary>
		/// Core bits of handling string to soft value conversion with validation
		/// This is the core of all the validation occurring within this component
		/// This usually occurs after changes to the contents of a textbox and focus
		/// changes to another control or component.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void QParser(object sender, ConvertEventArgs e)
		{
			// only okay for types doubles
			if (e.DesiredType != typeof(double)) return;

			// get the info associated with this control
			Control cText = (sender as Binding).Control;
			QPInfo info = m_controls[cText];

			string sUnits = string.Empty;
			string displayValue = ((string)e.Value).Trim();

			if (info.AllowEmpty)
			{
				if (string.IsNullOrEmpty(displayValue) || string.Compare(displayValue, info.EmptyPrompt, true) == 0)
				{	// empty entry - store NOT A NUMBER and show the prompt
					// StateChanged is raised only when a number is replaced by empty, not when the
					// field was already empty.
					bool wasSet = !double.IsNaN(info.RawValue);
					e.Value = double.NaN;
					info.RawValue = double.NaN;
					if (wasSet) OnStateChanged();
					// The text is replaced with the prompt so the empty field shows EmptyPrompt
					// instead of a blank.
					cText.Text = info.EmptyPrompt;
					return;
				}
			}
			Match m = s_regexNumber.Match(displayValue);
			if (m.Success)
			{
				// Split with a count of 2 keeps everything after the numeric prefix as the units
				// text, including any further spaces.
				sUnits = s_regexNumber.Split(displayValue, 2)[1].Trim();
				displayValue = m.Value.Trim();
			}
			// When no units are typed, the displayed units are assumed. The value is then only
			// un-scaled by the offset and multiplier and never sent through Units.ConvertUnits.
			if (sUnits.Length <= 0) sUnits = info.DisplayUnits;

			// An empty string is left in e.Value on failure, so a rejected entry never reaches the
			// bound source as a number.
			e.Value = string.Empty;
			double result;
			info.IsValid = double.TryParse(FixNumericString(displayValue), out result);
			if (info.IsValid)
			{
				if (!string.IsNullOrEmpty(sUnits) && string.Compare(sUnits, info.DisplayUnits, true) != 0)
				{
					info.IsValid = Units.ConvertUnits(ref result, sUnits, info);
				}
				else
				{
					// put the soft value back in "native" pressure units
					result = (result - info.DisplayOffset) / info.DisplayMultiplier;
				}
			}

			// check if the value is outside the range of validity
			bool inRange = info.IsBetween(result);
			// An out-of-range value is still stored when over-range is allowed, but IsValid is
			// cleared afterwards anyway. The next QFormatter pass then selects the field and
			// beeps.
			if (!info.AllowOverRange) info.IsValid &= inRange;

			// The dirty flag is computed against the old RawValue before it is overwritten, so
			// StateChanged fires only on a real change. A NaN RawValue never compares equal, so it
			// always counts as dirty.
			bool dirty = !(info.RawValue == result);
			if (info.IsValid)
			{
				e.Value = result;
				info.RawValue = result;
				this.FlagBackground(cText, inRange);
			}
			info.IsValid &= inRange;
			if (dirty) OnStateChanged();
		}

		public static double QParse(string input,QPInfo info,out bool isValid)
		{
			string sUnits = string.Empty;
			string displayValue = input.Trim();

			// Unlike QParser, empty input is detected regardless of AllowEmpty. It returns NaN,
			// and isValid reflects AllowEmpty.
			if(string.IsNullOrEmpty(displayValue) || string.Compare(displayValue,info.EmptyPrompt,true) == 0)
			{	// check if this is NOT A NUMBER (or future other special empty values)
				isValid = info.AllowEmpty;
				return double.NaN;	// yep....
			}
			Match m = s_regexNumber.Match(displayValue);
			if (m.Success)
			{
				sUnits = s_regexNumber.Split(displayValue, 2)[1].Trim();
				displayValue = m.Value.Trim();
			}
			if(sUnits.Length <= 0) sUnits = info.DisplayUnits;
						
			double result;
			isValid = double.TryParse(FixNumericString(displayValue), out result);
			if (!isValid) return double.NaN;

			if (!string.IsNullOrEmpty(sUnits) && string.Compare(sUnits,info.DisplayUnits,true) != 0)
			{
				isValid = Units.ConvertUnits(ref result, sUnits, info);
				// A failed unit conversion returns the partly converted number with isValid false.
				// Callers must check the flag before using the result.
				if (!isValid) return result;
			}
			else
			{
				// put the soft value back in "native" pressure units
				result = (result - info.DisplayOffset) / info.DisplayMultiplier;
			}

			// check if the value is outside the range of validity
			bool inRange = info.IsBetween(result);

			// An out-of-range result is still returned, with isValid cleared unless over-range is
			// allowed.
			if (!info.AllowOverRange) isValid &= inRange;		// flag invalid only for hard failures

			return result;
		}
		/// <summary>
		/// Component for formatting the cell on the way out
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void QDGCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e == null || e.Value == null || e.ColumnIndex < 0) return;
			DataGridView dgv = sender as DataGridView;

			DataGridViewColumn dgvColumn = dgv.Columns[e.ColumnIndex];
			QPInfo qpi;
			if (m_dgColumns.TryGetValue(dgvColumn, out qpi))
			{
				if (qpi.UnitsType != UnitsTypes.None)
				{
					DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
					// A non-double value is shown as the cell's own value, unformatted and without
					// range flagging.
					if (e.Value.GetType() != (typeof(double)))
					{	// so fix the datatype in the cell
						e.Value = cell.Value;
						e.FormattingApplied = true;
						return;
					}
					double raw = (double)e.Value;

					QPInfo cellQPI = GetCellQPInfo(cell, qpi);
					double value = cellQPI.DisplayValue(raw);
					// Grid cells show only the number in NumericFormat, with no units suffix,
					// unlike QFormatter which passes true for showUnits.
					e.Value = value.ToString(cellQPI.NumericFormat);	// use the Format Specifier
					FlagBackground(cell,cellQPI.IsBetween(raw));
					cell.ToolTipText = QuantityProvider.GetItemTooltip(value, cellQPI);
					e.FormattingApplied = true;
				}
			}
		}
		/// <summary>
		/// Component for parsing new user entered cell value to be the raw data
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void QDGCellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
			if (e == null || e.Value == null || e.ColumnIndex < 0) return;
			DataGridView dgv = sender as DataGridView;

			DataGridViewColumn dgvColumn = dgv.Columns[e.ColumnIndex];
			QPInfo qpi;
			if (m_dgColumns.TryGetValue(dgvColumn, out qpi))
			{
				if (qpi.UnitsType != UnitsTypes.None)
				{
					string sUnits = string.Empty;
					string displayValue = ((string)e.Value).Trim();
					double value;
					Match m = s_regexNumber.Match(displayValue);
					if (m.Success)
					{
						sUnits = s_regexNumber.Split(displayValue, 2)[1].Trim();
						displayValue = m.Value.Trim();
					}

					bool dirty = false;
					bool inRange = true;

					DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
					QPInfo cellQPI = GetCellQPInfo(cell, qpi);
					// This cast assumes the cell holds a double or null. QDGCellFormatting only
					// formats double values, so other types fail here.
					double? current = (double?)cell.Value;
					if (double.TryParse(FixNumericString(displayValue), out value))
					{
						if (string.IsNullOrEmpty(sUnits))
						{
							// put the soft value back in "native" pressure units
							value = (value - cellQPI.DisplayOffset) / cellQPI.DisplayMultiplier;
						}
						else
						{
							// if the conversion does not work....
							if (!Units.ConvertUnits(ref value, sUnits, cellQPI))
								value = current ?? cellQPI.MinValue;	// put something/anything in no matter what
						}

						inRange = cellQPI.IsBetween(value);
						// A rejected out-of-range entry falls back to the previous cell value, or
						// to MinValue for a new cell. It is not left unparsed.
						if (!inRange && !cellQPI.AllowOverRange) value = current ?? cellQPI.MinValue;	// correct the error with a bogus value
						e.Value = value;
						// Comparing with a null current always gives true, so a first entry always
						// marks the row dirty.
						dirty = (value != current);

					}
					else if (current == null)
					{
						// A cell with no previous value that gets unparseable text is given
						// MinValue. The grid never keeps the raw string in a double column.
						e.Value = cellQPI.MinValue;// something in change any way
						dirty = true;
					}
					else
					{
						e.Value = current.Value;
					}
					e.ParsingApplied = true;
					if (dirty)
					{
						FlagBackground(cell, inRange);
						OnStateChanged();
					}
				}
			}
		}

		#region Disposal and teardown

		/// <summary>
		/// Sets the component to ground state
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				ShutdownBinding();

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
		}
		#endregion
		#region Event and Event method for relaying state dirty behavior
		public event EventHandler<EventArgs> StateChanged;
		protected virtual void OnStateChanged()
		{
			OnStateChanged(EventArgs.Empty);
		}
		protected virtual void OnStateChanged(EventArgs e)
		{
			EventHandler<EventArgs> ms=StateChanged;
			// Handlers run synchronously on the raising thread, and exceptions return to the raiser.
			if (ms != null) ms(this, e);
		}
		#endregion
		/// <summary>
		/// Control for replacing a given control's info
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="newInfo"></param>
		public void ApplyNewInfo(Control ctrl,QPInfo newInfo)
		{
			// Only controls that are already registered are updated. An unknown control is
			// ignored.
			QPInfo info = TryGetQPInfo(ctrl);
			if (info == null) return;
			// this has to adjust a part of the info object to make it conform and OK
			info.UnitsType = newInfo.UnitsType;
			info.AllowEmpty = newInfo.AllowEmpty;
			info.AllowOverRange = newInfo.AllowOverRange;
			info.AllowZero = newInfo.AllowZero;
			info.DisplayMultiplier = newInfo.DisplayMultiplier;
			info.DisplayOffset = newInfo.DisplayOffset;
			info.DisplayUnits = newInfo.DisplayUnits;
			info.EmptyPrompt = newInfo.EmptyPrompt;
			info.MaxValue = newInfo.MaxValue;
			info.MinValue = newInfo.MinValue;
			info.NoTooltip = newInfo.NoTooltip;
			info.NumericFormat = newInfo.NumericFormat;
			info.RawUnits = newInfo.RawUnits;
			// Changing ProhibitDecimal goes through the setter so the key and validation handlers
			// are attached or removed. The other fields are copied directly.
			if (info.ProhibitDecimal != newInfo.ProhibitDecimal) SetProhibitDecimal(ctrl, newInfo.ProhibitDecimal);
		}
		
		#region static data used for parsing PC strings for units and then normalizing numeric parts of naive entries
        // simple accessor for separators option -- if changed, have to redo the Regular Expressions
        public static string OtherSeparators
        {
            get { return s_otherSeparators; }
            set
            {
                // The characters assigned here, plus 'E' and 'e', are blocked by tb_KeyPress on
                // integer-only text boxes. This keeps exponent notation out of those fields.
                s_forbiddenCharacters = value + "Ee";
                // The current culture's decimal separator is stripped from the alternates, so the
                // remaining characters are always rewritten to that separator. With ".,; " under a
                // culture using ".", FixNumericString turns "1,5" into "1.5".
                s_otherSeparators = (value == null)?string.Empty :value.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, string.Empty);

                // When no alternate separators remain, this stays null and FixNumericString
                // returns its input unchanged.
                s_regexSeparators = (string.IsNullOrEmpty(s_otherSeparators)) ? null : new Regex("[" + s_otherSeparators + "]",RegexOptions.Compiled);

                // This pattern matches the leading numeric run of an entry, so "12.5 psi" gives
                // "12.5" and the remainder " psi" is read as units. The pattern is built from the
                // culture at the moment this setter runs, and the static constructor sets it once.
                s_regexNumber =
                    new Regex("^[" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + s_otherSeparators + "0-9eE+-]+",RegexOptions.Compiled);
            }
		}
		// format the raw string from a textbox in such a way that it can be converted into a valid numeric
		protected static string FixNumericString(string s)
        {
            if (string.IsNullOrEmpty(s) || s_regexSeparators == null) return s;
            // Only the first alternate separator is replaced, so "1,234,5" becomes "1.234,5" under
            // a "." culture. TryParse then decides whether the result is a valid number.
            return s_regexSeparators.Replace(s, System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, 1);
		}
		// separators and character lists
        static string s_otherSeparators;
        static string s_forbiddenCharacters;

        static Regex s_regexNumber;
        static Regex s_regexSeparators;

        #endregion
	}
}
