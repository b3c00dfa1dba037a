namespace Agilent.Analytical.JaldeZa
{
    partial class ColumnEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnEditor));
            this.rbCapillary = new System.Windows.Forms.RadioButton();
            this.rbPacked = new System.Windows.Forms.RadioButton();
            this.gbColumnType = new System.Windows.Forms.GroupBox();
            this.lblLockWarning = new System.Windows.Forms.Label();
            this.txtMinTemperature = new System.Windows.Forms.TextBox();
            this.lblMinTemperature = new System.Windows.Forms.Label();
            this.txtProgramMax = new System.Windows.Forms.TextBox();
            this.lblProgramMax = new System.Windows.Forms.Label();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.rbComposite = new System.Windows.Forms.RadioButton();
            this.tbMaxTemperature = new System.Windows.Forms.TextBox();
            this.lblMaxTemperature = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.lblDiamete = new System.Windows.Forms.Label();
            this.lblFilmThickness = new System.Windows.Forms.Label();
            this.gbCapColDimensions = new System.Windows.Forms.GroupBox();
            this.tbFilmThickness = new System.Windows.Forms.TextBox();
            this.tbDiameter = new System.Windows.Forms.TextBox();
            this.tbLength = new System.Windows.Forms.TextBox();
            this.layout = new System.Windows.Forms.FlowLayoutPanel();
            this.grpComposite = new System.Windows.Forms.GroupBox();
            this.dgCCSegments = new System.Windows.Forms.DataGridView();
            this.ccLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccDiameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccFilmThickness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccZone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.grpAdditionalInfo = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblModelNumber = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.cboManufacturer = new System.Windows.Forms.ComboBox();
            this.tbModelNumber = new System.Windows.Forms.TextBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.gbColumnType.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.gbCapColDimensions.SuspendLayout();
            this.layout.SuspendLayout();
            this.grpComposite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCCSegments)).BeginInit();
            this.grpAdditionalInfo.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbCapillary
            // 
            resources.ApplyResources(this.rbCapillary, "rbCapillary");
            this.rbCapillary.Name = "rbCapillary";
            this.rbCapillary.TabStop = true;
            this.rbCapillary.UseVisualStyleBackColor = true;
            // 
            // rbPacked
            // 
            resources.ApplyResources(this.rbPacked, "rbPacked");
            this.rbPacked.Name = "rbPacked";
            this.rbPacked.TabStop = true;
            this.rbPacked.UseVisualStyleBackColor = true;
            // 
            // gbColumnType
            // 
            this.gbColumnType.Controls.Add(this.lblLockWarning);
            this.gbColumnType.Controls.Add(this.txtMinTemperature);
            this.gbColumnType.Controls.Add(this.lblMinTemperature);
            this.gbColumnType.Controls.Add(this.txtProgramMax);
            this.gbColumnType.Controls.Add(this.lblProgramMax);
            this.gbColumnType.Controls.Add(this.pnlOptions);
            this.gbColumnType.Controls.Add(this.tbMaxTemperature);
            this.gbColumnType.Controls.Add(this.lblMaxTemperature);
            resources.ApplyResources(this.gbColumnType, "gbColumnType");
            this.gbColumnType.Name = "gbColumnType";
            this.gbColumnType.TabStop = false;
            // 
            // lblLockWarning
            // 
            resources.ApplyResources(this.lblLockWarning, "lblLockWarning");
            this.lblLockWarning.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblLockWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLockWarning.Name = "lblLockWarning";
            // 
            // txtMinTemperature
            // 
            this.qtyProvider.SetA0_UnitsType(this.txtMinTemperature, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetAllowOverRange(this.txtMinTemperature, true);
            resources.ApplyResources(this.txtMinTemperature, "txtMinTemperature");
            this.qtyProvider.SetMaximumValue(this.txtMinTemperature, 100D);
            this.qtyProvider.SetMinimumValue(this.txtMinTemperature, -60D);
            this.txtMinTemperature.Name = "txtMinTemperature";
            // 
            // lblMinTemperature
            // 
            resources.ApplyResources(this.lblMinTemperature, "lblMinTemperature");
            this.lblMinTemperature.Name = "lblMinTemperature";
            // 
            // txtProgramMax
            // 
            this.qtyProvider.SetA0_UnitsType(this.txtProgramMax, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetAllowOverRange(this.txtProgramMax, true);
            resources.ApplyResources(this.txtProgramMax, "txtProgramMax");
            this.qtyProvider.SetMaximumValue(this.txtProgramMax, 450D);
            this.qtyProvider.SetMinimumValue(this.txtProgramMax, 0D);
            this.txtProgramMax.Name = "txtProgramMax";
            // 
            // lblProgramMax
            // 
            resources.ApplyResources(this.lblProgramMax, "lblProgramMax");
            this.lblProgramMax.Name = "lblProgramMax";
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.rbCapillary);
            this.pnlOptions.Controls.Add(this.rbComposite);
            this.pnlOptions.Controls.Add(this.rbPacked);
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.Name = "pnlOptions";
            // 
            // rbComposite
            // 
            resources.ApplyResources(this.rbComposite, "rbComposite");
            this.rbComposite.Name = "rbComposite";
            this.rbComposite.TabStop = true;
            this.rbComposite.UseVisualStyleBackColor = true;
            // 
            // tbMaxTemperature
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbMaxTemperature, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
            this.qtyProvider.SetAllowOverRange(this.tbMaxTemperature, true);
            resources.ApplyResources(this.tbMaxTemperature, "tbMaxTemperature");
            this.qtyProvider.SetMaximumValue(this.tbMaxTemperature, 400D);
            this.qtyProvider.SetMinimumValue(this.tbMaxTemperature, 0D);
            this.tbMaxTemperature.Name = "tbMaxTemperature";
            // 
            // lblMaxTemperature
            // 
            resources.ApplyResources(this.lblMaxTemperature, "lblMaxTemperature");
            this.lblMaxTemperature.Name = "lblMaxTemperature";
            // 
            // lblLength
            // 
            resources.ApplyResources(this.lblLength, "lblLength");
            this.lblLength.Name = "lblLength";
            // 
            // lblDiamete
            // 
            resources.ApplyResources(this.lblDiamete, "lblDiamete");
            this.lblDiamete.Name = "lblDiamete";
            // 
            // lblFilmThickness
            // 
            resources.ApplyResources(this.lblFilmThickness, "lblFilmThickness");
            this.lblFilmThickness.Name = "lblFilmThickness";
            // 
            // gbCapColDimensions
            // 
            this.gbCapColDimensions.Controls.Add(this.tbFilmThickness);
            this.gbCapColDimensions.Controls.Add(this.lblFilmThickness);
            this.gbCapColDimensions.Controls.Add(this.tbDiameter);
            this.gbCapColDimensions.Controls.Add(this.lblDiamete);
            this.gbCapColDimensions.Controls.Add(this.tbLength);
            this.gbCapColDimensions.Controls.Add(this.lblLength);
            resources.ApplyResources(this.gbCapColDimensions, "gbCapColDimensions");
            this.gbCapColDimensions.Name = "gbCapColDimensions";
            this.gbCapColDimensions.TabStop = false;
            // 
            // tbFilmThickness
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbFilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.qtyProvider.SetAllowOverRange(this.tbFilmThickness, true);
            this.qtyProvider.SetAllowZero(this.tbFilmThickness, true);
            resources.ApplyResources(this.tbFilmThickness, "tbFilmThickness");
            this.qtyProvider.SetMaximumValue(this.tbFilmThickness, 50D);
            this.qtyProvider.SetMinimumValue(this.tbFilmThickness, 0.1D);
            this.tbFilmThickness.Name = "tbFilmThickness";
            // 
            // tbDiameter
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.qtyProvider.SetAllowOverRange(this.tbDiameter, true);
            resources.ApplyResources(this.tbDiameter, "tbDiameter");
            this.qtyProvider.SetMaximumValue(this.tbDiameter, 0.01D);
            this.qtyProvider.SetMinimumValue(this.tbDiameter, 0D);
            this.tbDiameter.Name = "tbDiameter";
            // 
            // tbLength
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.qtyProvider.SetAllowOverRange(this.tbLength, true);
            resources.ApplyResources(this.tbLength, "tbLength");
            this.qtyProvider.SetMaximumValue(this.tbLength, 1000D);
            this.qtyProvider.SetMinimumValue(this.tbLength, 0.17D);
            this.tbLength.Name = "tbLength";
            // 
            // layout
            // 
            resources.ApplyResources(this.layout, "layout");
            this.layout.Controls.Add(this.gbCapColDimensions);
            this.layout.Controls.Add(this.grpComposite);
            this.layout.Controls.Add(this.gbColumnType);
            this.layout.Controls.Add(this.grpAdditionalInfo);
            this.layout.Controls.Add(this.pnlButtons);
            this.layout.Name = "layout";
            // 
            // grpComposite
            // 
            this.grpComposite.Controls.Add(this.dgCCSegments);
            resources.ApplyResources(this.grpComposite, "grpComposite");
            this.grpComposite.Name = "grpComposite";
            this.grpComposite.TabStop = false;
            // 
            // dgCCSegments
            // 
            this.dgCCSegments.AllowUserToAddRows = false;
            this.dgCCSegments.AllowUserToDeleteRows = false;
            this.dgCCSegments.AllowUserToResizeRows = false;
            this.dgCCSegments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgCCSegments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ccLength,
            this.ccDiameter,
            this.ccFilmThickness,
            this.ccZone});
            this.dgCCSegments.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgCCSegments, "dgCCSegments");
            this.dgCCSegments.MultiSelect = false;
            this.dgCCSegments.Name = "dgCCSegments";
            this.dgCCSegments.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgCCSegments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // ccLength
            // 
            this.qtyProvider.SetA0_DGUnitsType(this.ccLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.ccLength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.qtyProvider.SetDGMaximumValue(this.ccLength, 1000D);
            this.qtyProvider.SetDGMinimumValue(this.ccLength, 0D);
            this.ccLength.Frozen = true;
            resources.ApplyResources(this.ccLength, "ccLength");
            this.ccLength.Name = "ccLength";
            this.ccLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ccDiameter
            // 
            this.qtyProvider.SetA0_DGUnitsType(this.ccDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.ccDiameter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.qtyProvider.SetDGMaximumValue(this.ccDiameter, 0.01D);
            this.qtyProvider.SetDGMinimumValue(this.ccDiameter, 0D);
            resources.ApplyResources(this.ccDiameter, "ccDiameter");
            this.ccDiameter.Name = "ccDiameter";
            this.ccDiameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ccFilmThickness
            // 
            this.qtyProvider.SetA0_DGUnitsType(this.ccFilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
            this.ccFilmThickness.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.qtyProvider.SetDGAllowZero(this.ccFilmThickness, true);
            this.qtyProvider.SetDGMaximumValue(this.ccFilmThickness, 0.01D);
            this.qtyProvider.SetDGMinimumValue(this.ccFilmThickness, 0D);
            resources.ApplyResources(this.ccFilmThickness, "ccFilmThickness");
            this.ccFilmThickness.Name = "ccFilmThickness";
            this.ccFilmThickness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ccZone
            // 
            this.ccZone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ccZone, "ccZone");
            this.ccZone.Name = "ccZone";
            this.ccZone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // grpAdditionalInfo
            // 
            this.grpAdditionalInfo.Controls.Add(this.lblDescription);
            this.grpAdditionalInfo.Controls.Add(this.lblModelNumber);
            this.grpAdditionalInfo.Controls.Add(this.lblManufacturer);
            this.grpAdditionalInfo.Controls.Add(this.cboManufacturer);
            this.grpAdditionalInfo.Controls.Add(this.tbModelNumber);
            this.grpAdditionalInfo.Controls.Add(this.tbDescription);
            resources.ApplyResources(this.grpAdditionalInfo, "grpAdditionalInfo");
            this.grpAdditionalInfo.Name = "grpAdditionalInfo";
            this.grpAdditionalInfo.TabStop = false;
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblModelNumber
            // 
            resources.ApplyResources(this.lblModelNumber, "lblModelNumber");
            this.lblModelNumber.Name = "lblModelNumber";
            // 
            // lblManufacturer
            // 
            resources.ApplyResources(this.lblManufacturer, "lblManufacturer");
            this.lblManufacturer.Name = "lblManufacturer";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.FormattingEnabled = true;
            this.cboManufacturer.Items.AddRange(new object[] {
            resources.GetString("cboManufacturer.Items"),
            resources.GetString("cboManufacturer.Items1")});
            resources.ApplyResources(this.cboManufacturer, "cboManufacturer");
            this.cboManufacturer.Name = "cboManufacturer";
            // 
            // tbModelNumber
            // 
            resources.ApplyResources(this.tbModelNumber, "tbModelNumber");
            this.tbModelNumber.Name = "tbModelNumber";
            // 
            // tbDescription
            // 
            resources.ApplyResources(this.tbDescription, "tbDescription");
            this.tbDescription.Name = "tbDescription";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnInventory);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.pnlButtons.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnInventory
            // 
            resources.ApplyResources(this.btnInventory, "btnInventory");
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // ColumnEditor
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColumnEditor";
            this.ShowInTaskbar = false;
            this.gbColumnType.ResumeLayout(false);
            this.gbColumnType.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.gbCapColDimensions.ResumeLayout(false);
            this.gbCapColDimensions.PerformLayout();
            this.layout.ResumeLayout(false);
            this.grpComposite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCCSegments)).EndInit();
            this.grpAdditionalInfo.ResumeLayout(false);
            this.grpAdditionalInfo.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rbCapillary;
        private System.Windows.Forms.RadioButton rbPacked;
        private System.Windows.Forms.GroupBox gbColumnType;
        private System.Windows.Forms.Label lblMaxTemperature;
        private System.Windows.Forms.TextBox tbMaxTemperature;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox tbLength;
        private System.Windows.Forms.Label lblDiamete;
        private System.Windows.Forms.TextBox tbDiameter;
        private System.Windows.Forms.Label lblFilmThickness;
        private System.Windows.Forms.TextBox tbFilmThickness;
        private System.Windows.Forms.GroupBox gbCapColDimensions;
        private Agilent.Analytical.UIShared.QuantityProvider qtyProvider;
        private System.Windows.Forms.FlowLayoutPanel layout;
        private System.Windows.Forms.GroupBox grpAdditionalInfo;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox cboManufacturer;
        private System.Windows.Forms.Label lblModelNumber;
        private System.Windows.Forms.TextBox tbModelNumber;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RadioButton rbComposite;
        private System.Windows.Forms.GroupBox grpComposite;
        private System.Windows.Forms.DataGridView dgCCSegments;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccDiameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccFilmThickness;
        private System.Windows.Forms.DataGridViewComboBoxColumn ccZone;
        private System.Windows.Forms.Panel pnlOptions;
        private System.Windows.Forms.TextBox txtMinTemperature;
        private System.Windows.Forms.Label lblMinTemperature;
        private System.Windows.Forms.TextBox txtProgramMax;
        private System.Windows.Forms.Label lblProgramMax;
        private System.Windows.Forms.Label lblLockWarning;
    }
}
