/*
 * A modal dialog that calibrates a column's length or its diameter from a measured holdup time.
 * The constructor loads the gas list and the GC conditions, then ReCalculate runs each time an
 * input changes or validates. ReCalculate predicts a holdup from the column's present dimensions
 * and sets the holdup box's range. It then asks FlowEngine.CalibrateColumn to solve for new
 * dimensions, stages them in m_newLength and m_newDiameter, and shows them in a two-column table.
 * The passed ColumnDescription is written only in btnOk_Click, so Cancel or closing the window
 * leaves it untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.ColumnDB
{	
	public class ColCalHoldup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns OK only through btnOk_Click, which has already copied the solved length and
		/// diameter into info; any other close leaves info unchanged.
		/// </summary>
		public static System.Windows.Forms.DialogResult CalibrateHoldup(CalibrationModeID mode, ColumnDescription info, CalibrationConditions conditions)
		{
			ColCalHoldup self = new ColCalHoldup(mode, info, conditions);
			return self.ShowDialog();
		}

		/// <summary>
		/// Row indexes into CalculationTable; the constructor sets RowCount to 3 to match.
		/// </summary>
		private enum CalcRow
		{
			Length,
			Diameter,
			Holdup
		}

		private CalibrationModeID m_mode;
		private ColumnDescription m_colInfo;
		/// <summary>
		/// Staged results: ReCalculate resets them to the stored calculated values and then
		/// replaces them with the solver's output; btnOk_Click commits them.
		/// </summary>
		private double m_newDiameter;
		private double m_newLength;

		#region private

		private ColCalHoldup()
		{}

		/// <summary>
		/// Lists every GasType name except Unknown and selects the one matching gasChosen. Setting
		/// SelectedIndex raises SelectedIndexChanged, which is wired to Field_Validated, so this
		/// also triggers a recalculation.
		/// </summary>
		private void LoadGasChoices(GasType gasChosen)
		{
			cboGasType.Items.Clear();

			foreach (string gt in System.Enum.GetNames(typeof(GasType)))
			{
				if (gt != GasType.Unknown.ToString())
				{
					int i = cboGasType.Items.Add(gt);

					if(gt == gasChosen.ToString())
					{
						cboGasType.SelectedIndex = i;
					}
				}
			}

			// When gasChosen is Unknown or has no match, the first listed gas is selected instead.
			if (cboGasType.SelectedIndex < 0)
			{
				cboGasType.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Order matters: the rows must exist before SetCurrentRow indexes them, and the provider
		/// is bound before raw values are set. The final Field_Validated call fills the table once
		/// every input is loaded.
		/// </summary>
		private ColCalHoldup(CalibrationModeID mode, ColumnDescription colInfo, CalibrationConditions conditions)
		{
			InitializeComponent();
            Lucid.StyleForm(this);

            Lucid.SetAppearance( chkVacuum, btnCancel, btnOk);
            Lucid.SetAppearance( tbHoldUpTime, tbPressureIn, tbPressureOut, tbTemp);
            Lucid.SetAppearance( cboGasType, gbGCConditions, CalculationTable);            

			m_mode = mode;
			m_colInfo = colInfo;
			CalculationTable.RowCount = 3;
			CalculationTable.Rows[(int)CalcRow.Length].HeaderCell.Value = Lookup18N.LENGTH;
			CalculationTable.Rows[(int)CalcRow.Diameter].HeaderCell.Value = Lookup18N.DIAMETER;
			CalculationTable.Rows[(int)CalcRow.Holdup].HeaderCell.Value = Lookup18N.Holdup;
			SetCurrentRow();

			// Any mode other than DIAMETER_ONLY is treated as a length calibration here and in
			// ReCalculate.
			Text = mode == CalibrationModeID.DIAMETER_ONLY ? Lookup18N.CalcDiameter : Lookup18N.CalcLength;
			chkVacuum.Text = Lookup18N.VACUUM;

            qtyProvider.StartupBinding();
            LoadGasChoices( conditions.Gas ); 

            try
            {
                qtyProvider.SetRawValue( tbTemp, conditions.Temperature );
                qtyProvider.SetRawValue( tbPressureIn, conditions.InletP );
                qtyProvider.SetRawValue( tbPressureOut, conditions.OutletP );
                chkVacuum.Checked = conditions.OutletIsVacuum;
                Field_Validated(this,EventArgs.Empty);
            }
            catch
            {
                MessageBox.Show( Lookup18N.CAL_ERR_UnableToAccessGC);
            }
        }

		private void btnOk_Click(object sender, EventArgs e)
		{
            // The commit is refused while the quantity provider reports an invalid field; the
            // dialog stays open.
            if (!qtyProvider.AreOK())
            {
                return;
            }
			m_colInfo.CalculatedDiameter = m_newDiameter;
			m_colInfo.CalculatedLength = m_newLength;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Enum.Parse throws on a null or unknown name; ReCalculate catches this and disables OK.
		/// </summary>
		private Agilent.Analytical.UIShared.GasType IdentifyGas(string name)
		{
			GasType Gas;
			Gas = (Agilent.Analytical.UIShared.GasType)System.Enum.Parse( typeof(Agilent.Analytical.UIShared.GasType), name);
			return Gas;
		}

		/// <summary>
		/// The calculated length is used only when the mode includes length and the value is
		/// positive. For example, DIAMETER_ONLY with CalculatedLength 29.8 returns NominalLength.
		/// </summary>
		public static double ColumnLength(ColumnDescription info)
		{
			if ((info.CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER) || (info.CalibrationMode == CalibrationModeID.LENGTH_ONLY))
			{
				if (info.CalculatedLength > 0.0)
				{
					return info.CalculatedLength;
				}
			}
			return info.NominalLength;
		}

		public static double ColumnDiameter(ColumnDescription info)
		{
			if ((info.CalibrationMode == CalibrationModeID.LENGTH_AND_DIAMETER) || (info.CalibrationMode == CalibrationModeID.DIAMETER_ONLY))
			{
				if (info.CalculatedDiameter > 0.0)
				{
					return info.CalculatedDiameter;
				}
			}
			return info.NominalDiameter;
		}

		/// <summary>
		/// Recomputes the whole table from the current inputs. It is called from Field_Validated
		/// for every input event, so it must tolerate partly filled fields.
		/// </summary>
		private void ReCalculate()
		{
		    try
			{
                double InletPressure = qtyProvider.GetRawValue(tbPressureIn);

                double OutletPressure = qtyProvider.GetRawValue(tbPressureOut);
				// The adjusted outlet pressure feeds every holdup call, the equal-pressure check
				// and the solver below.
				if (chkVacuum.Checked)
				{
					OutletPressure -= FlowEngine.PNTP;
				}

                double Temp = qtyProvider.GetRawValue(tbTemp);
                
                GasType Gas = IdentifyGas((string)cboGasType.SelectedItem);

                // Predicted holdup, using the effective dimensions from ColumnLength and
                // ColumnDiameter.
                double holdup = FlowEngine.ColumnHoldup(InletPressure, OutletPressure, Temp, ColumnLength(m_colInfo), ColumnDiameter(m_colInfo), m_colInfo.FilmThickness, Gas);

                double minHoldVal;
				double maxHoldVal;
				// The holdup range comes from the nominal dimensions shifted by the ColCalMain
				// limits. For diameter, the adjustment is a fraction of nominal: with nominal 0.25
				// and s_maxDiamChange 0.1, the bounds are computed at 0.275 for the minimum and
				// 0.225 for the maximum. For length, s_maxLengthAdjust is an absolute offset.
				if(m_mode == CalibrationModeID.DIAMETER_ONLY)
				{
                    double adjustment = (double)ColCalMain.s_maxDiamChange * m_colInfo.NominalDiameter;

					minHoldVal = FlowEngine.ColumnHoldup( InletPressure, OutletPressure, Temp, m_colInfo.NominalLength, m_colInfo.NominalDiameter + adjustment, m_colInfo.FilmThickness, Gas);

                    maxHoldVal = FlowEngine.ColumnHoldup( InletPressure, OutletPressure, Temp, m_colInfo.NominalLength, m_colInfo.NominalDiameter - adjustment, m_colInfo.FilmThickness, Gas );

				}
                else
				{
					double adjustment = ColCalMain.s_maxLengthAdjust;

                    minHoldVal = FlowEngine.ColumnHoldup( InletPressure, OutletPressure, Temp, m_colInfo.NominalLength - adjustment, m_colInfo.NominalDiameter, m_colInfo.FilmThickness, Gas );

                    maxHoldVal = FlowEngine.ColumnHoldup( InletPressure, OutletPressure, Temp, m_colInfo.NominalLength + adjustment, m_colInfo.NominalDiameter, m_colInfo.FilmThickness, Gas );
				}
				qtyProvider.SetRange(tbHoldUpTime, minHoldVal, maxHoldVal);
				// Over-range is allowed in the holdup box; it is the limit check after the solver
				// that disables OK.
				qtyProvider.SetAllowOverRange(tbHoldUpTime, true);

				// If the method returns early or the solver fails, these stay at the stored
				// calculated values.
				m_newDiameter = m_colInfo.CalculatedDiameter;
				m_newLength = m_colInfo.CalculatedLength;

                double MeasuredHoldup = qtyProvider.GetRawValue(tbHoldUpTime);
                // A non-positive or rejected entry is replaced by the predicted holdup and written
                // back, so the first pass seeds the box.
                if (MeasuredHoldup <= 0.0)
				{  // Maybe qty provider rejected an incorrect value.
					MeasuredHoldup = holdup;
					qtyProvider.SetRawValue(tbHoldUpTime, holdup);
				}

				// The Current column shows the stored calculated length and diameter (not the
				// nominal fallback), alongside the predicted holdup.
				CalculationTable[Current.Index,(int)CalcRow.Length].Value = Units.RawToFormat(m_newLength, UnitsTypes.LongLengths, true, null);
                CalculationTable[Current.Index, (int)CalcRow.Diameter].Value = Units.RawToFormat(m_newDiameter, UnitsTypes.ShortLengths, true, null);
				CalculationTable[Current.Index, (int)CalcRow.Holdup].Value = Units.RawToFormat(holdup, UnitsTypes.Time, true, null);

				CalculationTable[Calculated.Index, (int)CalcRow.Holdup].Value = Units.RawToFormat(MeasuredHoldup, UnitsTypes.Time, true, null);

				// With equal pressures the solver is skipped, so the Calculated length and
				// diameter cells and OK keep their previous state.
				if (QPInfo.ApproximatelyEqual(InletPressure, OutletPressure))
				{  // just a compensation check
					return;
				}

                double L_Result, D_Result;
				// The solver starts from the stored calculated dimensions and solves for the
				// diameter (DFROMH) or the length (LFROMH) from MeasuredHoldup.
				if (FlowEngine.CalibrateColumn(out L_Result,
                                               out D_Result,
                                               InletPressure,
                                               OutletPressure,
                                               Temp,
                                               m_colInfo.CalculatedLength,
                                               m_colInfo.CalculatedDiameter,
                                               m_colInfo.FilmThickness,
                                               Gas,
                                               FlowEngine.PNTP,
                                               0.0d,
                                               MeasuredHoldup,
                                               m_mode == CalibrationModeID.DIAMETER_ONLY ? FlowEngine.CalibrationMode.DFROMH : FlowEngine.CalibrationMode.LFROMH))
				{
                    m_newLength = L_Result;
                    m_newDiameter = D_Result;
					// All three limits are checked in either mode. With nominal length 30 and a
					// hypothetical s_maxLengthAdjust of 1, a result of 31.5 fails. The diameter
					// limit is relative: |new − nominal| / nominal must not exceed
					// s_maxDiamChange.
					if ((Math.Abs(m_newLength - m_colInfo.NominalLength) > ColCalMain.s_maxLengthAdjust) || (ColCalMain.MinimumColumnLength(m_colInfo.NominalLength) > m_newLength) || (Math.Abs(m_newDiameter - m_colInfo.NominalDiameter)/m_colInfo.NominalDiameter > ColCalMain.s_maxDiamChange))
					{
						btnOk.Enabled = false;
						// Only the cell for the dimension being solved is highlighted, and it is
						// reset to the normal color when the result is back within limits.
						CalculationTable[Calculated.Index, (int)(m_mode == CalibrationModeID.DIAMETER_ONLY ? CalcRow.Diameter : CalcRow.Length)].Style.BackColor = Color.LightYellow;
					}
					else
					{
						btnOk.Enabled = true;
						CalculationTable[Calculated.Index, (int)(m_mode == CalibrationModeID.DIAMETER_ONLY ? CalcRow.Diameter : CalcRow.Length)].Style.BackColor = SystemColors.Control;
					}
					CalculationTable[Calculated.Index, (int)CalcRow.Length].Value = Units.RawToFormat(m_newLength, UnitsTypes.LongLengths, true, null);
                    CalculationTable[Calculated.Index, (int)CalcRow.Diameter].Value = Units.RawToFormat(m_newDiameter, UnitsTypes.ShortLengths, true, null);
				}
				else
				{ // if we can't calculate it, then probably it's inconsistent with our assumptions
					// The Calculated dimension cells keep their earlier text, and OK keeps its
					// earlier state.
					MessageBox.Show(Lookup18N.CAL_ERR_CantCalculate);
				}
			}
			catch(Exception exc)
			{
                MessageBox.Show(exc.Message);
                // OK stays disabled until a later pass succeeds within limits.
                btnOk.Enabled = false;
			}
		}

		/// <summary>
		/// One shared handler for the text boxes' Validated events, the checkbox's CheckedChanged
		/// and Validated, and the combo's SelectedIndexChanged and Validated.
		/// </summary>
		private void Field_Validated(object sender, System.EventArgs e)
		{
			ReCalculate();
		}

		private void ColCalHoldup_Load(object sender, System.EventArgs e)
		{
			Utility.RollupDGV(CalculationTable);
			CalculationTable_SelectionChanged(sender, e);
		}

		private void CalculationTable_SelectionChanged(object sender, System.EventArgs e)
		{
			// Clearing on every selection change keeps the read-only table from showing a
			// highlighted cell.
			CalculationTable.ClearSelection();
		}

		private void CalculationTable_Leave(object sender, System.EventArgs e)
		{
			SetCurrentRow();
		}

		private void SetCurrentRow()
		{
			// Puts the current cell in the first column of the row being calibrated; it is
			// restored whenever focus leaves the table.
			this.CalculationTable.CurrentCell = this.CalculationTable[0,(int)(m_mode == CalibrationModeID.DIAMETER_ONLY ? CalcRow.Diameter : CalcRow.Length)];
		}

		#endregion


		#region VS Generated code to handle tool buttons and title bar
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColCalHoldup));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblHoldUpTime = new System.Windows.Forms.Label();
			this.lblMeasConditions = new System.Windows.Forms.Label();
			this.gbGCConditions = new System.Windows.Forms.GroupBox();
			this.chkVacuum = new System.Windows.Forms.CheckBox();
			this.cboGasType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbPressureOut = new System.Windows.Forms.TextBox();
			this.lblPressureOut = new System.Windows.Forms.Label();
			this.tbPressureIn = new System.Windows.Forms.TextBox();
			this.lblPressureIn = new System.Windows.Forms.Label();
			this.tbTemp = new System.Windows.Forms.TextBox();
			this.lblTemp = new System.Windows.Forms.Label();
			this.tbHoldUpTime = new System.Windows.Forms.TextBox();
			this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
			this.CalculationTable = new System.Windows.Forms.DataGridView();
			this.Current = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Calculated = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gbGCConditions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CalculationTable)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblHoldUpTime
			// 
			resources.ApplyResources(this.lblHoldUpTime, "lblHoldUpTime");
			this.lblHoldUpTime.Name = "lblHoldUpTime";
			// 
			// lblMeasConditions
			// 
			resources.ApplyResources(this.lblMeasConditions, "lblMeasConditions");
			this.lblMeasConditions.Name = "lblMeasConditions";
			// 
			// gbGCConditions
			// 
			this.gbGCConditions.Controls.Add(this.lblMeasConditions);
			this.gbGCConditions.Controls.Add(this.chkVacuum);
			this.gbGCConditions.Controls.Add(this.cboGasType);
			this.gbGCConditions.Controls.Add(this.label1);
			this.gbGCConditions.Controls.Add(this.tbPressureOut);
			this.gbGCConditions.Controls.Add(this.lblPressureOut);
			this.gbGCConditions.Controls.Add(this.tbPressureIn);
			this.gbGCConditions.Controls.Add(this.lblPressureIn);
			this.gbGCConditions.Controls.Add(this.tbTemp);
			this.gbGCConditions.Controls.Add(this.lblTemp);
			resources.ApplyResources(this.gbGCConditions, "gbGCConditions");
			this.gbGCConditions.Name = "gbGCConditions";
			this.gbGCConditions.TabStop = false;
			// 
			// chkVacuum
			// 
			resources.ApplyResources(this.chkVacuum, "chkVacuum");
			this.chkVacuum.Name = "chkVacuum";
			this.chkVacuum.UseVisualStyleBackColor = true;
			this.chkVacuum.CheckedChanged += new System.EventHandler(this.Field_Validated);
			this.chkVacuum.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// cboGasType
			// 
			this.cboGasType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGasType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGasType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGasType.FormattingEnabled = true;
			resources.ApplyResources(this.cboGasType, "cboGasType");
			this.cboGasType.Name = "cboGasType";
			this.cboGasType.SelectedIndexChanged += new System.EventHandler(this.Field_Validated);
			this.cboGasType.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tbPressureOut
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbPressureOut, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
			this.qtyProvider.SetAllowOverRange(this.tbPressureOut, true);
			resources.ApplyResources(this.tbPressureOut, "tbPressureOut");
			this.qtyProvider.SetMaximumValue(this.tbPressureOut, 6894757.293168362D);
			this.qtyProvider.SetMinimumValue(this.tbPressureOut, 0D);
			this.tbPressureOut.Name = "tbPressureOut";
			this.tbPressureOut.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// lblPressureOut
			// 
			resources.ApplyResources(this.lblPressureOut, "lblPressureOut");
			this.lblPressureOut.Name = "lblPressureOut";
			// 
			// tbPressureIn
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbPressureIn, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
			this.qtyProvider.SetAllowOverRange(this.tbPressureIn, true);
			resources.ApplyResources(this.tbPressureIn, "tbPressureIn");
			this.qtyProvider.SetMaximumValue(this.tbPressureIn, 6894757.293168362D);
			this.qtyProvider.SetMinimumValue(this.tbPressureIn, 0D);
			this.tbPressureIn.Name = "tbPressureIn";
			this.tbPressureIn.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// lblPressureIn
			// 
			resources.ApplyResources(this.lblPressureIn, "lblPressureIn");
			this.lblPressureIn.Name = "lblPressureIn";
			// 
			// tbTemp
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbTemp, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
			this.qtyProvider.SetAllowOverRange(this.tbTemp, true);
			resources.ApplyResources(this.tbTemp, "tbTemp");
			this.qtyProvider.SetMaximumValue(this.tbTemp, 400D);
			this.qtyProvider.SetMinimumValue(this.tbTemp, 0D);
			this.tbTemp.Name = "tbTemp";
			this.tbTemp.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// lblTemp
			// 
			resources.ApplyResources(this.lblTemp, "lblTemp");
			this.lblTemp.Name = "lblTemp";
			// 
			// tbHoldUpTime
			// 
			this.qtyProvider.SetA0_UnitsType(this.tbHoldUpTime, Agilent.Analytical.UIShared.UnitsTypes.Time);
			this.qtyProvider.SetAllowOverRange(this.tbHoldUpTime, true);
			resources.ApplyResources(this.tbHoldUpTime, "tbHoldUpTime");
			this.qtyProvider.SetMaximumValue(this.tbHoldUpTime, 999.99D);
			this.qtyProvider.SetMinimumValue(this.tbHoldUpTime, 0D);
			this.tbHoldUpTime.Name = "tbHoldUpTime";
			this.tbHoldUpTime.Validated += new System.EventHandler(this.Field_Validated);
			// 
			// qtyProvider
			// 
			this.qtyProvider.Errors = null;
			this.qtyProvider.Tools = null;
			// 
			// CalculationTable
			// 
			this.CalculationTable.AllowUserToAddRows = false;
			this.CalculationTable.AllowUserToDeleteRows = false;
			this.CalculationTable.AllowUserToResizeColumns = false;
			this.CalculationTable.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.CalculationTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.CalculationTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CalculationTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Current,
            this.Calculated});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.CalculationTable.DefaultCellStyle = dataGridViewCellStyle2;
			this.CalculationTable.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.CalculationTable.EnableHeadersVisualStyles = false;
			resources.ApplyResources(this.CalculationTable, "CalculationTable");
			this.CalculationTable.MultiSelect = false;
			this.CalculationTable.Name = "CalculationTable";
			this.CalculationTable.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.CalculationTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.CalculationTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.CalculationTable.ShowEditingIcon = false;
			this.CalculationTable.StandardTab = true;
			this.CalculationTable.TabStop = false;
			this.CalculationTable.SelectionChanged += new System.EventHandler(this.CalculationTable_SelectionChanged);
			this.CalculationTable.Leave += new System.EventHandler(this.CalculationTable_Leave);
			// 
			// Current
			// 
			this.Current.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Current, "Current");
			this.Current.Name = "Current";
			this.Current.ReadOnly = true;
			this.Current.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Calculated
			// 
			this.Calculated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Calculated, "Calculated");
			this.Calculated.Name = "Calculated";
			this.Calculated.ReadOnly = true;
			this.Calculated.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ColCalHoldup
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.CalculationTable);
			this.Controls.Add(this.gbGCConditions);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblHoldUpTime);
			this.Controls.Add(this.tbHoldUpTime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColCalHoldup";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ColCalHoldup_Load);
			this.gbGCConditions.ResumeLayout(false);
			this.gbGCConditions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CalculationTable)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblHoldUpTime;
		private System.Windows.Forms.TextBox tbHoldUpTime;
		private System.Windows.Forms.Label lblMeasConditions;
		private System.Windows.Forms.GroupBox gbGCConditions;
		private System.Windows.Forms.ComboBox cboGasType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbPressureOut;
		private System.Windows.Forms.Label lblPressureOut;
		private System.Windows.Forms.TextBox tbPressureIn;
		private System.Windows.Forms.Label lblPressureIn;
		private System.Windows.Forms.TextBox tbTemp;
		private System.Windows.Forms.Label lblTemp;
		/// <summary>
		/// Holds each text box's units, range and raw value; ReCalculate reads and writes the
		/// inputs only through it.
		/// </summary>
		private Agilent.Analytical.UIShared.QuantityProvider qtyProvider;
		private System.Windows.Forms.CheckBox chkVacuum;
		/// <summary>
		/// A read-only display: the Current column holds the stored values and the Calculated
		/// column holds the solver's results, one row per CalcRow.
		/// </summary>
		private System.Windows.Forms.DataGridView CalculationTable;
		private System.Windows.Forms.DataGridViewTextBoxColumn Current;
		private System.Windows.Forms.DataGridViewTextBoxColumn Calculated;
		#endregion
	}
}
