namespace GC_Calculator_Tools
{
    partial class MethodTranslator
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodTranslator));
            this.grp_mode = new System.Windows.Forms.GroupBox();
            this.rb_speedGain = new System.Windows.Forms.RadioButton();
            this.rb_translate = new System.Windows.Forms.RadioButton();
            this.rb_efficiency = new System.Windows.Forms.RadioButton();
            this.rb_fastAnalysis = new System.Windows.Forms.RadioButton();
            this.vb_speedGain = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.lbl_ramps = new System.Windows.Forms.Label();
            this.nud_ramps = new System.Windows.Forms.NumericUpDown();
            this.btn_print = new System.Windows.Forms.Button();
            this.grp_orig = new System.Windows.Forms.GroupBox();
            this.lbl_origGas = new System.Windows.Forms.Label();
            this.cb_origGas = new System.Windows.Forms.ComboBox();
            this.vb_origLength = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origDiam = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origFilm = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origPhase = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origCapacity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origPin = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origFlow = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origVelocity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.lbl_origOutlet = new System.Windows.Forms.Label();
            this.cb_origOutlet = new System.Windows.Forms.ComboBox();
            this.vb_origPout = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origOutletVelocity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_origHoldup = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.dgv_orig = new System.Windows.Forms.DataGridView();
            this.col_origStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_origRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_origTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_origHold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vb_origRunTime = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.grp_new = new System.Windows.Forms.GroupBox();
            this.lbl_newGas = new System.Windows.Forms.Label();
            this.cb_newGas = new System.Windows.Forms.ComboBox();
            this.vb_newLength = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newDiam = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newFilm = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newPhase = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newCapacity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newPin = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newFlow = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newVelocity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.lbl_newOutlet = new System.Windows.Forms.Label();
            this.cb_newOutlet = new System.Windows.Forms.ComboBox();
            this.vb_newPout = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newOutletVelocity = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.vb_newHoldup = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.dgv_new = new System.Windows.Forms.DataGridView();
            this.col_newStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_newRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_newTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_newHold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vb_newRunTime = new GC_Calculator_Tools.MethodTranslator.ValueBox();
            this.lbl_error = new System.Windows.Forms.Label();
            this.grp_mode.SuspendLayout();
            this.grp_orig.SuspendLayout();
            this.grp_new.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ramps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_orig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_new)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_mode
            // 
            resources.ApplyResources(this.grp_mode, "grp_mode");
            this.grp_mode.Controls.Add(this.rb_speedGain);
            this.grp_mode.Controls.Add(this.rb_translate);
            this.grp_mode.Controls.Add(this.rb_efficiency);
            this.grp_mode.Controls.Add(this.rb_fastAnalysis);
            this.grp_mode.Name = "grp_mode";
            this.grp_mode.TabIndex = 0;
            // 
            // rb_speedGain
            // 
            resources.ApplyResources(this.rb_speedGain, "rb_speedGain");
            this.rb_speedGain.CheckedChanged += new System.EventHandler(this.OnModeChanged);
            this.rb_speedGain.Name = "rb_speedGain";
            this.rb_speedGain.TabIndex = 1;
            // 
            // rb_translate
            // 
            resources.ApplyResources(this.rb_translate, "rb_translate");
            this.rb_translate.Checked = true;
            this.rb_translate.CheckedChanged += new System.EventHandler(this.OnModeChanged);
            this.rb_translate.Name = "rb_translate";
            this.rb_translate.TabIndex = 2;
            // 
            // rb_efficiency
            // 
            resources.ApplyResources(this.rb_efficiency, "rb_efficiency");
            this.rb_efficiency.CheckedChanged += new System.EventHandler(this.OnModeChanged);
            this.rb_efficiency.Name = "rb_efficiency";
            this.rb_efficiency.TabIndex = 3;
            // 
            // rb_fastAnalysis
            // 
            resources.ApplyResources(this.rb_fastAnalysis, "rb_fastAnalysis");
            this.rb_fastAnalysis.CheckedChanged += new System.EventHandler(this.OnModeChanged);
            this.rb_fastAnalysis.Name = "rb_fastAnalysis";
            this.rb_fastAnalysis.TabIndex = 4;
            // 
            // vb_speedGain
            // 
            resources.ApplyResources(this.vb_speedGain, "vb_speedGain");
            this.vb_speedGain.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Dimensionless;
            this.vb_speedGain.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_speedGain.Name = "vb_speedGain";
            this.vb_speedGain.TabIndex = 5;
            // 
            // lbl_ramps
            // 
            resources.ApplyResources(this.lbl_ramps, "lbl_ramps");
            this.lbl_ramps.Name = "lbl_ramps";
            this.lbl_ramps.TabIndex = 6;
            // 
            // nud_ramps
            // 
            resources.ApplyResources(this.nud_ramps, "nud_ramps");
            this.nud_ramps.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nud_ramps.ValueChanged += new System.EventHandler(this.OnRampsChanged);
            this.nud_ramps.Name = "nud_ramps";
            this.nud_ramps.TabIndex = 7;
            // 
            // btn_print
            // 
            resources.ApplyResources(this.btn_print, "btn_print");
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.Name = "btn_print";
            this.btn_print.TabIndex = 8;
            // 
            // grp_orig
            // 
            resources.ApplyResources(this.grp_orig, "grp_orig");
            this.grp_orig.Controls.Add(this.lbl_origGas);
            this.grp_orig.Controls.Add(this.cb_origGas);
            this.grp_orig.Controls.Add(this.vb_origLength);
            this.grp_orig.Controls.Add(this.vb_origDiam);
            this.grp_orig.Controls.Add(this.vb_origFilm);
            this.grp_orig.Controls.Add(this.vb_origPhase);
            this.grp_orig.Controls.Add(this.vb_origCapacity);
            this.grp_orig.Controls.Add(this.vb_origPin);
            this.grp_orig.Controls.Add(this.vb_origFlow);
            this.grp_orig.Controls.Add(this.vb_origVelocity);
            this.grp_orig.Controls.Add(this.lbl_origOutlet);
            this.grp_orig.Controls.Add(this.cb_origOutlet);
            this.grp_orig.Controls.Add(this.vb_origPout);
            this.grp_orig.Controls.Add(this.vb_origOutletVelocity);
            this.grp_orig.Controls.Add(this.vb_origHoldup);
            this.grp_orig.Controls.Add(this.dgv_orig);
            this.grp_orig.Controls.Add(this.vb_origRunTime);
            this.grp_orig.Name = "grp_orig";
            this.grp_orig.TabIndex = 9;
            // 
            // lbl_origGas
            // 
            resources.ApplyResources(this.lbl_origGas, "lbl_origGas");
            this.lbl_origGas.Name = "lbl_origGas";
            this.lbl_origGas.TabIndex = 10;
            // 
            // cb_origGas
            // 
            resources.ApplyResources(this.cb_origGas, "cb_origGas");
            this.cb_origGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_origGas.SelectedIndexChanged += new System.EventHandler(this.OnOriginalChanged);
            this.cb_origGas.Name = "cb_origGas";
            this.cb_origGas.TabIndex = 11;
            // 
            // vb_origLength
            // 
            resources.ApplyResources(this.vb_origLength, "vb_origLength");
            this.vb_origLength.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.LongLengths;
            this.vb_origLength.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origLength.Name = "vb_origLength";
            this.vb_origLength.TabIndex = 12;
            // 
            // vb_origDiam
            // 
            resources.ApplyResources(this.vb_origDiam, "vb_origDiam");
            this.vb_origDiam.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.ShortLengths;
            this.vb_origDiam.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origDiam.Name = "vb_origDiam";
            this.vb_origDiam.TabIndex = 13;
            // 
            // vb_origFilm
            // 
            resources.ApplyResources(this.vb_origFilm, "vb_origFilm");
            this.vb_origFilm.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.ShortLengths;
            this.vb_origFilm.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origFilm.Name = "vb_origFilm";
            this.vb_origFilm.TabIndex = 14;
            // 
            // vb_origPhase
            // 
            resources.ApplyResources(this.vb_origPhase, "vb_origPhase");
            this.vb_origPhase.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Dimensionless;
            this.vb_origPhase.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origPhase.Name = "vb_origPhase";
            this.vb_origPhase.TabIndex = 15;
            // 
            // vb_origCapacity
            // 
            resources.ApplyResources(this.vb_origCapacity, "vb_origCapacity");
            this.vb_origCapacity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Dimensionless;
            this.vb_origCapacity.ReadOnly = true;
            this.vb_origCapacity.Name = "vb_origCapacity";
            this.vb_origCapacity.TabIndex = 16;
            // 
            // vb_origPin
            // 
            resources.ApplyResources(this.vb_origPin, "vb_origPin");
            this.vb_origPin.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Pressure;
            this.vb_origPin.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origPin.Name = "vb_origPin";
            this.vb_origPin.TabIndex = 17;
            // 
            // vb_origFlow
            // 
            resources.ApplyResources(this.vb_origFlow, "vb_origFlow");
            this.vb_origFlow.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Flow;
            this.vb_origFlow.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origFlow.Name = "vb_origFlow";
            this.vb_origFlow.TabIndex = 18;
            // 
            // vb_origVelocity
            // 
            resources.ApplyResources(this.vb_origVelocity, "vb_origVelocity");
            this.vb_origVelocity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Velocity;
            this.vb_origVelocity.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origVelocity.Name = "vb_origVelocity";
            this.vb_origVelocity.TabIndex = 19;
            // 
            // lbl_origOutlet
            // 
            resources.ApplyResources(this.lbl_origOutlet, "lbl_origOutlet");
            this.lbl_origOutlet.Name = "lbl_origOutlet";
            this.lbl_origOutlet.TabIndex = 20;
            // 
            // cb_origOutlet
            // 
            resources.ApplyResources(this.cb_origOutlet, "cb_origOutlet");
            this.cb_origOutlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_origOutlet.SelectedIndexChanged += new System.EventHandler(this.OnOriginalChanged);
            this.cb_origOutlet.Name = "cb_origOutlet";
            this.cb_origOutlet.TabIndex = 21;
            // 
            // vb_origPout
            // 
            resources.ApplyResources(this.vb_origPout, "vb_origPout");
            this.vb_origPout.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Pressure;
            this.vb_origPout.ReadOnly = true;
            this.vb_origPout.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origPout.Name = "vb_origPout";
            this.vb_origPout.TabIndex = 22;
            // 
            // vb_origOutletVelocity
            // 
            resources.ApplyResources(this.vb_origOutletVelocity, "vb_origOutletVelocity");
            this.vb_origOutletVelocity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Velocity;
            this.vb_origOutletVelocity.ReadOnly = true;
            this.vb_origOutletVelocity.Name = "vb_origOutletVelocity";
            this.vb_origOutletVelocity.TabIndex = 23;
            // 
            // vb_origHoldup
            // 
            resources.ApplyResources(this.vb_origHoldup, "vb_origHoldup");
            this.vb_origHoldup.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Time;
            this.vb_origHoldup.ValueChanged += new System.EventHandler(this.OnOriginalChanged);
            this.vb_origHoldup.Name = "vb_origHoldup";
            this.vb_origHoldup.TabIndex = 24;
            // 
            // dgv_orig
            // 
            resources.ApplyResources(this.dgv_orig, "dgv_orig");
            this.dgv_orig.AllowUserToAddRows = false;
            this.dgv_orig.AllowUserToDeleteRows = false;
            this.dgv_orig.AllowUserToResizeRows = false;
            this.dgv_orig.RowHeadersVisible = false;
            this.dgv_orig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_orig.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_orig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_origStep, this.col_origRate, this.col_origTemp, this.col_origHold });
            this.dgv_orig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnProgramChanged);
            this.dgv_orig.Name = "dgv_orig";
            this.dgv_orig.TabIndex = 25;
            // 
            // col_origStep
            // 
            resources.ApplyResources(this.col_origStep, "col_origStep");
            this.col_origStep.Name = "col_origStep";
            this.col_origStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_origStep.ValueType = typeof(string);
            this.col_origStep.ReadOnly = true;
            // 
            // col_origRate
            // 
            resources.ApplyResources(this.col_origRate, "col_origRate");
            this.col_origRate.Name = "col_origRate";
            this.col_origRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_origRate.ValueType = typeof(double);
            // 
            // col_origTemp
            // 
            resources.ApplyResources(this.col_origTemp, "col_origTemp");
            this.col_origTemp.Name = "col_origTemp";
            this.col_origTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_origTemp.ValueType = typeof(double);
            // 
            // col_origHold
            // 
            resources.ApplyResources(this.col_origHold, "col_origHold");
            this.col_origHold.Name = "col_origHold";
            this.col_origHold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_origHold.ValueType = typeof(double);
            // 
            // vb_origRunTime
            // 
            resources.ApplyResources(this.vb_origRunTime, "vb_origRunTime");
            this.vb_origRunTime.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Time;
            this.vb_origRunTime.ReadOnly = true;
            this.vb_origRunTime.Name = "vb_origRunTime";
            this.vb_origRunTime.TabIndex = 26;
            // 
            // grp_new
            // 
            resources.ApplyResources(this.grp_new, "grp_new");
            this.grp_new.Controls.Add(this.lbl_newGas);
            this.grp_new.Controls.Add(this.cb_newGas);
            this.grp_new.Controls.Add(this.vb_newLength);
            this.grp_new.Controls.Add(this.vb_newDiam);
            this.grp_new.Controls.Add(this.vb_newFilm);
            this.grp_new.Controls.Add(this.vb_newPhase);
            this.grp_new.Controls.Add(this.vb_newCapacity);
            this.grp_new.Controls.Add(this.vb_newPin);
            this.grp_new.Controls.Add(this.vb_newFlow);
            this.grp_new.Controls.Add(this.vb_newVelocity);
            this.grp_new.Controls.Add(this.lbl_newOutlet);
            this.grp_new.Controls.Add(this.cb_newOutlet);
            this.grp_new.Controls.Add(this.vb_newPout);
            this.grp_new.Controls.Add(this.vb_newOutletVelocity);
            this.grp_new.Controls.Add(this.vb_newHoldup);
            this.grp_new.Controls.Add(this.dgv_new);
            this.grp_new.Controls.Add(this.vb_newRunTime);
            this.grp_new.Name = "grp_new";
            this.grp_new.TabIndex = 27;
            // 
            // lbl_newGas
            // 
            resources.ApplyResources(this.lbl_newGas, "lbl_newGas");
            this.lbl_newGas.Name = "lbl_newGas";
            this.lbl_newGas.TabIndex = 28;
            // 
            // cb_newGas
            // 
            resources.ApplyResources(this.cb_newGas, "cb_newGas");
            this.cb_newGas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_newGas.SelectedIndexChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.cb_newGas.Name = "cb_newGas";
            this.cb_newGas.TabIndex = 29;
            // 
            // vb_newLength
            // 
            resources.ApplyResources(this.vb_newLength, "vb_newLength");
            this.vb_newLength.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.LongLengths;
            this.vb_newLength.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newLength.Name = "vb_newLength";
            this.vb_newLength.TabIndex = 30;
            // 
            // vb_newDiam
            // 
            resources.ApplyResources(this.vb_newDiam, "vb_newDiam");
            this.vb_newDiam.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.ShortLengths;
            this.vb_newDiam.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newDiam.Name = "vb_newDiam";
            this.vb_newDiam.TabIndex = 31;
            // 
            // vb_newFilm
            // 
            resources.ApplyResources(this.vb_newFilm, "vb_newFilm");
            this.vb_newFilm.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.ShortLengths;
            this.vb_newFilm.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newFilm.Name = "vb_newFilm";
            this.vb_newFilm.TabIndex = 32;
            // 
            // vb_newPhase
            // 
            resources.ApplyResources(this.vb_newPhase, "vb_newPhase");
            this.vb_newPhase.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Dimensionless;
            this.vb_newPhase.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newPhase.Name = "vb_newPhase";
            this.vb_newPhase.TabIndex = 33;
            // 
            // vb_newCapacity
            // 
            resources.ApplyResources(this.vb_newCapacity, "vb_newCapacity");
            this.vb_newCapacity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Dimensionless;
            this.vb_newCapacity.ReadOnly = true;
            this.vb_newCapacity.Name = "vb_newCapacity";
            this.vb_newCapacity.TabIndex = 34;
            // 
            // vb_newPin
            // 
            resources.ApplyResources(this.vb_newPin, "vb_newPin");
            this.vb_newPin.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Pressure;
            this.vb_newPin.ReadOnly = true;
            this.vb_newPin.Name = "vb_newPin";
            this.vb_newPin.TabIndex = 35;
            // 
            // vb_newFlow
            // 
            resources.ApplyResources(this.vb_newFlow, "vb_newFlow");
            this.vb_newFlow.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Flow;
            this.vb_newFlow.ReadOnly = true;
            this.vb_newFlow.Name = "vb_newFlow";
            this.vb_newFlow.TabIndex = 36;
            // 
            // vb_newVelocity
            // 
            resources.ApplyResources(this.vb_newVelocity, "vb_newVelocity");
            this.vb_newVelocity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Velocity;
            this.vb_newVelocity.ReadOnly = true;
            this.vb_newVelocity.Name = "vb_newVelocity";
            this.vb_newVelocity.TabIndex = 37;
            // 
            // lbl_newOutlet
            // 
            resources.ApplyResources(this.lbl_newOutlet, "lbl_newOutlet");
            this.lbl_newOutlet.Name = "lbl_newOutlet";
            this.lbl_newOutlet.TabIndex = 38;
            // 
            // cb_newOutlet
            // 
            resources.ApplyResources(this.cb_newOutlet, "cb_newOutlet");
            this.cb_newOutlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_newOutlet.SelectedIndexChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.cb_newOutlet.Name = "cb_newOutlet";
            this.cb_newOutlet.TabIndex = 39;
            // 
            // vb_newPout
            // 
            resources.ApplyResources(this.vb_newPout, "vb_newPout");
            this.vb_newPout.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Pressure;
            this.vb_newPout.ReadOnly = true;
            this.vb_newPout.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newPout.Name = "vb_newPout";
            this.vb_newPout.TabIndex = 40;
            // 
            // vb_newOutletVelocity
            // 
            resources.ApplyResources(this.vb_newOutletVelocity, "vb_newOutletVelocity");
            this.vb_newOutletVelocity.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Velocity;
            this.vb_newOutletVelocity.ReadOnly = true;
            this.vb_newOutletVelocity.Name = "vb_newOutletVelocity";
            this.vb_newOutletVelocity.TabIndex = 41;
            // 
            // vb_newHoldup
            // 
            resources.ApplyResources(this.vb_newHoldup, "vb_newHoldup");
            this.vb_newHoldup.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Time;
            this.vb_newHoldup.ReadOnly = true;
            this.vb_newHoldup.ValueChanged += new System.EventHandler(this.OnTranslatedChanged);
            this.vb_newHoldup.Name = "vb_newHoldup";
            this.vb_newHoldup.TabIndex = 42;
            // 
            // dgv_new
            // 
            resources.ApplyResources(this.dgv_new, "dgv_new");
            this.dgv_new.AllowUserToAddRows = false;
            this.dgv_new.AllowUserToDeleteRows = false;
            this.dgv_new.AllowUserToResizeRows = false;
            this.dgv_new.RowHeadersVisible = false;
            this.dgv_new.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_new.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_new.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_newStep, this.col_newRate, this.col_newTemp, this.col_newHold });
            this.dgv_new.ReadOnly = true;
            this.dgv_new.Name = "dgv_new";
            this.dgv_new.TabIndex = 43;
            // 
            // col_newStep
            // 
            resources.ApplyResources(this.col_newStep, "col_newStep");
            this.col_newStep.Name = "col_newStep";
            this.col_newStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_newStep.ValueType = typeof(string);
            this.col_newStep.ReadOnly = true;
            // 
            // col_newRate
            // 
            resources.ApplyResources(this.col_newRate, "col_newRate");
            this.col_newRate.Name = "col_newRate";
            this.col_newRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_newRate.ValueType = typeof(double);
            // 
            // col_newTemp
            // 
            resources.ApplyResources(this.col_newTemp, "col_newTemp");
            this.col_newTemp.Name = "col_newTemp";
            this.col_newTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_newTemp.ValueType = typeof(double);
            // 
            // col_newHold
            // 
            resources.ApplyResources(this.col_newHold, "col_newHold");
            this.col_newHold.Name = "col_newHold";
            this.col_newHold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_newHold.ValueType = typeof(double);
            // 
            // vb_newRunTime
            // 
            resources.ApplyResources(this.vb_newRunTime, "vb_newRunTime");
            this.vb_newRunTime.UnitsType = Agilent.Analytical.UIShared.UnitsTypes.Time;
            this.vb_newRunTime.ReadOnly = true;
            this.vb_newRunTime.Name = "vb_newRunTime";
            this.vb_newRunTime.TabIndex = 44;
            // 
            // lbl_error
            // 
            resources.ApplyResources(this.lbl_error, "lbl_error");
            this.lbl_error.ForeColor = System.Drawing.Color.Red;
            this.lbl_error.Name = "lbl_error";
            this.lbl_error.TabIndex = 45;
            // 
            // MethodTranslator
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grp_mode);
            this.Controls.Add(this.vb_speedGain);
            this.Controls.Add(this.lbl_ramps);
            this.Controls.Add(this.nud_ramps);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.grp_orig);
            this.Controls.Add(this.grp_new);
            this.Controls.Add(this.lbl_error);
            this.Name = "MethodTranslator";
            this.grp_mode.ResumeLayout(false);
            this.grp_orig.ResumeLayout(false);
            this.grp_new.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_ramps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_orig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_new)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grp_mode;
        private System.Windows.Forms.RadioButton rb_speedGain;
        private System.Windows.Forms.RadioButton rb_translate;
        private System.Windows.Forms.RadioButton rb_efficiency;
        private System.Windows.Forms.RadioButton rb_fastAnalysis;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_speedGain;
        private System.Windows.Forms.Label lbl_ramps;
        private System.Windows.Forms.NumericUpDown nud_ramps;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox grp_orig;
        private System.Windows.Forms.Label lbl_origGas;
        private System.Windows.Forms.ComboBox cb_origGas;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origLength;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origDiam;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origFilm;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origPhase;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origCapacity;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origPin;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origFlow;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origVelocity;
        private System.Windows.Forms.Label lbl_origOutlet;
        private System.Windows.Forms.ComboBox cb_origOutlet;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origPout;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origOutletVelocity;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origHoldup;
        private System.Windows.Forms.DataGridView dgv_orig;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_origStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_origRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_origTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_origHold;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_origRunTime;
        private System.Windows.Forms.GroupBox grp_new;
        private System.Windows.Forms.Label lbl_newGas;
        private System.Windows.Forms.ComboBox cb_newGas;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newLength;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newDiam;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newFilm;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newPhase;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newCapacity;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newPin;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newFlow;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newVelocity;
        private System.Windows.Forms.Label lbl_newOutlet;
        private System.Windows.Forms.ComboBox cb_newOutlet;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newPout;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newOutletVelocity;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newHoldup;
        private System.Windows.Forms.DataGridView dgv_new;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_newStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_newRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_newTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_newHold;
        private GC_Calculator_Tools.MethodTranslator.ValueBox vb_newRunTime;
        private System.Windows.Forms.Label lbl_error;
    }
}
