namespace SolventVentCalculator
{
  partial class SolventVentCalc
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolventVentCalc));
      this.cb_solvent = new System.Windows.Forms.ComboBox();
      this.lbl_inTemp = new System.Windows.Forms.Label();
      this.lbl_ventFlow = new System.Windows.Forms.Label();
      this.lbl_injVol = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.lbl_resSolvent = new System.Windows.Forms.Label();
      this.textResidualSolvent = new System.Windows.Forms.TextBox();
      this.textOutletPressure = new System.Windows.Forms.TextBox();
      this.textVentPressure = new System.Windows.Forms.TextBox();
      this.textInjectedVolume = new System.Windows.Forms.TextBox();
      this.textVentFlow = new System.Windows.Forms.TextBox();
      this.textInletTemp = new System.Windows.Forms.TextBox();
      this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
      this.cb_VentPressure = new System.Windows.Forms.ComboBox();
      this.cb_OutletPressure = new System.Windows.Forms.ComboBox();
      this.rb_Kpa = new System.Windows.Forms.RadioButton();
      this.rb_Psi = new System.Windows.Forms.RadioButton();
      this.rb_Bar = new System.Windows.Forms.RadioButton();
      this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
      this.lbl_ventPres = new System.Windows.Forms.Label();
      this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
      this.lbl_outPres = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.quantityProvider1 = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
      this.lbl_elimRate = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.lbl_injRate = new System.Windows.Forms.Label();
      this.lbl_sugValveTime = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.lbl_valveTime = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.panel_variables = new System.Windows.Forms.Panel();
      this.flowLayoutPanel6.SuspendLayout();
      this.flowLayoutPanel5.SuspendLayout();
      this.flowLayoutPanel4.SuspendLayout();
      this.panel_variables.SuspendLayout();
      this.SuspendLayout();
      // 
      // cb_solvent
      // 
      this.cb_solvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_solvent.DropDownWidth = 120;
      this.cb_solvent.FormattingEnabled = true;
      resources.ApplyResources(this.cb_solvent, "cb_solvent");
      this.cb_solvent.Name = "cb_solvent";
      // 
      // lbl_inTemp
      // 
      resources.ApplyResources(this.lbl_inTemp, "lbl_inTemp");
      this.lbl_inTemp.Name = "lbl_inTemp";
      // 
      // lbl_ventFlow
      // 
      resources.ApplyResources(this.lbl_ventFlow, "lbl_ventFlow");
      this.lbl_ventFlow.Name = "lbl_ventFlow";
      // 
      // lbl_injVol
      // 
      resources.ApplyResources(this.lbl_injVol, "lbl_injVol");
      this.lbl_injVol.Name = "lbl_injVol";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // lbl_resSolvent
      // 
      resources.ApplyResources(this.lbl_resSolvent, "lbl_resSolvent");
      this.lbl_resSolvent.Name = "lbl_resSolvent";
      // 
      // textResidualSolvent
      // 
      resources.ApplyResources(this.textResidualSolvent, "textResidualSolvent");
      this.textResidualSolvent.Name = "textResidualSolvent";
      // 
      // textOutletPressure
      // 
      resources.ApplyResources(this.textOutletPressure, "textOutletPressure");
      this.textOutletPressure.Name = "textOutletPressure";
      // 
      // textVentPressure
      // 
      resources.ApplyResources(this.textVentPressure, "textVentPressure");
      this.textVentPressure.Name = "textVentPressure";
      // 
      // textInjectedVolume
      // 
      resources.ApplyResources(this.textInjectedVolume, "textInjectedVolume");
      this.textInjectedVolume.Name = "textInjectedVolume";
      // 
      // textVentFlow
      // 
      resources.ApplyResources(this.textVentFlow, "textVentFlow");
      this.textVentFlow.Name = "textVentFlow";
      // 
      // textInletTemp
      // 
      resources.ApplyResources(this.textInletTemp, "textInletTemp");
      this.textInletTemp.Name = "textInletTemp";
      // 
      // flowLayoutPanel6
      // 
      resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
      this.flowLayoutPanel6.Controls.Add(this.cb_VentPressure);
      this.flowLayoutPanel6.Controls.Add(this.cb_OutletPressure);
      this.flowLayoutPanel6.Controls.Add(this.rb_Kpa);
      this.flowLayoutPanel6.Controls.Add(this.rb_Psi);
      this.flowLayoutPanel6.Controls.Add(this.rb_Bar);
      this.flowLayoutPanel6.Name = "flowLayoutPanel6";
      // 
      // cb_VentPressure
      // 
      resources.ApplyResources(this.cb_VentPressure, "cb_VentPressure");
      this.cb_VentPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_VentPressure.FormattingEnabled = true;
      this.cb_VentPressure.Name = "cb_VentPressure";
      this.cb_VentPressure.SelectionChangeCommitted += new System.EventHandler(this.ck_gauge1_CheckedChanged);
      // 
      // cb_OutletPressure
      // 
      resources.ApplyResources(this.cb_OutletPressure, "cb_OutletPressure");
      this.cb_OutletPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_OutletPressure.FormattingEnabled = true;
      this.cb_OutletPressure.Name = "cb_OutletPressure";
      this.cb_OutletPressure.SelectionChangeCommitted += new System.EventHandler(this.ck_gauge2_CheckedChanged);
      // 
      // rb_Kpa
      // 
      resources.ApplyResources(this.rb_Kpa, "rb_Kpa");
      this.rb_Kpa.Checked = true;
      this.rb_Kpa.Name = "rb_Kpa";
      this.rb_Kpa.TabStop = true;
      this.rb_Kpa.UseVisualStyleBackColor = true;
      this.rb_Kpa.CheckedChanged += new System.EventHandler(this.RadioButtonUnits_CheckedChanged);
      // 
      // rb_Psi
      // 
      resources.ApplyResources(this.rb_Psi, "rb_Psi");
      this.rb_Psi.Name = "rb_Psi";
      this.rb_Psi.UseVisualStyleBackColor = true;
      this.rb_Psi.CheckedChanged += new System.EventHandler(this.RadioButtonUnits_CheckedChanged);
      // 
      // rb_Bar
      // 
      resources.ApplyResources(this.rb_Bar, "rb_Bar");
      this.rb_Bar.Name = "rb_Bar";
      this.rb_Bar.UseVisualStyleBackColor = true;
      this.rb_Bar.CheckedChanged += new System.EventHandler(this.RadioButtonUnits_CheckedChanged);
      // 
      // flowLayoutPanel5
      // 
      resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
      this.flowLayoutPanel5.Controls.Add(this.lbl_ventPres);
      this.flowLayoutPanel5.Name = "flowLayoutPanel5";
      // 
      // lbl_ventPres
      // 
      resources.ApplyResources(this.lbl_ventPres, "lbl_ventPres");
      this.lbl_ventPres.Name = "lbl_ventPres";
      // 
      // flowLayoutPanel4
      // 
      resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
      this.flowLayoutPanel4.Controls.Add(this.lbl_outPres);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      // 
      // lbl_outPres
      // 
      resources.ApplyResources(this.lbl_outPres, "lbl_outPres");
      this.lbl_outPres.Name = "lbl_outPres";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // quantityProvider1
      // 
      this.quantityProvider1.Errors = null;
      this.quantityProvider1.Tools = null;
      // 
      // lbl_elimRate
      // 
      resources.ApplyResources(this.lbl_elimRate, "lbl_elimRate");
      this.lbl_elimRate.Name = "lbl_elimRate";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // lbl_injRate
      // 
      resources.ApplyResources(this.lbl_injRate, "lbl_injRate");
      this.lbl_injRate.Name = "lbl_injRate";
      // 
      // lbl_sugValveTime
      // 
      resources.ApplyResources(this.lbl_sugValveTime, "lbl_sugValveTime");
      this.lbl_sugValveTime.Name = "lbl_sugValveTime";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      this.label2.Click += new System.EventHandler(this.label2_Click);
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // lbl_valveTime
      // 
      resources.ApplyResources(this.lbl_valveTime, "lbl_valveTime");
      this.lbl_valveTime.Name = "lbl_valveTime";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // panel_variables
      // 
      this.panel_variables.Controls.Add(this.flowLayoutPanel5);
      this.panel_variables.Controls.Add(this.textResidualSolvent);
      this.panel_variables.Controls.Add(this.textInletTemp);
      this.panel_variables.Controls.Add(this.lbl_resSolvent);
      this.panel_variables.Controls.Add(this.textVentFlow);
      this.panel_variables.Controls.Add(this.flowLayoutPanel4);
      this.panel_variables.Controls.Add(this.flowLayoutPanel6);
      this.panel_variables.Controls.Add(this.textOutletPressure);
      this.panel_variables.Controls.Add(this.lbl_inTemp);
      this.panel_variables.Controls.Add(this.label11);
      this.panel_variables.Controls.Add(this.textInjectedVolume);
      this.panel_variables.Controls.Add(this.lbl_injVol);
      this.panel_variables.Controls.Add(this.cb_solvent);
      this.panel_variables.Controls.Add(this.textVentPressure);
      this.panel_variables.Controls.Add(this.lbl_ventFlow);
      resources.ApplyResources(this.panel_variables, "panel_variables");
      this.panel_variables.Name = "panel_variables";
      // 
      // SolventVentCalc
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.panel_variables);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lbl_valveTime);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.lbl_sugValveTime);
      this.Controls.Add(this.lbl_elimRate);
      this.Controls.Add(this.lbl_injRate);
      this.Controls.Add(this.label3);
      this.ForeColor = System.Drawing.Color.DarkSlateGray;
      this.Name = "SolventVentCalc";
      this.flowLayoutPanel6.ResumeLayout(false);
      this.flowLayoutPanel6.PerformLayout();
      this.flowLayoutPanel5.ResumeLayout(false);
      this.flowLayoutPanel5.PerformLayout();
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel4.PerformLayout();
      this.panel_variables.ResumeLayout(false);
      this.panel_variables.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.ComboBox cb_solvent;
    private System.Windows.Forms.Label lbl_inTemp;
    private System.Windows.Forms.Label lbl_ventFlow;
    private System.Windows.Forms.Label lbl_injVol;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label lbl_resSolvent;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.RadioButton rb_Kpa;
    private System.Windows.Forms.RadioButton rb_Bar;
    private System.Windows.Forms.RadioButton rb_Psi;
    private System.Windows.Forms.ComboBox cb_VentPressure;
    private System.Windows.Forms.ComboBox cb_OutletPressure;
    private System.Windows.Forms.Label lbl_ventPres;
    private System.Windows.Forms.Label lbl_outPres;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    private System.Windows.Forms.TextBox textResidualSolvent;
    private Agilent.Analytical.UIShared.QuantityProvider quantityProvider1;
    private System.Windows.Forms.TextBox textOutletPressure;
    private System.Windows.Forms.TextBox textVentPressure;
    private System.Windows.Forms.TextBox textInjectedVolume;
    private System.Windows.Forms.TextBox textVentFlow;
    private System.Windows.Forms.TextBox textInletTemp;
    private System.Windows.Forms.Label lbl_elimRate;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lbl_injRate;
    private System.Windows.Forms.Label lbl_sugValveTime;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label lbl_valveTime;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel_variables;
  }
}
