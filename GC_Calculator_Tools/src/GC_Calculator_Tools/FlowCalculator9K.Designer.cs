using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace GC_Calculator_Tools
{
	partial class FlowCalculator9K
	{
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cboBusType = new System.Windows.Forms.ComboBox();
            this.lblBusType = new System.Windows.Forms.Label();
            this.lblDet1 = new System.Windows.Forms.Label();
            this.cboDet1 = new System.Windows.Forms.ComboBox();
            this.lblDet2 = new System.Windows.Forms.Label();
            this.cboDet2 = new System.Windows.Forms.ComboBox();
            this.dgvFlowPathDims = new System.Windows.Forms.DataGridView();
            this.LColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyP = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.spInletP = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spEpcP = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet1P = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet2P = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spColumnT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spCol1ConnT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spCol2ConnT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spInletT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spMainBusT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spLittleBusT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spTrapT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet1TailT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet1HeaterT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet2TailT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet2HeaterT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spAllTemperatures = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.spDet2BusT = new Agilent.Analytical.UIShared.SetpointAndActual();
            this.flpTemps = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTemps = new System.Windows.Forms.Label();
            this.lblFSETemps = new System.Windows.Forms.Label();
            this.flpFseTemps = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblMode = new System.Windows.Forms.Label();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.lblGas = new System.Windows.Forms.Label();
            this.cboGas = new System.Windows.Forms.ComboBox();
            this.cboPUnits = new System.Windows.Forms.ComboBox();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnDetails = new System.Windows.Forms.Button();
            this.lblOutput = new System.Windows.Forms.Label();
            this.chkFSE = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlowPathDims)).BeginInit();
            this.flpTemps.SuspendLayout();
            this.flpFseTemps.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBusType
            // 
            this.cboBusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusType.FormattingEnabled = true;
            this.cboBusType.Location = new System.Drawing.Point(6, 24);
            this.cboBusType.Name = "cboBusType";
            this.cboBusType.Size = new System.Drawing.Size(163, 21);
            this.cboBusType.TabIndex = 1;
            // 
            // lblBusType
            // 
            this.lblBusType.AutoSize = true;
            this.lblBusType.Location = new System.Drawing.Point(6, 5);
            this.lblBusType.Name = "lblBusType";
            this.lblBusType.Size = new System.Drawing.Size(52, 13);
            this.lblBusType.TabIndex = 0;
            this.lblBusType.Text = "Bus Type";
            // 
            // lblDet1
            // 
            this.lblDet1.AutoSize = true;
            this.lblDet1.Location = new System.Drawing.Point(344, 5);
            this.lblDet1.Name = "lblDet1";
            this.lblDet1.Size = new System.Drawing.Size(57, 13);
            this.lblDet1.TabIndex = 4;
            this.lblDet1.Text = "Detector 1";
            // 
            // cboDet1
            // 
            this.cboDet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDet1.FormattingEnabled = true;
            this.cboDet1.Location = new System.Drawing.Point(346, 24);
            this.cboDet1.Name = "cboDet1";
            this.cboDet1.Size = new System.Drawing.Size(121, 21);
            this.cboDet1.TabIndex = 5;
            // 
            // lblDet2
            // 
            this.lblDet2.AutoSize = true;
            this.lblDet2.Location = new System.Drawing.Point(486, 5);
            this.lblDet2.Name = "lblDet2";
            this.lblDet2.Size = new System.Drawing.Size(57, 13);
            this.lblDet2.TabIndex = 6;
            this.lblDet2.Text = "Detector 2";
            // 
            // cboDet2
            // 
            this.cboDet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDet2.FormattingEnabled = true;
            this.cboDet2.Location = new System.Drawing.Point(485, 24);
            this.cboDet2.Name = "cboDet2";
            this.cboDet2.Size = new System.Drawing.Size(121, 21);
            this.cboDet2.TabIndex = 7;
            // 
            // dgvFlowPathDims
            // 
            this.dgvFlowPathDims.AllowUserToAddRows = false;
            this.dgvFlowPathDims.AllowUserToDeleteRows = false;
            this.dgvFlowPathDims.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFlowPathDims.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LColumn,
            this.DColumn,
            this.tColumn,
            this.FColumn});
            this.dgvFlowPathDims.Location = new System.Drawing.Point(122, 108);
            this.dgvFlowPathDims.Name = "dgvFlowPathDims";
            this.dgvFlowPathDims.RowHeadersWidth = 100;
            this.dgvFlowPathDims.Size = new System.Drawing.Size(505, 118);
            this.dgvFlowPathDims.TabIndex = 14;
            // 
            // LColumn
            // 
            this.qtyP.SetA0_DGUnitsType(this.LColumn, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.qtyP.SetDGMaximumValue(this.LColumn, 1000D);
            this.qtyP.SetDGMinimumValue(this.LColumn, 0D);
            this.LColumn.HeaderText = "Length, m";
            this.LColumn.Name = "LColumn";
            // 
            // DColumn
            // 
            this.qtyP.SetA0_DGUnitsType(this.DColumn, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.qtyP.SetDGMaximumValue(this.DColumn, 0.01D);
            this.qtyP.SetDGMinimumValue(this.DColumn, 0D);
            this.DColumn.HeaderText = "Diameter, um";
            this.DColumn.Name = "DColumn";
            // 
            // tColumn
            // 
            this.qtyP.SetA0_DGUnitsType(this.tColumn, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.qtyP.SetDGMaximumValue(this.tColumn, 0.01D);
            this.qtyP.SetDGMinimumValue(this.tColumn, 0D);
            this.tColumn.HeaderText = "Film Thickness, um";
            this.tColumn.Name = "tColumn";
            // 
            // FColumn
            // 
            this.qtyP.SetA0_DGUnitsType(this.FColumn, Agilent.Analytical.UIShared.UnitsTypes.Flow);
            this.qtyP.SetDGMaximumValue(this.FColumn, 1000D);
            this.qtyP.SetDGMinimumValue(this.FColumn, -1000D);
            this.FColumn.HeaderText = "Flow, mL/min";
            this.FColumn.Name = "FColumn";
            // 
            // qtyP
            // 
            this.qtyP.Errors = null;
            this.qtyP.Tools = null;
            // 
            // spInletP
            // 
            this.qtyP.SetA0_UnitsType(this.spInletP, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
            this.spInletP.Actual = 0D;
            this.spInletP.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spInletP.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spInletP.ActualBoxWidth = 0;
            this.spInletP.ActualColumnWidth = 0F;
            this.spInletP.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spInletP.ActualOffMessage = "OFF";
            this.spInletP.ActualTurnedOn = true;
            this.spInletP.CanTurnOff = false;
            this.spInletP.HasActual = false;
            this.spInletP.HeaderActualText = "Actual";
            this.spInletP.HeaderColumnWidth = 0F;
            this.spInletP.HeaderRowHeight = 22F;
            this.spInletP.HeaderSetpointText = "Setpoint";
            this.spInletP.HeadingRowHeight = 0F;
            this.spInletP.LabelLocation = Agilent.Analytical.UIShared.SetpointLabelLocation.Left;
            this.spInletP.Location = new System.Drawing.Point(19, 51);
            this.qtyP.SetMaximumValue(this.spInletP, 6.8947572931683622E+06D);
            this.qtyP.SetMinimumValue(this.spInletP, 0D);
            this.spInletP.Name = "spInletP";
            this.spInletP.Setpoint = 0D;
            this.spInletP.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spInletP.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spInletP.SetpointBoxWidth = 94;
            this.spInletP.SetpointColumnWidth = 100F;
            this.spInletP.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spInletP.SetpointOffMessage = "OFF";
            this.spInletP.SetpointRowHeight = 22F;
            this.spInletP.SetpointText = "Inlet Pressure";
            this.spInletP.SetpointTurnedOn = true;
            this.spInletP.ShowActualHeader = false;
            this.spInletP.ShowHeaders = false;
            this.spInletP.Size = new System.Drawing.Size(106, 51);
            this.spInletP.TabIndex = 8;
            // 
            // spEpcP
            // 
            this.qtyP.SetA0_UnitsType(this.spEpcP, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
            this.spEpcP.Actual = 0D;
            this.spEpcP.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spEpcP.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spEpcP.ActualBoxWidth = 0;
            this.spEpcP.ActualColumnWidth = 0F;
            this.spEpcP.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spEpcP.ActualOffMessage = "OFF";
            this.spEpcP.ActualTurnedOn = true;
            this.spEpcP.CanTurnOff = false;
            this.spEpcP.HasActual = false;
            this.spEpcP.HeaderActualText = "Actual";
            this.spEpcP.HeaderColumnWidth = 0F;
            this.spEpcP.HeaderRowHeight = 22F;
            this.spEpcP.HeaderSetpointText = "Setpoint";
            this.spEpcP.HeadingRowHeight = 0F;
            this.spEpcP.LabelLocation = Agilent.Analytical.UIShared.SetpointLabelLocation.Left;
            this.spEpcP.Location = new System.Drawing.Point(141, 51);
            this.qtyP.SetMaximumValue(this.spEpcP, 6.8947572931683622E+06D);
            this.qtyP.SetMinimumValue(this.spEpcP, 0D);
            this.spEpcP.Name = "spEpcP";
            this.spEpcP.Setpoint = 0D;
            this.spEpcP.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spEpcP.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spEpcP.SetpointBoxWidth = 94;
            this.spEpcP.SetpointColumnWidth = 100F;
            this.spEpcP.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spEpcP.SetpointOffMessage = "OFF";
            this.spEpcP.SetpointRowHeight = 22F;
            this.spEpcP.SetpointText = "EPC Pressure";
            this.spEpcP.SetpointTurnedOn = true;
            this.spEpcP.ShowActualHeader = false;
            this.spEpcP.ShowHeaders = false;
            this.spEpcP.Size = new System.Drawing.Size(106, 51);
            this.spEpcP.TabIndex = 9;
            // 
            // spDet1P
            // 
            this.qtyP.SetA0_UnitsType(this.spDet1P, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
            this.spDet1P.Actual = 0D;
            this.spDet1P.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet1P.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet1P.ActualBoxWidth = 0;
            this.spDet1P.ActualColumnWidth = 0F;
            this.spDet1P.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1P.ActualOffMessage = "OFF";
            this.spDet1P.ActualTurnedOn = true;
            this.spDet1P.CanTurnOff = false;
            this.spDet1P.HasActual = false;
            this.spDet1P.HeaderActualText = "Actual";
            this.spDet1P.HeaderColumnWidth = 0F;
            this.spDet1P.HeaderRowHeight = 22F;
            this.spDet1P.HeaderSetpointText = "Setpoint";
            this.spDet1P.HeadingRowHeight = 0F;
            this.spDet1P.LabelLocation = Agilent.Analytical.UIShared.SetpointLabelLocation.Left;
            this.spDet1P.Location = new System.Drawing.Point(346, 51);
            this.qtyP.SetMaximumValue(this.spDet1P, 6.8947572931683622E+06D);
            this.qtyP.SetMinimumValue(this.spDet1P, 0D);
            this.spDet1P.Name = "spDet1P";
            this.spDet1P.Setpoint = 0D;
            this.spDet1P.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet1P.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet1P.SetpointBoxWidth = 94;
            this.spDet1P.SetpointColumnWidth = 120F;
            this.spDet1P.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1P.SetpointOffMessage = "OFF";
            this.spDet1P.SetpointRowHeight = 22F;
            this.spDet1P.SetpointText = "Detector 1 Pressure";
            this.spDet1P.SetpointTurnedOn = true;
            this.spDet1P.ShowActualHeader = false;
            this.spDet1P.ShowHeaders = false;
            this.spDet1P.Size = new System.Drawing.Size(106, 51);
            this.spDet1P.TabIndex = 10;
            // 
            // spDet2P
            // 
            this.qtyP.SetA0_UnitsType(this.spDet2P, Agilent.Analytical.UIShared.UnitsTypes.Pressure);
            this.spDet2P.Actual = 0D;
            this.spDet2P.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet2P.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet2P.ActualBoxWidth = 0;
            this.spDet2P.ActualColumnWidth = 0F;
            this.spDet2P.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2P.ActualOffMessage = "OFF";
            this.spDet2P.ActualTurnedOn = true;
            this.spDet2P.CanTurnOff = false;
            this.spDet2P.HasActual = false;
            this.spDet2P.HeaderActualText = "Actual";
            this.spDet2P.HeaderColumnWidth = 0F;
            this.spDet2P.HeaderRowHeight = 22F;
            this.spDet2P.HeaderSetpointText = "Setpoint";
            this.spDet2P.HeadingRowHeight = 0F;
            this.spDet2P.LabelLocation = Agilent.Analytical.UIShared.SetpointLabelLocation.Left;
            this.spDet2P.Location = new System.Drawing.Point(485, 51);
            this.qtyP.SetMaximumValue(this.spDet2P, 6.8947572931683622E+06D);
            this.qtyP.SetMinimumValue(this.spDet2P, 0D);
            this.spDet2P.Name = "spDet2P";
            this.spDet2P.Setpoint = 0D;
            this.spDet2P.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet2P.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet2P.SetpointBoxWidth = 94;
            this.spDet2P.SetpointColumnWidth = 120F;
            this.spDet2P.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2P.SetpointOffMessage = "OFF";
            this.spDet2P.SetpointRowHeight = 22F;
            this.spDet2P.SetpointText = "Detector 2 Pressure";
            this.spDet2P.SetpointTurnedOn = true;
            this.spDet2P.ShowActualHeader = false;
            this.spDet2P.ShowHeaders = false;
            this.spDet2P.Size = new System.Drawing.Size(106, 51);
            this.spDet2P.TabIndex = 11;
            // 
            // spColumnT
            // 
            this.qtyP.SetA0_UnitsType(this.spColumnT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spColumnT.Actual = 0D;
            this.spColumnT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spColumnT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spColumnT.ActualBoxWidth = 100;
            this.spColumnT.ActualColumnWidth = 100F;
            this.spColumnT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spColumnT.ActualOffMessage = "OFF";
            this.spColumnT.ActualTurnedOn = true;
            this.spColumnT.CanTurnOff = false;
            this.spColumnT.HeaderActualText = "Actual";
            this.spColumnT.HeaderColumnWidth = 100F;
            this.spColumnT.HeaderRowHeight = 0F;
            this.spColumnT.HeaderSetpointText = "Setpoint";
            this.spColumnT.HeadingRowHeight = 0F;
            this.spColumnT.Location = new System.Drawing.Point(3, 84);
            this.qtyP.SetMaximumValue(this.spColumnT, 500D);
            this.qtyP.SetMinimumValue(this.spColumnT, -60D);
            this.spColumnT.Name = "spColumnT";
            this.spColumnT.Setpoint = 0D;
            this.spColumnT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spColumnT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spColumnT.SetpointBoxWidth = 94;
            this.spColumnT.SetpointColumnWidth = 100F;
            this.spColumnT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spColumnT.SetpointMaximum = 500D;
            this.spColumnT.SetpointMinimum = -60D;
            this.spColumnT.SetpointOffMessage = "OFF";
            this.spColumnT.SetpointRowHeight = 22F;
            this.spColumnT.SetpointText = "Column (Oven)";
            this.spColumnT.SetpointTurnedOn = true;
            this.spColumnT.ShowActualHeader = true;
            this.spColumnT.ShowHeaders = false;
            this.spColumnT.Size = new System.Drawing.Size(205, 28);
            this.spColumnT.TabIndex = 3;
            // 
            // spCol1ConnT
            // 
            this.qtyP.SetA0_UnitsType(this.spCol1ConnT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spCol1ConnT.Actual = 0D;
            this.spCol1ConnT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spCol1ConnT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spCol1ConnT.ActualBoxWidth = 100;
            this.spCol1ConnT.ActualColumnWidth = 100F;
            this.spCol1ConnT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spCol1ConnT.ActualOffMessage = "OFF";
            this.spCol1ConnT.ActualTurnedOn = true;
            this.spCol1ConnT.CanTurnOff = false;
            this.spCol1ConnT.HeaderActualText = "Actual";
            this.spCol1ConnT.HeaderColumnWidth = 100F;
            this.spCol1ConnT.HeaderRowHeight = 0F;
            this.spCol1ConnT.HeaderSetpointText = "Setpoint";
            this.spCol1ConnT.HeadingRowHeight = 0F;
            this.spCol1ConnT.Location = new System.Drawing.Point(3, 3);
            this.qtyP.SetMaximumValue(this.spCol1ConnT, 500D);
            this.qtyP.SetMinimumValue(this.spCol1ConnT, -60D);
            this.spCol1ConnT.Name = "spCol1ConnT";
            this.spCol1ConnT.Setpoint = 0D;
            this.spCol1ConnT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spCol1ConnT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spCol1ConnT.SetpointBoxWidth = 94;
            this.spCol1ConnT.SetpointColumnWidth = 100F;
            this.spCol1ConnT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spCol1ConnT.SetpointMaximum = 500D;
            this.spCol1ConnT.SetpointMinimum = -60D;
            this.spCol1ConnT.SetpointOffMessage = "OFF";
            this.spCol1ConnT.SetpointRowHeight = 22F;
            this.spCol1ConnT.SetpointText = "Col 1 Connector";
            this.spCol1ConnT.SetpointTurnedOn = true;
            this.spCol1ConnT.ShowActualHeader = true;
            this.spCol1ConnT.ShowHeaders = false;
            this.spCol1ConnT.Size = new System.Drawing.Size(205, 28);
            this.spCol1ConnT.TabIndex = 4;
            // 
            // spCol2ConnT
            // 
            this.qtyP.SetA0_UnitsType(this.spCol2ConnT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spCol2ConnT.Actual = 0D;
            this.spCol2ConnT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spCol2ConnT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spCol2ConnT.ActualBoxWidth = 100;
            this.spCol2ConnT.ActualColumnWidth = 100F;
            this.spCol2ConnT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spCol2ConnT.ActualOffMessage = "OFF";
            this.spCol2ConnT.ActualTurnedOn = true;
            this.spCol2ConnT.CanTurnOff = false;
            this.spCol2ConnT.HeaderActualText = "Actual";
            this.spCol2ConnT.HeaderColumnWidth = 100F;
            this.spCol2ConnT.HeaderRowHeight = 0F;
            this.spCol2ConnT.HeaderSetpointText = "Setpoint";
            this.spCol2ConnT.HeadingRowHeight = 0F;
            this.spCol2ConnT.Location = new System.Drawing.Point(3, 37);
            this.qtyP.SetMaximumValue(this.spCol2ConnT, 500D);
            this.qtyP.SetMinimumValue(this.spCol2ConnT, -60D);
            this.spCol2ConnT.Name = "spCol2ConnT";
            this.spCol2ConnT.Setpoint = 0D;
            this.spCol2ConnT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spCol2ConnT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spCol2ConnT.SetpointBoxWidth = 94;
            this.spCol2ConnT.SetpointColumnWidth = 100F;
            this.spCol2ConnT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spCol2ConnT.SetpointMaximum = 500D;
            this.spCol2ConnT.SetpointMinimum = -60D;
            this.spCol2ConnT.SetpointOffMessage = "OFF";
            this.spCol2ConnT.SetpointRowHeight = 22F;
            this.spCol2ConnT.SetpointText = "Col 2 Connector";
            this.spCol2ConnT.SetpointTurnedOn = true;
            this.spCol2ConnT.ShowActualHeader = true;
            this.spCol2ConnT.ShowHeaders = false;
            this.spCol2ConnT.Size = new System.Drawing.Size(205, 28);
            this.spCol2ConnT.TabIndex = 5;
            // 
            // spInletT
            // 
            this.qtyP.SetA0_UnitsType(this.spInletT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spInletT.Actual = 0D;
            this.spInletT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spInletT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spInletT.ActualBoxWidth = 100;
            this.spInletT.ActualColumnWidth = 100F;
            this.spInletT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spInletT.ActualOffMessage = "OFF";
            this.spInletT.ActualTurnedOn = true;
            this.spInletT.CanTurnOff = false;
            this.spInletT.HeaderActualText = "Actual";
            this.spInletT.HeaderColumnWidth = 100F;
            this.spInletT.HeaderRowHeight = 0F;
            this.spInletT.HeaderSetpointText = "Setpoint";
            this.spInletT.HeadingRowHeight = 0F;
            this.spInletT.Location = new System.Drawing.Point(3, 50);
            this.qtyP.SetMaximumValue(this.spInletT, 500D);
            this.qtyP.SetMinimumValue(this.spInletT, -60D);
            this.spInletT.Name = "spInletT";
            this.spInletT.Setpoint = 0D;
            this.spInletT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spInletT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spInletT.SetpointBoxWidth = 94;
            this.spInletT.SetpointColumnWidth = 100F;
            this.spInletT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spInletT.SetpointMaximum = 500D;
            this.spInletT.SetpointMinimum = -60D;
            this.spInletT.SetpointOffMessage = "OFF";
            this.spInletT.SetpointRowHeight = 22F;
            this.spInletT.SetpointText = "Inlet";
            this.spInletT.SetpointTurnedOn = true;
            this.spInletT.ShowActualHeader = true;
            this.spInletT.ShowHeaders = false;
            this.spInletT.Size = new System.Drawing.Size(205, 28);
            this.spInletT.TabIndex = 2;
            // 
            // spMainBusT
            // 
            this.qtyP.SetA0_UnitsType(this.spMainBusT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spMainBusT.Actual = 0D;
            this.spMainBusT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spMainBusT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spMainBusT.ActualBoxWidth = 100;
            this.spMainBusT.ActualColumnWidth = 100F;
            this.spMainBusT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spMainBusT.ActualOffMessage = "OFF";
            this.spMainBusT.ActualTurnedOn = true;
            this.spMainBusT.CanTurnOff = false;
            this.spMainBusT.HeaderActualText = "Actual";
            this.spMainBusT.HeaderColumnWidth = 100F;
            this.spMainBusT.HeaderRowHeight = 0F;
            this.spMainBusT.HeaderSetpointText = "Setpoint";
            this.spMainBusT.HeadingRowHeight = 0F;
            this.spMainBusT.Location = new System.Drawing.Point(3, 139);
            this.qtyP.SetMaximumValue(this.spMainBusT, 500D);
            this.qtyP.SetMinimumValue(this.spMainBusT, -60D);
            this.spMainBusT.Name = "spMainBusT";
            this.spMainBusT.Setpoint = 0D;
            this.spMainBusT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spMainBusT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spMainBusT.SetpointBoxWidth = 94;
            this.spMainBusT.SetpointColumnWidth = 100F;
            this.spMainBusT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spMainBusT.SetpointMaximum = 500D;
            this.spMainBusT.SetpointMinimum = -60D;
            this.spMainBusT.SetpointOffMessage = "OFF";
            this.spMainBusT.SetpointRowHeight = 22F;
            this.spMainBusT.SetpointText = "Main Bus";
            this.spMainBusT.SetpointTurnedOn = true;
            this.spMainBusT.ShowActualHeader = true;
            this.spMainBusT.ShowHeaders = false;
            this.spMainBusT.Size = new System.Drawing.Size(205, 28);
            this.spMainBusT.TabIndex = 6;
            // 
            // spLittleBusT
            // 
            this.qtyP.SetA0_UnitsType(this.spLittleBusT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spLittleBusT.Actual = 0D;
            this.spLittleBusT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spLittleBusT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spLittleBusT.ActualBoxWidth = 100;
            this.spLittleBusT.ActualColumnWidth = 100F;
            this.spLittleBusT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spLittleBusT.ActualOffMessage = "OFF";
            this.spLittleBusT.ActualTurnedOn = true;
            this.spLittleBusT.CanTurnOff = false;
            this.spLittleBusT.HeaderActualText = "Actual";
            this.spLittleBusT.HeaderColumnWidth = 100F;
            this.spLittleBusT.HeaderRowHeight = 0F;
            this.spLittleBusT.HeaderSetpointText = "Setpoint";
            this.spLittleBusT.HeadingRowHeight = 0F;
            this.spLittleBusT.Location = new System.Drawing.Point(3, 105);
            this.qtyP.SetMaximumValue(this.spLittleBusT, 500D);
            this.qtyP.SetMinimumValue(this.spLittleBusT, -60D);
            this.spLittleBusT.Name = "spLittleBusT";
            this.spLittleBusT.Setpoint = 0D;
            this.spLittleBusT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spLittleBusT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spLittleBusT.SetpointBoxWidth = 94;
            this.spLittleBusT.SetpointColumnWidth = 100F;
            this.spLittleBusT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spLittleBusT.SetpointMaximum = 500D;
            this.spLittleBusT.SetpointMinimum = -60D;
            this.spLittleBusT.SetpointOffMessage = "OFF";
            this.spLittleBusT.SetpointRowHeight = 22F;
            this.spLittleBusT.SetpointText = "Little Bus";
            this.spLittleBusT.SetpointTurnedOn = true;
            this.spLittleBusT.ShowActualHeader = true;
            this.spLittleBusT.ShowHeaders = false;
            this.spLittleBusT.Size = new System.Drawing.Size(205, 28);
            this.spLittleBusT.TabIndex = 7;
            // 
            // spTrapT
            // 
            this.qtyP.SetA0_UnitsType(this.spTrapT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spTrapT.Actual = 0D;
            this.spTrapT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spTrapT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spTrapT.ActualBoxWidth = 100;
            this.spTrapT.ActualColumnWidth = 100F;
            this.spTrapT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spTrapT.ActualOffMessage = "OFF";
            this.spTrapT.ActualTurnedOn = true;
            this.spTrapT.CanTurnOff = false;
            this.spTrapT.HeaderActualText = "Actual";
            this.spTrapT.HeaderColumnWidth = 100F;
            this.spTrapT.HeaderRowHeight = 0F;
            this.spTrapT.HeaderSetpointText = "Setpoint";
            this.spTrapT.HeadingRowHeight = 0F;
            this.spTrapT.Location = new System.Drawing.Point(3, 16);
            this.qtyP.SetMaximumValue(this.spTrapT, 500D);
            this.qtyP.SetMinimumValue(this.spTrapT, -60D);
            this.spTrapT.Name = "spTrapT";
            this.spTrapT.Setpoint = 0D;
            this.spTrapT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spTrapT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spTrapT.SetpointBoxWidth = 94;
            this.spTrapT.SetpointColumnWidth = 100F;
            this.spTrapT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spTrapT.SetpointMaximum = 500D;
            this.spTrapT.SetpointMinimum = -60D;
            this.spTrapT.SetpointOffMessage = "OFF";
            this.spTrapT.SetpointRowHeight = 22F;
            this.spTrapT.SetpointText = "Trap";
            this.spTrapT.SetpointTurnedOn = true;
            this.spTrapT.ShowActualHeader = true;
            this.spTrapT.ShowHeaders = false;
            this.spTrapT.Size = new System.Drawing.Size(205, 28);
            this.spTrapT.TabIndex = 1;
            // 
            // spDet1TailT
            // 
            this.qtyP.SetA0_UnitsType(this.spDet1TailT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spDet1TailT.Actual = 0D;
            this.spDet1TailT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet1TailT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet1TailT.ActualBoxWidth = 100;
            this.spDet1TailT.ActualColumnWidth = 100F;
            this.spDet1TailT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1TailT.ActualOffMessage = "OFF";
            this.spDet1TailT.ActualTurnedOn = true;
            this.spDet1TailT.CanTurnOff = false;
            this.spDet1TailT.HeaderActualText = "Actual";
            this.spDet1TailT.HeaderColumnWidth = 100F;
            this.spDet1TailT.HeaderRowHeight = 0F;
            this.spDet1TailT.HeaderSetpointText = "Setpoint";
            this.spDet1TailT.HeadingRowHeight = 0F;
            this.spDet1TailT.Location = new System.Drawing.Point(3, 118);
            this.qtyP.SetMaximumValue(this.spDet1TailT, 500D);
            this.qtyP.SetMinimumValue(this.spDet1TailT, -60D);
            this.spDet1TailT.Name = "spDet1TailT";
            this.spDet1TailT.Setpoint = 0D;
            this.spDet1TailT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet1TailT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet1TailT.SetpointBoxWidth = 94;
            this.spDet1TailT.SetpointColumnWidth = 100F;
            this.spDet1TailT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1TailT.SetpointMaximum = 500D;
            this.spDet1TailT.SetpointMinimum = -60D;
            this.spDet1TailT.SetpointOffMessage = "OFF";
            this.spDet1TailT.SetpointRowHeight = 22F;
            this.spDet1TailT.SetpointText = "Detector 1 Tail";
            this.spDet1TailT.SetpointTurnedOn = true;
            this.spDet1TailT.ShowActualHeader = true;
            this.spDet1TailT.ShowHeaders = false;
            this.spDet1TailT.Size = new System.Drawing.Size(205, 28);
            this.spDet1TailT.TabIndex = 8;
            // 
            // spDet1HeaterT
            // 
            this.qtyP.SetA0_UnitsType(this.spDet1HeaterT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spDet1HeaterT.Actual = 0D;
            this.spDet1HeaterT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet1HeaterT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet1HeaterT.ActualBoxWidth = 100;
            this.spDet1HeaterT.ActualColumnWidth = 100F;
            this.spDet1HeaterT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1HeaterT.ActualOffMessage = "OFF";
            this.spDet1HeaterT.ActualTurnedOn = true;
            this.spDet1HeaterT.CanTurnOff = false;
            this.spDet1HeaterT.HeaderActualText = "Actual";
            this.spDet1HeaterT.HeaderColumnWidth = 100F;
            this.spDet1HeaterT.HeaderRowHeight = 0F;
            this.spDet1HeaterT.HeaderSetpointText = "Setpoint";
            this.spDet1HeaterT.HeadingRowHeight = 0F;
            this.spDet1HeaterT.Location = new System.Drawing.Point(3, 152);
            this.qtyP.SetMaximumValue(this.spDet1HeaterT, 500D);
            this.qtyP.SetMinimumValue(this.spDet1HeaterT, -60D);
            this.spDet1HeaterT.Name = "spDet1HeaterT";
            this.spDet1HeaterT.Setpoint = 0D;
            this.spDet1HeaterT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet1HeaterT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet1HeaterT.SetpointBoxWidth = 94;
            this.spDet1HeaterT.SetpointColumnWidth = 100F;
            this.spDet1HeaterT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet1HeaterT.SetpointMaximum = 500D;
            this.spDet1HeaterT.SetpointMinimum = -60D;
            this.spDet1HeaterT.SetpointOffMessage = "OFF";
            this.spDet1HeaterT.SetpointRowHeight = 22F;
            this.spDet1HeaterT.SetpointText = "Detector 1 Heater";
            this.spDet1HeaterT.SetpointTurnedOn = true;
            this.spDet1HeaterT.ShowActualHeader = true;
            this.spDet1HeaterT.ShowHeaders = false;
            this.spDet1HeaterT.Size = new System.Drawing.Size(205, 28);
            this.spDet1HeaterT.TabIndex = 9;
            // 
            // spDet2TailT
            // 
            this.qtyP.SetA0_UnitsType(this.spDet2TailT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spDet2TailT.Actual = 0D;
            this.spDet2TailT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet2TailT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet2TailT.ActualBoxWidth = 100;
            this.spDet2TailT.ActualColumnWidth = 100F;
            this.spDet2TailT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2TailT.ActualOffMessage = "OFF";
            this.spDet2TailT.ActualTurnedOn = true;
            this.spDet2TailT.CanTurnOff = false;
            this.spDet2TailT.HeaderActualText = "Actual";
            this.spDet2TailT.HeaderColumnWidth = 100F;
            this.spDet2TailT.HeaderRowHeight = 0F;
            this.spDet2TailT.HeaderSetpointText = "Setpoint";
            this.spDet2TailT.HeadingRowHeight = 0F;
            this.spDet2TailT.Location = new System.Drawing.Point(3, 186);
            this.qtyP.SetMaximumValue(this.spDet2TailT, 500D);
            this.qtyP.SetMinimumValue(this.spDet2TailT, -60D);
            this.spDet2TailT.Name = "spDet2TailT";
            this.spDet2TailT.Setpoint = 0D;
            this.spDet2TailT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet2TailT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet2TailT.SetpointBoxWidth = 94;
            this.spDet2TailT.SetpointColumnWidth = 100F;
            this.spDet2TailT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2TailT.SetpointMaximum = 500D;
            this.spDet2TailT.SetpointMinimum = -60D;
            this.spDet2TailT.SetpointOffMessage = "OFF";
            this.spDet2TailT.SetpointRowHeight = 22F;
            this.spDet2TailT.SetpointText = "Det 2 Tail/MS Bus";
            this.spDet2TailT.SetpointTurnedOn = true;
            this.spDet2TailT.ShowActualHeader = true;
            this.spDet2TailT.ShowHeaders = false;
            this.spDet2TailT.Size = new System.Drawing.Size(205, 28);
            this.spDet2TailT.TabIndex = 10;
            // 
            // spDet2HeaterT
            // 
            this.qtyP.SetA0_UnitsType(this.spDet2HeaterT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spDet2HeaterT.Actual = 0D;
            this.spDet2HeaterT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet2HeaterT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet2HeaterT.ActualBoxWidth = 100;
            this.spDet2HeaterT.ActualColumnWidth = 100F;
            this.spDet2HeaterT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2HeaterT.ActualOffMessage = "OFF";
            this.spDet2HeaterT.ActualTurnedOn = true;
            this.spDet2HeaterT.CanTurnOff = false;
            this.spDet2HeaterT.HeaderActualText = "Actual";
            this.spDet2HeaterT.HeaderColumnWidth = 100F;
            this.spDet2HeaterT.HeaderRowHeight = 0F;
            this.spDet2HeaterT.HeaderSetpointText = "Setpoint";
            this.spDet2HeaterT.HeadingRowHeight = 0F;
            this.spDet2HeaterT.Location = new System.Drawing.Point(3, 220);
            this.qtyP.SetMaximumValue(this.spDet2HeaterT, 500D);
            this.qtyP.SetMinimumValue(this.spDet2HeaterT, -60D);
            this.spDet2HeaterT.Name = "spDet2HeaterT";
            this.spDet2HeaterT.Setpoint = 0D;
            this.spDet2HeaterT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet2HeaterT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet2HeaterT.SetpointBoxWidth = 94;
            this.spDet2HeaterT.SetpointColumnWidth = 100F;
            this.spDet2HeaterT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2HeaterT.SetpointMaximum = 500D;
            this.spDet2HeaterT.SetpointMinimum = -60D;
            this.spDet2HeaterT.SetpointOffMessage = "OFF";
            this.spDet2HeaterT.SetpointRowHeight = 22F;
            this.spDet2HeaterT.SetpointText = "Det 2 Htr/MS Xfer";
            this.spDet2HeaterT.SetpointTurnedOn = true;
            this.spDet2HeaterT.ShowActualHeader = true;
            this.spDet2HeaterT.ShowHeaders = false;
            this.spDet2HeaterT.Size = new System.Drawing.Size(205, 28);
            this.spDet2HeaterT.TabIndex = 11;
            // 
            // spAllTemperatures
            // 
            this.qtyP.SetA0_UnitsType(this.spAllTemperatures, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spAllTemperatures.Actual = 0D;
            this.spAllTemperatures.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spAllTemperatures.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spAllTemperatures.ActualBoxWidth = 100;
            this.spAllTemperatures.ActualColumnWidth = 100F;
            this.spAllTemperatures.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spAllTemperatures.ActualOffMessage = "OFF";
            this.spAllTemperatures.ActualTurnedOn = true;
            this.qtyP.SetAllowEmpty(this.spAllTemperatures, true);
            this.spAllTemperatures.BackColor = System.Drawing.SystemColors.Window;
            this.spAllTemperatures.CanTurnOff = false;
            this.spAllTemperatures.HeaderActualText = "Actual";
            this.spAllTemperatures.HeaderColumnWidth = 100F;
            this.spAllTemperatures.HeaderRowHeight = 0F;
            this.spAllTemperatures.HeaderSetpointText = "Setpoint";
            this.spAllTemperatures.HeadingRowHeight = 0F;
            this.spAllTemperatures.Location = new System.Drawing.Point(231, 219);
            this.spAllTemperatures.Margin = new System.Windows.Forms.Padding(20, 25, 3, 3);
            this.qtyP.SetMaximumValue(this.spAllTemperatures, 500D);
            this.qtyP.SetMinimumValue(this.spAllTemperatures, -60D);
            this.spAllTemperatures.Name = "spAllTemperatures";
            this.qtyP.SetRawValue(this.spAllTemperatures, double.NaN);
            this.spAllTemperatures.Setpoint = 0D;
            this.spAllTemperatures.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spAllTemperatures.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spAllTemperatures.SetpointBoxWidth = 94;
            this.spAllTemperatures.SetpointColumnWidth = 100F;
            this.spAllTemperatures.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spAllTemperatures.SetpointMaximum = 500D;
            this.spAllTemperatures.SetpointMinimum = -60D;
            this.spAllTemperatures.SetpointOffMessage = "OFF";
            this.spAllTemperatures.SetpointRowHeight = 22F;
            this.spAllTemperatures.SetpointText = "All Temperatures";
            this.spAllTemperatures.SetpointTurnedOn = true;
            this.spAllTemperatures.ShowActualHeader = true;
            this.spAllTemperatures.ShowHeaders = false;
            this.spAllTemperatures.Size = new System.Drawing.Size(205, 28);
            this.spAllTemperatures.TabIndex = 12;
            // 
            // spDet2BusT
            // 
            this.qtyP.SetA0_UnitsType(this.spDet2BusT, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.spDet2BusT.Actual = 0D;
            this.spDet2BusT.ActualBackColor = System.Drawing.SystemColors.Control;
            this.spDet2BusT.ActualBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.spDet2BusT.ActualBoxWidth = 100;
            this.spDet2BusT.ActualColumnWidth = 100F;
            this.spDet2BusT.ActualForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2BusT.ActualOffMessage = "OFF";
            this.spDet2BusT.ActualTurnedOn = true;
            this.spDet2BusT.CanTurnOff = false;
            this.spDet2BusT.HeaderActualText = "Actual";
            this.spDet2BusT.HeaderColumnWidth = 100F;
            this.spDet2BusT.HeaderRowHeight = 0F;
            this.spDet2BusT.HeaderSetpointText = "Setpoint";
            this.spDet2BusT.HeadingRowHeight = 0F;
            this.spDet2BusT.Location = new System.Drawing.Point(3, 71);
            this.qtyP.SetMaximumValue(this.spDet2BusT, 500D);
            this.qtyP.SetMinimumValue(this.spDet2BusT, -60D);
            this.spDet2BusT.Name = "spDet2BusT";
            this.spDet2BusT.Setpoint = 0D;
            this.spDet2BusT.SetpointBackColor = System.Drawing.SystemColors.Window;
            this.spDet2BusT.SetpointBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.spDet2BusT.SetpointBoxWidth = 94;
            this.spDet2BusT.SetpointColumnWidth = 100F;
            this.spDet2BusT.SetpointForeColor = System.Drawing.SystemColors.WindowText;
            this.spDet2BusT.SetpointMaximum = 500D;
            this.spDet2BusT.SetpointMinimum = -60D;
            this.spDet2BusT.SetpointOffMessage = "OFF";
            this.spDet2BusT.SetpointRowHeight = 22F;
            this.spDet2BusT.SetpointText = "Det 2 Bus";
            this.spDet2BusT.SetpointTurnedOn = true;
            this.spDet2BusT.ShowActualHeader = true;
            this.spDet2BusT.ShowHeaders = false;
            this.spDet2BusT.Size = new System.Drawing.Size(205, 28);
            this.spDet2BusT.TabIndex = 13;
            // 
            // flpTemps
            // 
            this.flpTemps.Controls.Add(this.lblTemps);
            this.flpTemps.Controls.Add(this.spTrapT);
            this.flpTemps.Controls.Add(this.spInletT);
            this.flpTemps.Controls.Add(this.spColumnT);
            this.flpTemps.Controls.Add(this.spDet1TailT);
            this.flpTemps.Controls.Add(this.spDet1HeaterT);
            this.flpTemps.Controls.Add(this.spDet2TailT);
            this.flpTemps.Controls.Add(this.spDet2HeaterT);
            this.flpTemps.Controls.Add(this.lblFSETemps);
            this.flpTemps.Controls.Add(this.flpFseTemps);
            this.flpTemps.Controls.Add(this.spAllTemperatures);
            this.flpTemps.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTemps.Location = new System.Drawing.Point(19, 251);
            this.flpTemps.Name = "flpTemps";
            this.flpTemps.Size = new System.Drawing.Size(483, 252);
            this.flpTemps.TabIndex = 15;
            // 
            // lblTemps
            // 
            this.lblTemps.AutoSize = true;
            this.lblTemps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTemps.Location = new System.Drawing.Point(0, 0);
            this.lblTemps.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblTemps.Name = "lblTemps";
            this.lblTemps.Size = new System.Drawing.Size(84, 13);
            this.lblTemps.TabIndex = 0;
            this.lblTemps.Text = "Temperatures";
            // 
            // lblFSETemps
            // 
            this.lblFSETemps.AutoSize = true;
            this.lblFSETemps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFSETemps.Location = new System.Drawing.Point(211, 0);
            this.lblFSETemps.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblFSETemps.Name = "lblFSETemps";
            this.lblFSETemps.Size = new System.Drawing.Size(111, 13);
            this.lblFSETemps.TabIndex = 14;
            this.lblFSETemps.Text = "FSE Temperatures";
            // 
            // flpFseTemps
            // 
            this.flpFseTemps.Controls.Add(this.spCol1ConnT);
            this.flpFseTemps.Controls.Add(this.spCol2ConnT);
            this.flpFseTemps.Controls.Add(this.spDet2BusT);
            this.flpFseTemps.Controls.Add(this.spLittleBusT);
            this.flpFseTemps.Controls.Add(this.spMainBusT);
            this.flpFseTemps.Location = new System.Drawing.Point(214, 14);
            this.flpFseTemps.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.flpFseTemps.Name = "flpFseTemps";
            this.flpFseTemps.Size = new System.Drawing.Size(225, 177);
            this.flpFseTemps.TabIndex = 24;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(531, 453);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 19;
            this.btnCalculate.Text = "Calculate!";
            this.btnCalculate.UseVisualStyleBackColor = true;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(175, 5);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(89, 13);
            this.lblMode.TabIndex = 2;
            this.lblMode.Text = "Calculation Mode";
            // 
            // cboMode
            // 
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Location = new System.Drawing.Point(175, 24);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(148, 21);
            this.cboMode.TabIndex = 3;
            // 
            // lblGas
            // 
            this.lblGas.AutoSize = true;
            this.lblGas.Location = new System.Drawing.Point(6, 108);
            this.lblGas.Name = "lblGas";
            this.lblGas.Size = new System.Drawing.Size(26, 13);
            this.lblGas.TabIndex = 12;
            this.lblGas.Text = "Gas";
            // 
            // cboGas
            // 
            this.cboGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGas.FormattingEnabled = true;
            this.cboGas.Location = new System.Drawing.Point(5, 127);
            this.cboGas.Name = "cboGas";
            this.cboGas.Size = new System.Drawing.Size(98, 21);
            this.cboGas.TabIndex = 13;
            // 
            // cboPUnits
            // 
            this.cboPUnits.FormattingEnabled = true;
            this.cboPUnits.Location = new System.Drawing.Point(531, 426);
            this.cboPUnits.Name = "cboPUnits";
            this.cboPUnits.Size = new System.Drawing.Size(75, 21);
            this.cboPUnits.TabIndex = 18;
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(647, 24);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(444, 479);
            this.txtOutput.TabIndex = 22;
            this.txtOutput.WordWrap = false;
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(531, 480);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 20;
            this.btnDetails.Text = "Details...";
            this.btnDetails.UseVisualStyleBackColor = true;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOutput.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblOutput.Location = new System.Drawing.Point(956, 8);
            this.lblOutput.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(135, 13);
            this.lblOutput.TabIndex = 21;
            this.lblOutput.Text = "(Double-Click to Clear)";
            // 
            // chkFSE
            // 
            this.chkFSE.AutoSize = true;
            this.chkFSE.Location = new System.Drawing.Point(531, 401);
            this.chkFSE.Name = "chkFSE";
            this.chkFSE.Size = new System.Drawing.Size(76, 17);
            this.chkFSE.TabIndex = 23;
            this.chkFSE.Text = "FSE Mode";
            this.chkFSE.UseVisualStyleBackColor = true;
            // 
            // FlowCalculator9K
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkFSE);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.cboPUnits);
            this.Controls.Add(this.lblGas);
            this.Controls.Add(this.cboGas);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.cboMode);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.flpTemps);
            this.Controls.Add(this.spDet2P);
            this.Controls.Add(this.spDet1P);
            this.Controls.Add(this.spEpcP);
            this.Controls.Add(this.spInletP);
            this.Controls.Add(this.dgvFlowPathDims);
            this.Controls.Add(this.lblDet2);
            this.Controls.Add(this.cboDet2);
            this.Controls.Add(this.lblDet1);
            this.Controls.Add(this.cboDet1);
            this.Controls.Add(this.lblBusType);
            this.Controls.Add(this.cboBusType);
            this.Name = "FlowCalculator9K";
            this.Size = new System.Drawing.Size(1112, 529);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlowPathDims)).EndInit();
            this.flpTemps.ResumeLayout(false);
            this.flpTemps.PerformLayout();
            this.flpFseTemps.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private ComboBox cboBusType;
        private Label lblBusType;
        private Label lblDet1;
        private ComboBox cboDet1;
        private Label lblDet2;
        private ComboBox cboDet2;
        private DataGridView dgvFlowPathDims;
        private DataGridViewTextBoxColumn LColumn;
        private DataGridViewTextBoxColumn DColumn;
        private DataGridViewTextBoxColumn tColumn;
        private DataGridViewTextBoxColumn FColumn;
        private Agilent.Analytical.UIShared.QuantityProvider qtyP;
        private Agilent.Analytical.UIShared.SetpointAndActual spInletP;
        private Agilent.Analytical.UIShared.SetpointAndActual spEpcP;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet1P;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet2P;
        private FlowLayoutPanel flpTemps;
        private Label lblTemps;
        private Agilent.Analytical.UIShared.SetpointAndActual spTrapT;
        private Agilent.Analytical.UIShared.SetpointAndActual spInletT;
        private Agilent.Analytical.UIShared.SetpointAndActual spColumnT;
        private Agilent.Analytical.UIShared.SetpointAndActual spCol1ConnT;
        private Agilent.Analytical.UIShared.SetpointAndActual spCol2ConnT;
        private Agilent.Analytical.UIShared.SetpointAndActual spMainBusT;
        private Agilent.Analytical.UIShared.SetpointAndActual spLittleBusT;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet1TailT;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet1HeaterT;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet2TailT;
        private Agilent.Analytical.UIShared.SetpointAndActual spDet2HeaterT;
        private Button btnCalculate;
        private Label lblMode;
        private ComboBox cboMode;
        private Label lblGas;
        private ComboBox cboGas;
        private ComboBox cboPUnits;
        private SetpointAndActual spAllTemperatures;
        private TextBox txtOutput;
        private Button btnDetails;
        private Label lblOutput;
        private SetpointAndActual spDet2BusT;
        private Label lblFSETemps;
        private FlowLayoutPanel flpFseTemps;
        private CheckBox chkFSE;
    }
}
