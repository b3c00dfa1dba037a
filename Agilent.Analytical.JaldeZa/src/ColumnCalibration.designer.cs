namespace Agilent.Analytical.JaldeZa
{
   partial class ColumnCalibration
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

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnCalibration));
         this.lblInventory = new System.Windows.Forms.Label();
         this.lblInventoryValue = new System.Windows.Forms.Label();
         this.gbInstalledCol = new System.Windows.Forms.GroupBox();
         this.tbCalStatus = new System.Windows.Forms.TextBox();
         this.lblModel = new System.Windows.Forms.Label();
         this.lblModelNumValue = new System.Windows.Forms.Label();
         this.lblMaxTempUnit = new System.Windows.Forms.Label();
         this.lblDescription = new System.Windows.Forms.Label();
         this.lblColType = new System.Windows.Forms.Label();
         this.lblColLenUnit = new System.Windows.Forms.Label();
         this.lblColDiameterUnit = new System.Windows.Forms.Label();
         this.gbManSpecs = new System.Windows.Forms.GroupBox();
         this.tbColFilmThickness = new System.Windows.Forms.TextBox();
         this.tbColDiameter = new System.Windows.Forms.TextBox();
         this.tbColLength = new System.Windows.Forms.TextBox();
         this.tbMaxTemp = new System.Windows.Forms.TextBox();
         this.btnCalSetLength = new System.Windows.Forms.Button();
         this.btnCalAdjLength = new System.Windows.Forms.Button();
         this.btnCalCalcLength = new System.Windows.Forms.Button();
         this.btnCalCalcDiameter = new System.Windows.Forms.Button();
         this.btnCalReset = new System.Windows.Forms.Button();
         this.btnOk = new System.Windows.Forms.Button();
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnHelp = new System.Windows.Forms.Button();
         this.gbCalSetLen = new System.Windows.Forms.GroupBox();
         this.gbCalAdjustLen = new System.Windows.Forms.GroupBox();
         this.gbCalCalc = new System.Windows.Forms.GroupBox();
         this.gb = new System.Windows.Forms.GroupBox();
         this.qtyProvider = new Agilent.Analytical.UIShared.QuantityProvider(this.components);
         this.gbInstalledCol.SuspendLayout();
         this.gbManSpecs.SuspendLayout();
         this.gbCalSetLen.SuspendLayout();
         this.gbCalAdjustLen.SuspendLayout();
         this.gbCalCalc.SuspendLayout();
         this.gb.SuspendLayout();
         this.SuspendLayout();
         // 
         // lblInventory
         // 
         resources.ApplyResources(this.lblInventory, "lblInventory");
         this.lblInventory.Name = "lblInventory";
         // 
         // lblInventoryValue
         // 
         resources.ApplyResources(this.lblInventoryValue, "lblInventoryValue");
         this.lblInventoryValue.Name = "lblInventoryValue";
         // 
         // gbInstalledCol
         // 
         this.gbInstalledCol.Controls.Add(this.lblInventoryValue);
         this.gbInstalledCol.Controls.Add(this.tbCalStatus);
         this.gbInstalledCol.Controls.Add(this.lblInventory);
         resources.ApplyResources(this.gbInstalledCol, "gbInstalledCol");
         this.gbInstalledCol.Name = "gbInstalledCol";
         this.gbInstalledCol.TabStop = false;
         // 
         // tbCalStatus
         // 
         this.tbCalStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(this.tbCalStatus, "tbCalStatus");
         this.tbCalStatus.Name = "tbCalStatus";
         this.tbCalStatus.ReadOnly = true;
         // 
         // lblModel
         // 
         resources.ApplyResources(this.lblModel, "lblModel");
         this.lblModel.Name = "lblModel";
         // 
         // lblModelNumValue
         // 
         resources.ApplyResources(this.lblModelNumValue, "lblModelNumValue");
         this.lblModelNumValue.Name = "lblModelNumValue";
         // 
         // lblMaxTempUnit
         // 
         resources.ApplyResources(this.lblMaxTempUnit, "lblMaxTempUnit");
         this.lblMaxTempUnit.Name = "lblMaxTempUnit";
         // 
         // lblDescription
         // 
         resources.ApplyResources(this.lblDescription, "lblDescription");
         this.lblDescription.Name = "lblDescription";
         // 
         // lblColType
         // 
         resources.ApplyResources(this.lblColType, "lblColType");
         this.lblColType.Name = "lblColType";
         // 
         // lblColLenUnit
         // 
         resources.ApplyResources(this.lblColLenUnit, "lblColLenUnit");
         this.lblColLenUnit.Name = "lblColLenUnit";
         // 
         // lblColDiameterUnit
         // 
         resources.ApplyResources(this.lblColDiameterUnit, "lblColDiameterUnit");
         this.lblColDiameterUnit.Name = "lblColDiameterUnit";
         // 
         // gbManSpecs
         // 
         this.gbManSpecs.Controls.Add(this.lblModelNumValue);
         this.gbManSpecs.Controls.Add(this.tbColFilmThickness);
         this.gbManSpecs.Controls.Add(this.tbColDiameter);
         this.gbManSpecs.Controls.Add(this.tbColLength);
         this.gbManSpecs.Controls.Add(this.tbMaxTemp);
         this.gbManSpecs.Controls.Add(this.lblColDiameterUnit);
         this.gbManSpecs.Controls.Add(this.lblColLenUnit);
         this.gbManSpecs.Controls.Add(this.lblColType);
         this.gbManSpecs.Controls.Add(this.lblDescription);
         this.gbManSpecs.Controls.Add(this.lblMaxTempUnit);
         this.gbManSpecs.Controls.Add(this.lblModel);
         resources.ApplyResources(this.gbManSpecs, "gbManSpecs");
         this.gbManSpecs.Name = "gbManSpecs";
         this.gbManSpecs.TabStop = false;
         // 
         // tbColFilmThickness
         // 
         this.qtyProvider.SetA0_UnitsType(this.tbColFilmThickness, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
         this.tbColFilmThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(this.tbColFilmThickness, "tbColFilmThickness");
         this.tbColFilmThickness.Name = "tbColFilmThickness";
         this.tbColFilmThickness.ReadOnly = true;
         this.tbColFilmThickness.TabStop = false;
         // 
         // tbColDiameter
         // 
         this.qtyProvider.SetA0_UnitsType(this.tbColDiameter, Agilent.Analytical.UIShared.UnitsTypes.ShortLengths);
         this.tbColDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(this.tbColDiameter, "tbColDiameter");
         this.tbColDiameter.Name = "tbColDiameter";
         this.tbColDiameter.ReadOnly = true;
         this.tbColDiameter.TabStop = false;
         // 
         // tbColLength
         // 
         this.qtyProvider.SetA0_UnitsType(this.tbColLength, Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
         this.tbColLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(this.tbColLength, "tbColLength");
         this.tbColLength.Name = "tbColLength";
         this.tbColLength.ReadOnly = true;
         this.tbColLength.TabStop = false;
         // 
         // tbMaxTemp
         // 
         this.qtyProvider.SetA0_UnitsType(this.tbMaxTemp, Agilent.Analytical.UIShared.UnitsTypes.Temperature);
         this.tbMaxTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
         resources.ApplyResources(this.tbMaxTemp, "tbMaxTemp");
         this.tbMaxTemp.Name = "tbMaxTemp";
         this.tbMaxTemp.ReadOnly = true;
         this.tbMaxTemp.TabStop = false;
         // 
         // btnCalSetLength
         // 
         resources.ApplyResources(this.btnCalSetLength, "btnCalSetLength");
         this.btnCalSetLength.Name = "btnCalSetLength";
         this.btnCalSetLength.UseVisualStyleBackColor = true;
         this.btnCalSetLength.Click += new System.EventHandler(this.btnCalSetLength_Click);
         // 
         // btnCalAdjLength
         // 
         resources.ApplyResources(this.btnCalAdjLength, "btnCalAdjLength");
         this.btnCalAdjLength.Name = "btnCalAdjLength";
         this.btnCalAdjLength.UseVisualStyleBackColor = true;
         this.btnCalAdjLength.Click += new System.EventHandler(this.btnCalAdjLength_Click);
         // 
         // btnCalCalcLength
         // 
         resources.ApplyResources(this.btnCalCalcLength, "btnCalCalcLength");
         this.btnCalCalcLength.Name = "btnCalCalcLength";
         this.btnCalCalcLength.UseVisualStyleBackColor = true;
         this.btnCalCalcLength.Click += new System.EventHandler(this.btnCalCalcLength_Click);
         // 
         // btnCalCalcDiameter
         // 
         resources.ApplyResources(this.btnCalCalcDiameter, "btnCalCalcDiameter");
         this.btnCalCalcDiameter.Name = "btnCalCalcDiameter";
         this.btnCalCalcDiameter.UseVisualStyleBackColor = true;
         this.btnCalCalcDiameter.Click += new System.EventHandler(this.btnCalCalcDiameter_Click);
         // 
         // btnCalReset
         // 
         resources.ApplyResources(this.btnCalReset, "btnCalReset");
         this.btnCalReset.Name = "btnCalReset";
         this.btnCalReset.UseVisualStyleBackColor = true;
         this.btnCalReset.Click += new System.EventHandler(this.btnCalReset_Click);
         // 
         // btnOk
         // 
         resources.ApplyResources(this.btnOk, "btnOk");
         this.btnOk.Name = "btnOk";
         this.btnOk.UseVisualStyleBackColor = true;
         this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         resources.ApplyResources(this.btnCancel, "btnCancel");
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // btnHelp
         // 
         resources.ApplyResources(this.btnHelp, "btnHelp");
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.UseVisualStyleBackColor = true;
         this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
         // 
         // gbCalSetLen
         // 
         this.gbCalSetLen.Controls.Add(this.btnCalSetLength);
         resources.ApplyResources(this.gbCalSetLen, "gbCalSetLen");
         this.gbCalSetLen.Name = "gbCalSetLen";
         this.gbCalSetLen.TabStop = false;
         // 
         // gbCalAdjustLen
         // 
         this.gbCalAdjustLen.Controls.Add(this.btnCalAdjLength);
         resources.ApplyResources(this.gbCalAdjustLen, "gbCalAdjustLen");
         this.gbCalAdjustLen.Name = "gbCalAdjustLen";
         this.gbCalAdjustLen.TabStop = false;
         // 
         // gbCalCalc
         // 
         this.gbCalCalc.Controls.Add(this.btnCalCalcDiameter);
         this.gbCalCalc.Controls.Add(this.btnCalCalcLength);
         resources.ApplyResources(this.gbCalCalc, "gbCalCalc");
         this.gbCalCalc.Name = "gbCalCalc";
         this.gbCalCalc.TabStop = false;
         // 
         // gb
         // 
         this.gb.Controls.Add(this.gbCalCalc);
         this.gb.Controls.Add(this.gbCalAdjustLen);
         this.gb.Controls.Add(this.gbCalSetLen);
         this.gb.Controls.Add(this.btnCalReset);
         resources.ApplyResources(this.gb, "gb");
         this.gb.Name = "gb";
         this.gb.TabStop = false;
         // 
         // qtyProvider
         // 
         this.qtyProvider.Errors = null;
         this.qtyProvider.Tools = null;
         // 
         // ColumnCalibration
         // 
         this.AcceptButton = this.btnOk;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.Controls.Add(this.gb);
         this.Controls.Add(this.btnHelp);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.gbManSpecs);
         this.Controls.Add(this.gbInstalledCol);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "ColumnCalibration";
         this.ShowInTaskbar = false;
         this.gbInstalledCol.ResumeLayout(false);
         this.gbInstalledCol.PerformLayout();
         this.gbManSpecs.ResumeLayout(false);
         this.gbManSpecs.PerformLayout();
         this.gbCalSetLen.ResumeLayout(false);
         this.gbCalAdjustLen.ResumeLayout(false);
         this.gbCalCalc.ResumeLayout(false);
         this.gb.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Label lblInventory;
      private System.Windows.Forms.Label lblInventoryValue;
      private System.Windows.Forms.GroupBox gbInstalledCol;
      private System.Windows.Forms.Label lblModel;
      private System.Windows.Forms.Label lblModelNumValue;
      private System.Windows.Forms.Label lblMaxTempUnit;
      private System.Windows.Forms.Label lblDescription;
      private System.Windows.Forms.Label lblColType;
      private System.Windows.Forms.Label lblColLenUnit;
      private System.Windows.Forms.Label lblColDiameterUnit;
      private System.Windows.Forms.GroupBox gbManSpecs;
      private System.Windows.Forms.Button btnCalSetLength;
      private System.Windows.Forms.Button btnCalAdjLength;
      private System.Windows.Forms.Button btnCalCalcLength;
      private System.Windows.Forms.Button btnCalCalcDiameter;
      private System.Windows.Forms.Button btnCalReset;
      private System.Windows.Forms.Button btnOk;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.Button btnHelp;
      private System.Windows.Forms.GroupBox gbCalSetLen;
      private System.Windows.Forms.GroupBox gbCalAdjustLen;
      private System.Windows.Forms.GroupBox gbCalCalc;
      private System.Windows.Forms.GroupBox gb;
      private UIShared.QuantityProvider qtyProvider;
      private System.Windows.Forms.TextBox tbColFilmThickness;
      private System.Windows.Forms.TextBox tbColDiameter;
      private System.Windows.Forms.TextBox tbColLength;
      private System.Windows.Forms.TextBox tbMaxTemp;
      private System.Windows.Forms.TextBox tbCalStatus;
   }
}
