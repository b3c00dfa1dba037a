using DevExpress.XtraEditors;
namespace GC_Calculator_Tools
{
    partial class PressureFlowCalc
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PressureFlowCalc));
            this.err_addGas = new System.Windows.Forms.ErrorProvider(this.components);
            this.cb_gas = new System.Windows.Forms.ComboBox();
            this.rb_bar = new System.Windows.Forms.RadioButton();
            this.rb_psi = new System.Windows.Forms.RadioButton();
            this.rb_kpa = new System.Windows.Forms.RadioButton();
            this.lbl_gasErr = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlPoutOptions = new System.Windows.Forms.Panel();
            this.rb_one = new System.Windows.Forms.RadioButton();
            this.rb_amb = new System.Windows.Forms.RadioButton();
            this.rb_vac = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tbox_splitRatio = new System.Windows.Forms.TextBox();
            this.tbox_splitVentFlow = new System.Windows.Forms.TextBox();
            this.lbl_holdupTime = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.label19 = new System.Windows.Forms.Label();
            this.lbl_inletFlow = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label20 = new System.Windows.Forms.Label();
            this.tbox_inletTemp = new System.Windows.Forms.TextBox();
            this.panel_AddGas = new DevExpress.XtraEditors.PanelControl();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.tbox_linerVolume = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lbl_purgeTime = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.ts_outletPres = new GC_Calculator_Tools.TrackScroll();
            this.ts_outletFlow = new GC_Calculator_Tools.TrackScroll();
            this.ts_inletPres = new GC_Calculator_Tools.TrackScroll();
            this.ts_temp = new GC_Calculator_Tools.TrackScroll();
            this.ts_film = new GC_Calculator_Tools.TrackScroll();
            this.ts_diam = new GC_Calculator_Tools.TrackScroll();
            this.ts_length = new GC_Calculator_Tools.TrackScroll();
            this.ts_velocity = new GC_Calculator_Tools.TrackScroll();
            ((System.ComponentModel.ISupportInitialize)(this.err_addGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlPoutOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_AddGas)).BeginInit();
            this.panel_AddGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // err_addGas
            // 
            this.err_addGas.ContainerControl = this;
            // 
            // cb_gas
            // 
            resources.ApplyResources(this.cb_gas, "cb_gas");
            this.cb_gas.BackColor = System.Drawing.SystemColors.Window;
            this.cb_gas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gas.FormattingEnabled = true;
            this.err_addGas.SetIconAlignment(this.cb_gas, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cb_gas.IconAlignment"))));
            this.cb_gas.Name = "cb_gas";
            this.cb_gas.SelectionChangeCommitted += new System.EventHandler(this.gasBox_SelectionChangeCommitted);
            // 
            // rb_bar
            // 
            resources.ApplyResources(this.rb_bar, "rb_bar");
            this.rb_bar.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.rb_bar, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_bar.IconAlignment"))));
            this.rb_bar.Name = "rb_bar";
            this.rb_bar.UseVisualStyleBackColor = false;
            this.rb_bar.CheckedChanged += new System.EventHandler(this.OutletPressureUnit_Change);
            // 
            // rb_psi
            // 
            resources.ApplyResources(this.rb_psi, "rb_psi");
            this.rb_psi.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.rb_psi, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_psi.IconAlignment"))));
            this.rb_psi.Name = "rb_psi";
            this.rb_psi.UseVisualStyleBackColor = false;
            this.rb_psi.CheckedChanged += new System.EventHandler(this.OutletPressureUnit_Change);
            // 
            // rb_kpa
            // 
            resources.ApplyResources(this.rb_kpa, "rb_kpa");
            this.rb_kpa.BackColor = System.Drawing.Color.Transparent;
            this.rb_kpa.Checked = true;
            this.err_addGas.SetIconAlignment(this.rb_kpa, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_kpa.IconAlignment"))));
            this.rb_kpa.Name = "rb_kpa";
            this.rb_kpa.TabStop = true;
            this.rb_kpa.UseVisualStyleBackColor = false;
            this.rb_kpa.CheckedChanged += new System.EventHandler(this.OutletPressureUnit_Change);
            // 
            // lbl_gasErr
            // 
            resources.ApplyResources(this.lbl_gasErr, "lbl_gasErr");
            this.err_addGas.SetIconAlignment(this.lbl_gasErr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbl_gasErr.IconAlignment"))));
            this.lbl_gasErr.Name = "lbl_gasErr";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
            this.label4.Name = "label4";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.ForeColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseForeColor = true;
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.label13);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.pnlPoutOptions);
            this.panelControl2.Controls.Add(this.label8);
            this.panelControl2.Controls.Add(this.ts_outletPres);
            this.panelControl2.Controls.Add(this.ts_outletFlow);
            this.panelControl2.Controls.Add(this.ts_inletPres);
            this.panelControl2.Controls.Add(this.ts_temp);
            this.panelControl2.Controls.Add(this.ts_film);
            this.panelControl2.Controls.Add(this.ts_diam);
            this.panelControl2.Controls.Add(this.ts_length);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.ts_velocity);
            this.err_addGas.SetIconAlignment(this.panelControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl2.IconAlignment"))));
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.ForeColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.rb_bar);
            this.panelControl1.Controls.Add(this.rb_psi);
            this.panelControl1.Controls.Add(this.rb_kpa);
            this.err_addGas.SetIconAlignment(this.panelControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl1.IconAlignment"))));
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label13.IconAlignment"))));
            this.label13.Name = "label13";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label5.IconAlignment"))));
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label6.IconAlignment"))));
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label7.IconAlignment"))));
            this.label7.Name = "label7";
            // 
            // pnlPoutOptions
            // 
            this.pnlPoutOptions.Controls.Add(this.rb_one);
            this.pnlPoutOptions.Controls.Add(this.rb_amb);
            this.pnlPoutOptions.Controls.Add(this.rb_vac);
            resources.ApplyResources(this.pnlPoutOptions, "pnlPoutOptions");
            this.pnlPoutOptions.Name = "pnlPoutOptions";
            // 
            // rb_one
            // 
            resources.ApplyResources(this.rb_one, "rb_one");
            this.rb_one.BackColor = System.Drawing.Color.Transparent;
            this.rb_one.Checked = true;
            this.err_addGas.SetIconAlignment(this.rb_one, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_one.IconAlignment"))));
            this.rb_one.Name = "rb_one";
            this.rb_one.TabStop = true;
            this.rb_one.UseVisualStyleBackColor = false;
            this.rb_one.CheckedChanged += new System.EventHandler(this.outletPressureType_Change);
            // 
            // rb_amb
            // 
            resources.ApplyResources(this.rb_amb, "rb_amb");
            this.rb_amb.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.rb_amb, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_amb.IconAlignment"))));
            this.rb_amb.Name = "rb_amb";
            this.rb_amb.UseVisualStyleBackColor = false;
            this.rb_amb.CheckedChanged += new System.EventHandler(this.outletPressureType_Change);
            // 
            // rb_vac
            // 
            resources.ApplyResources(this.rb_vac, "rb_vac");
            this.rb_vac.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.rb_vac, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb_vac.IconAlignment"))));
            this.rb_vac.Name = "rb_vac";
            this.rb_vac.UseVisualStyleBackColor = false;
            this.rb_vac.CheckedChanged += new System.EventHandler(this.outletPressureType_Change);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label8.IconAlignment"))));
            this.label8.Name = "label8";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label14.IconAlignment"))));
            this.label14.Name = "label14";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label10.IconAlignment"))));
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label9.IconAlignment"))));
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl3.Appearance.BackColor")));
            this.panelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl3.Appearance.ForeColor")));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.Options.UseForeColor = true;
            this.panelControl3.Controls.Add(this.tbox_splitRatio);
            this.panelControl3.Controls.Add(this.tbox_splitVentFlow);
            this.panelControl3.Controls.Add(this.label14);
            this.panelControl3.Controls.Add(this.label10);
            this.panelControl3.Controls.Add(this.label9);
            this.err_addGas.SetIconAlignment(this.panelControl3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl3.IconAlignment"))));
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            // 
            // tbox_splitRatio
            // 
            this.err_addGas.SetIconAlignment(this.tbox_splitRatio, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbox_splitRatio.IconAlignment"))));
            resources.ApplyResources(this.tbox_splitRatio, "tbox_splitRatio");
            this.tbox_splitRatio.Name = "tbox_splitRatio";
            this.tbox_splitRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbox_splitRatio_KeyPress);
            this.tbox_splitRatio.Leave += new System.EventHandler(this.OnSplitRatioChange);
            // 
            // tbox_splitVentFlow
            // 
            this.err_addGas.SetIconAlignment(this.tbox_splitVentFlow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbox_splitVentFlow.IconAlignment"))));
            resources.ApplyResources(this.tbox_splitVentFlow, "tbox_splitVentFlow");
            this.tbox_splitVentFlow.Name = "tbox_splitVentFlow";
            this.tbox_splitVentFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbox_splitVentFlow_KeyPress);
            this.tbox_splitVentFlow.Leave += new System.EventHandler(this.OnSplitVentFlowChange);
            // 
            // lbl_holdupTime
            // 
            resources.ApplyResources(this.lbl_holdupTime, "lbl_holdupTime");
            this.err_addGas.SetIconAlignment(this.lbl_holdupTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbl_holdupTime.IconAlignment"))));
            this.lbl_holdupTime.Name = "lbl_holdupTime";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl4.Appearance.BackColor")));
            this.panelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl4.Appearance.ForeColor")));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Appearance.Options.UseForeColor = true;
            this.panelControl4.Controls.Add(this.label19);
            this.panelControl4.Controls.Add(this.lbl_holdupTime);
            this.err_addGas.SetIconAlignment(this.panelControl4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl4.IconAlignment"))));
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl4.Name = "panelControl4";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label19, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label19.IconAlignment"))));
            this.label19.Name = "label19";
            // 
            // lbl_inletFlow
            // 
            this.err_addGas.SetIconAlignment(this.lbl_inletFlow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbl_inletFlow.IconAlignment"))));
            resources.ApplyResources(this.lbl_inletFlow, "lbl_inletFlow");
            this.lbl_inletFlow.Name = "lbl_inletFlow";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label11.IconAlignment"))));
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl5.Appearance.BackColor")));
            this.panelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl5.Appearance.ForeColor")));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.Options.UseForeColor = true;
            this.panelControl5.Controls.Add(this.label20);
            this.panelControl5.Controls.Add(this.tbox_inletTemp);
            this.panelControl5.Controls.Add(this.lbl_inletFlow);
            this.panelControl5.Controls.Add(this.label11);
            this.err_addGas.SetIconAlignment(this.panelControl5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl5.IconAlignment"))));
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl5.Name = "panelControl5";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label20.IconAlignment"))));
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // tbox_inletTemp
            // 
            this.err_addGas.SetIconAlignment(this.tbox_inletTemp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbox_inletTemp.IconAlignment"))));
            resources.ApplyResources(this.tbox_inletTemp, "tbox_inletTemp");
            this.tbox_inletTemp.Name = "tbox_inletTemp";
            this.tbox_inletTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbox_inletTemp_KeyPress);
            this.tbox_inletTemp.Leave += new System.EventHandler(this.OnInletTempChange);
            // 
            // panel_AddGas
            // 
            this.panel_AddGas.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panel_AddGas.Appearance.BackColor")));
            this.panel_AddGas.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panel_AddGas.Appearance.ForeColor")));
            this.panel_AddGas.Appearance.Options.UseBackColor = true;
            this.panel_AddGas.Appearance.Options.UseForeColor = true;
            this.panel_AddGas.Controls.Add(this.label17);
            this.panel_AddGas.Controls.Add(this.label16);
            this.panel_AddGas.Controls.Add(this.label15);
            this.panel_AddGas.Controls.Add(this.cb_gas);
            this.panel_AddGas.Controls.Add(this.label18);
            this.err_addGas.SetIconAlignment(this.panel_AddGas, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel_AddGas.IconAlignment"))));
            resources.ApplyResources(this.panel_AddGas, "panel_AddGas");
            this.panel_AddGas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_AddGas.LookAndFeel.UseWindowsXPTheme = true;
            this.panel_AddGas.Name = "panel_AddGas";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label17.IconAlignment"))));
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label16.IconAlignment"))));
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label15.IconAlignment"))));
            this.label15.Name = "label15";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label18.IconAlignment"))));
            this.label18.Name = "label18";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl6.Appearance.BackColor")));
            this.panelControl6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("panelControl6.Appearance.ForeColor")));
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.Options.UseForeColor = true;
            this.panelControl6.Controls.Add(this.tbox_linerVolume);
            this.panelControl6.Controls.Add(this.label27);
            this.panelControl6.Controls.Add(this.lbl_purgeTime);
            this.panelControl6.Controls.Add(this.label12);
            this.err_addGas.SetIconAlignment(this.panelControl6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelControl6.IconAlignment"))));
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl6.Name = "panelControl6";
            // 
            // tbox_linerVolume
            // 
            this.err_addGas.SetIconAlignment(this.tbox_linerVolume, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbox_linerVolume.IconAlignment"))));
            resources.ApplyResources(this.tbox_linerVolume, "tbox_linerVolume");
            this.tbox_linerVolume.Name = "tbox_linerVolume";
            this.tbox_linerVolume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbox_linerVolume_KeyPress);
            this.tbox_linerVolume.Leave += new System.EventHandler(this.OnLinerVolumeChange);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label27, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label27.IconAlignment"))));
            this.label27.Name = "label27";
            // 
            // lbl_purgeTime
            // 
            resources.ApplyResources(this.lbl_purgeTime, "lbl_purgeTime");
            this.err_addGas.SetIconAlignment(this.lbl_purgeTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbl_purgeTime.IconAlignment"))));
            this.lbl_purgeTime.Name = "lbl_purgeTime";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.err_addGas.SetIconAlignment(this.label12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label12.IconAlignment"))));
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblPressureUnits
            // 
            this.lblPressureUnits.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblPressureUnits, "lblPressureUnits");
            this.lblPressureUnits.Name = "lblPressureUnits";
            // 
            // ts_outletPres
            // 
            resources.ApplyResources(this.ts_outletPres, "ts_outletPres");
            this.ts_outletPres.BackColor = System.Drawing.Color.Transparent;
            this.ts_outletPres.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_outletPres, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_outletPres.IconAlignment"))));
            this.ts_outletPres.Increment = 1D;
            this.ts_outletPres.LargeChange = 10;
            this.ts_outletPres.Max = 0;
            this.ts_outletPres.Min = 0;
            this.ts_outletPres.Name = "ts_outletPres";
            this.ts_outletPres.NumValue = 0D;
            this.ts_outletPres.NumValueNoEvent = 0D;
            this.ts_outletPres.OrigMax = 0;
            this.ts_outletPres.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_outletPres.TextValue = "0";
            this.ts_outletPres.TickInterval = 103500;
            this.ts_outletPres.TrackBarVisible = true;
            this.ts_outletPres.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_outletFlow
            // 
            resources.ApplyResources(this.ts_outletFlow, "ts_outletFlow");
            this.ts_outletFlow.BackColor = System.Drawing.Color.Transparent;
            this.ts_outletFlow.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_outletFlow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_outletFlow.IconAlignment"))));
            this.ts_outletFlow.Increment = 1D;
            this.ts_outletFlow.LargeChange = 10;
            this.ts_outletFlow.Max = 0;
            this.ts_outletFlow.Min = 0;
            this.ts_outletFlow.Name = "ts_outletFlow";
            this.ts_outletFlow.NumValue = 0D;
            this.ts_outletFlow.NumValueNoEvent = 0D;
            this.ts_outletFlow.OrigMax = 0;
            this.ts_outletFlow.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_outletFlow.TextValue = "0";
            this.ts_outletFlow.TickInterval = 1000;
            this.ts_outletFlow.TrackBarVisible = true;
            this.ts_outletFlow.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_inletPres
            // 
            resources.ApplyResources(this.ts_inletPres, "ts_inletPres");
            this.ts_inletPres.BackColor = System.Drawing.Color.Transparent;
            this.ts_inletPres.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_inletPres, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_inletPres.IconAlignment"))));
            this.ts_inletPres.Increment = 1D;
            this.ts_inletPres.LargeChange = 10;
            this.ts_inletPres.Max = 0;
            this.ts_inletPres.Min = 0;
            this.ts_inletPres.Name = "ts_inletPres";
            this.ts_inletPres.NumValue = 0D;
            this.ts_inletPres.NumValueNoEvent = 0D;
            this.ts_inletPres.OrigMax = 0;
            this.ts_inletPres.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_inletPres.TextValue = "0";
            this.ts_inletPres.TickInterval = 103500;
            this.ts_inletPres.TrackBarVisible = true;
            this.ts_inletPres.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_temp
            // 
            resources.ApplyResources(this.ts_temp, "ts_temp");
            this.ts_temp.BackColor = System.Drawing.Color.Transparent;
            this.ts_temp.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_temp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_temp.IconAlignment"))));
            this.ts_temp.Increment = 1D;
            this.ts_temp.LargeChange = 10;
            this.ts_temp.Max = 0;
            this.ts_temp.Min = 0;
            this.ts_temp.Name = "ts_temp";
            this.ts_temp.NumValue = 0D;
            this.ts_temp.NumValueNoEvent = 0D;
            this.ts_temp.OrigMax = 450;
            this.ts_temp.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_temp.TextValue = "0";
            this.ts_temp.TickInterval = 45;
            this.ts_temp.TrackBarVisible = true;
            this.ts_temp.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_film
            // 
            resources.ApplyResources(this.ts_film, "ts_film");
            this.ts_film.BackColor = System.Drawing.Color.Transparent;
            this.ts_film.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_film, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_film.IconAlignment"))));
            this.ts_film.Increment = 1D;
            this.ts_film.LargeChange = 10;
            this.ts_film.Max = 0;
            this.ts_film.Min = 0;
            this.ts_film.Name = "ts_film";
            this.ts_film.NumValue = 0D;
            this.ts_film.NumValueNoEvent = 0D;
            this.ts_film.OrigMax = 0;
            this.ts_film.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_film.TextValue = "0";
            this.ts_film.TickInterval = 1000;
            this.ts_film.TrackBarVisible = true;
            this.ts_film.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_diam
            // 
            resources.ApplyResources(this.ts_diam, "ts_diam");
            this.ts_diam.BackColor = System.Drawing.Color.Transparent;
            this.ts_diam.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_diam, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_diam.IconAlignment"))));
            this.ts_diam.Increment = 1D;
            this.ts_diam.LargeChange = 10;
            this.ts_diam.Max = 0;
            this.ts_diam.Min = 0;
            this.ts_diam.Name = "ts_diam";
            this.ts_diam.NumValue = 0D;
            this.ts_diam.NumValueNoEvent = 0D;
            this.ts_diam.OrigMax = 0;
            this.ts_diam.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_diam.TextValue = "0";
            this.ts_diam.TickInterval = 100;
            this.ts_diam.TrackBarVisible = true;
            this.ts_diam.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // ts_length
            // 
            resources.ApplyResources(this.ts_length, "ts_length");
            this.ts_length.BackColor = System.Drawing.Color.Transparent;
            this.ts_length.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_length, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_length.IconAlignment"))));
            this.ts_length.Increment = 1D;
            this.ts_length.LargeChange = 10;
            this.ts_length.Max = 1500;
            this.ts_length.Min = 0;
            this.ts_length.Name = "ts_length";
            this.ts_length.NumValue = 0D;
            this.ts_length.NumValueNoEvent = 0D;
            this.ts_length.OrigMax = 0;
            this.ts_length.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_length.TextValue = "0";
            this.ts_length.TickInterval = 150;
            this.ts_length.TrackBarVisible = true;
            this.ts_length.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            this.ts_length.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ts_length_MouseUp);
            // 
            // ts_velocity
            // 
            resources.ApplyResources(this.ts_velocity, "ts_velocity");
            this.ts_velocity.BackColor = System.Drawing.Color.Transparent;
            this.ts_velocity.DecimalPlaces = 0;
            this.err_addGas.SetIconAlignment(this.ts_velocity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ts_velocity.IconAlignment"))));
            this.ts_velocity.Increment = 1D;
            this.ts_velocity.LargeChange = 10;
            this.ts_velocity.Max = 0;
            this.ts_velocity.Min = 0;
            this.ts_velocity.Name = "ts_velocity";
            this.ts_velocity.NumValue = 0D;
            this.ts_velocity.NumValueNoEvent = 0D;
            this.ts_velocity.OrigMax = 0;
            this.ts_velocity.TextBoxColor = System.Drawing.SystemColors.Window;
            this.ts_velocity.TextValue = "0";
            this.ts_velocity.TickInterval = 2000;
            this.ts_velocity.TrackBarVisible = true;
            this.ts_velocity.NumValueChange += new System.EventHandler(this.ts_ValueChanged);
            // 
            // PressureFlowCalc
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.Controls.Add(this.lblPressureUnits);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panel_AddGas);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.lbl_gasErr);
            this.DoubleBuffered = true;
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.err_addGas.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.MinimumSize = new System.Drawing.Size(650, 448);
            this.Name = "PressureFlowCalc";
            this.Load += new System.EventHandler(this.PressureFlowCalc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_addGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlPoutOptions.ResumeLayout(false);
            this.pnlPoutOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_AddGas)).EndInit();
            this.panel_AddGas.ResumeLayout(false);
            this.panel_AddGas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private TrackScroll ts_length;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label19;
        private TrackScroll ts_temp;
        private TrackScroll ts_film;
        private TrackScroll ts_diam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ErrorProvider err_addGas;
        private System.Windows.Forms.RadioButton rb_bar;
        private System.Windows.Forms.RadioButton rb_psi;
        private System.Windows.Forms.RadioButton rb_kpa;
        private System.Windows.Forms.Label lbl_gasErr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_inletFlow;
        private System.Windows.Forms.Label label11;
        private TrackScroll ts_velocity;
        private System.Windows.Forms.Label lbl_holdupTime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbox_inletTemp;
        private System.Windows.Forms.TextBox tbox_splitRatio;
        private System.Windows.Forms.TextBox tbox_splitVentFlow;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.RadioButton rb_one;
        private System.Windows.Forms.RadioButton rb_vac;
        private System.Windows.Forms.RadioButton rb_amb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TrackScroll ts_outletPres;
        private TrackScroll ts_outletFlow;
        private TrackScroll ts_inletPres;
        private DevExpress.XtraEditors.PanelControl panel_AddGas;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cb_gas;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.TextBox tbox_linerVolume;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbl_purgeTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPressureUnits;
        private System.Windows.Forms.Panel pnlPoutOptions;

    }
}
