/*
 * Runs a modal dialog that looks up a scanned part number for one GC and records that part in
 * inventory. Run builds the form and shows it only when DBAccess.session is set. Validating the
 * part box stores the lookup result in BarcodedPart, which every later step reads. A column part
 * then asks for a serial number and a combo position. Any other part asks for a lot number and
 * front, back or no install. Whether btnPart is enabled decides the inventory button's label.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.Analytical.UIShared;

#endregion


namespace Agilent.Analytical.JaldeZa
{
  public class BarcodeWizard : Form
  {
    public static void Run(string gcSerialNumber)
    {
      // The using block disposes the form once the dialog closes, because a form shown with
      // ShowDialog is not disposed when it closes.
      using (BarcodeWizard wizard = new BarcodeWizard(gcSerialNumber))
      {
        if (DBAccess.session == null)
          return;  // no DB connection
        wizard.ShowDialog();
      }
    }


    // Shouldn't use this
    private BarcodeWizard()
    {}

    private string GCSerialNumber { get; set; }
    /// <summary>
    /// Null until a lookup succeeds, and set to null again by a failed lookup.
    /// </summary>
    private ProductDef BarcodedPart { get; set; }

    private BarcodeWizard(string gcSerialNumber)
    {
      InitializeComponent();

      GCSerialNumber = gcSerialNumber;
      this.Text =  "Barcode Consumables for GC: " + gcSerialNumber;

      // Returning to the part box puts the wizard back at its first step, so a new scan starts
      // with the groups hidden and both action buttons disabled.
      txtPartNumber.GotFocus += (o, e) =>
      {
        grpColumn.Visible = false;
        grpNotColumn.Visible = false;
        pnlButtons.Visible = false;
        btnPart.Enabled = false;
        btnInventory.Enabled = false;
        btnInventory.Text = "Add to Inventory && Install";
        txtPartNumber.SelectAll();
      };

      txtPartNumber.Validated += (o, e) =>
      {
        string part = txtPartNumber.Text.Trim();
        BarcodedPart = DBAccess.RetrieveIt(part);
        // Focusing the part box again runs its GotFocus handler, which hides any group left
        // visible from an earlier part.
        if (BarcodedPart == null)  // part not found
        {
          lblPartFound.Visible = true;
          txtPartNumber.Focus();
          return;
        }
        lblPartFound.Visible = false;

        pnlButtons.Visible = true;

        string partName = BarcodedPart.ToString();
        // Only ColumnDef parts take the serial and position path; every other part type takes the
        // lot path.
        if (BarcodedPart is ColumnDef)
        {
          grpColumn.Visible = true;
          grpColumn.Text = partName;
          txtSerialNumber.Focus();
          txtSerialNumber.SelectAll();
        }
        else
        {
          grpNotColumn.Visible = true;
          grpNotColumn.Text = partName;
          txtLotNumber.Focus();
          txtLotNumber.SelectAll();
        }
      };

      txtLotNumber.Validated += (o, e) =>
      {
        txtLotNumber.Text.Trim();
        // If the check state changes, CheckedChanged disables btnPart and sets the label to "Add
        // to Inventory".
        rbNoInstall.Checked = true;
        rbNoInstall.Focus();
        btnInventory.Enabled = true;
      };

      txtSerialNumber.Validated += (o, e) =>
      {
        string serialNumber = txtSerialNumber.Text.Trim();
        // Index 0 disables btnPart through SelectedIndexChanged, so it acts like the no-install
        // choice.
        cboPosition.SelectedIndex = 0;
        cboPosition.Focus();
        btnInventory.Enabled = !string.IsNullOrEmpty(serialNumber);
      };

      cboPosition.SelectedIndexChanged +=  (o, e) =>
      {
        // For example, index 3 enables btnPart, and the label becomes the install variant.
        btnPart.Enabled = cboPosition.SelectedIndex > 0;
        LabelInstallButton();
      };

      rbNoInstall.CheckedChanged += rbNoInstall_CheckedChanged;
      rbFront.CheckedChanged     += rbNoInstall_CheckedChanged;
      rbBack.CheckedChanged      += rbNoInstall_CheckedChanged;

      btnDone.Click += (o, e) => DialogResult = DialogResult.Cancel;

      btnInventory.Click += (o, e) => MakeInventoryItem();

      btnPart.Click += (o, e) => MessageBox.Show(Utility.ShowObject(BarcodedPart), "Download the part number info to the GC: ");
    }


    /// <summary>
    /// All three radio buttons share this handler. An unchecked sender is ignored because switching
    /// buttons also raises CheckedChanged on the button being cleared.
    /// </summary>
    private void rbNoInstall_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rb = sender as RadioButton;
      if ((rb == null) || !rb.Checked)
        return;
      btnPart.Enabled = rb != rbNoInstall;
      LabelInstallButton();
    }


    private void LabelInstallButton()
    {
      // "&&" shows a single ampersand, since a lone & would mark a mnemonic key.
      btnInventory.Text = btnPart.Enabled ? "Add to Inventory && Install" : "Add to Inventory";
    }


    /// <summary>
    /// The inventory button only appears after a successful lookup, so BarcodedPart is non-null
    /// here.
    /// </summary>
    private void MakeInventoryItem()
    {
      object part;
      int position;

      string partNumber = BarcodedPart.PartNumber;
      if (BarcodedPart is ColumnDef)
      {
        string serialNumber = txtSerialNumber.Text.Trim();
        position = cboPosition.SelectedIndex;
        part = Column.RetrieveColumn(partNumber, serialNumber, GCSerialNumber, position);
      }
      else
      {
        string lot = txtLotNumber.Text.Trim();
        // Front gives 1, back gives 2 and no install gives 0; a column uses the combo index
        // instead.
        position = rbFront.Checked ? 1 : rbBack.Checked ? 2 : 0;
        // Only LinerDef parts go to Liner; every other non-column part goes to Syringe.
        if (BarcodedPart is LinerDef)
          part = Liner.RetrieveLiner(partNumber, lot, GCSerialNumber, position);
        else
          part = Syringe.RetrieveSyringe(partNumber, lot, GCSerialNumber, position);
      }

      // The caption shows the position that was passed, for example "Position 2" for back.
      MessageBox.Show(Utility.ShowObject(part), "Position " + Convert.ToString(position));
     }


    #region Windows Form designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only on an explicit dispose, not from a finalizer.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    // Required designer variable.
    private IContainer components = null;

    #region These are the Visual Studio designer labels
    private Label lblPartNumber;
        private TextBox txtPartNumber;
        private Label lblPartFound;
        private GroupBox grpNotColumn;
        private Label lblLotNumber;
        private TextBox txtLotNumber;
        private RadioButton rbNoInstall;
        private RadioButton rbBack;
        private RadioButton rbFront;
    private Panel pnlButtons;
    private Button btnPart;
    private Button btnInventory;
    private Button btnDone;
    private GroupBox grpColumn;
    private Label lblPosition;
    private ComboBox cboPosition;
    private Label lblSerialNumber;
    private TextBox txtSerialNumber;
    #endregion


    // This method is required for Windows Form designer support.
    // Do not modify the contents of this method with the code editor.
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeWizard));
            this.lblPartNumber = new System.Windows.Forms.Label();
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.lblPartFound = new System.Windows.Forms.Label();
            this.grpNotColumn = new System.Windows.Forms.GroupBox();
            this.lblLotNumber = new System.Windows.Forms.Label();
            this.txtLotNumber = new System.Windows.Forms.TextBox();
            this.rbNoInstall = new System.Windows.Forms.RadioButton();
            this.rbBack = new System.Windows.Forms.RadioButton();
            this.rbFront = new System.Windows.Forms.RadioButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPart = new System.Windows.Forms.Button();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.grpColumn = new System.Windows.Forms.GroupBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cboPosition = new System.Windows.Forms.ComboBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.grpNotColumn.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.grpColumn.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPartNumber
            // 
            resources.ApplyResources(this.lblPartNumber, "lblPartNumber");
            this.lblPartNumber.Name = "lblPartNumber";
            // 
            // txtPartNumber
            // 
            resources.ApplyResources(this.txtPartNumber, "txtPartNumber");
            this.txtPartNumber.Name = "txtPartNumber";
            // 
            // lblPartFound
            // 
            resources.ApplyResources(this.lblPartFound, "lblPartFound");
            this.lblPartFound.Name = "lblPartFound";
            // 
            // grpNotColumn
            // 
            this.grpNotColumn.Controls.Add(this.lblLotNumber);
            this.grpNotColumn.Controls.Add(this.txtLotNumber);
            this.grpNotColumn.Controls.Add(this.rbNoInstall);
            this.grpNotColumn.Controls.Add(this.rbBack);
            this.grpNotColumn.Controls.Add(this.rbFront);
            resources.ApplyResources(this.grpNotColumn, "grpNotColumn");
            this.grpNotColumn.Name = "grpNotColumn";
            this.grpNotColumn.TabStop = false;
            // 
            // lblLotNumber
            // 
            resources.ApplyResources(this.lblLotNumber, "lblLotNumber");
            this.lblLotNumber.Name = "lblLotNumber";
            // 
            // txtLotNumber
            // 
            resources.ApplyResources(this.txtLotNumber, "txtLotNumber");
            this.txtLotNumber.Name = "txtLotNumber";
            // 
            // rbNoInstall
            // 
            resources.ApplyResources(this.rbNoInstall, "rbNoInstall");
            this.rbNoInstall.Name = "rbNoInstall";
            this.rbNoInstall.TabStop = true;
            this.rbNoInstall.UseVisualStyleBackColor = true;
            // 
            // rbBack
            // 
            resources.ApplyResources(this.rbBack, "rbBack");
            this.rbBack.Name = "rbBack";
            this.rbBack.TabStop = true;
            this.rbBack.UseVisualStyleBackColor = true;
            // 
            // rbFront
            // 
            resources.ApplyResources(this.rbFront, "rbFront");
            this.rbFront.Name = "rbFront";
            this.rbFront.TabStop = true;
            this.rbFront.UseVisualStyleBackColor = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPart);
            this.pnlButtons.Controls.Add(this.btnInventory);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnPart
            // 
            resources.ApplyResources(this.btnPart, "btnPart");
            this.btnPart.Name = "btnPart";
            this.btnPart.UseVisualStyleBackColor = true;
            // 
            // btnInventory
            // 
            resources.ApplyResources(this.btnInventory, "btnInventory");
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.UseVisualStyleBackColor = true;
            // 
            // btnDone
            // 
            resources.ApplyResources(this.btnDone, "btnDone");
            this.btnDone.Name = "btnDone";
            this.btnDone.UseVisualStyleBackColor = true;
            // 
            // grpColumn
            // 
            this.grpColumn.Controls.Add(this.lblPosition);
            this.grpColumn.Controls.Add(this.cboPosition);
            this.grpColumn.Controls.Add(this.lblSerialNumber);
            this.grpColumn.Controls.Add(this.txtSerialNumber);
            resources.ApplyResources(this.grpColumn, "grpColumn");
            this.grpColumn.Name = "grpColumn";
            this.grpColumn.TabStop = false;
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.Name = "lblPosition";
            // 
            // cboPosition
            // 
            this.cboPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPosition.FormattingEnabled = true;
            this.cboPosition.Items.AddRange(new object[] {
            resources.GetString("cboPosition.Items"),
            resources.GetString("cboPosition.Items1"),
            resources.GetString("cboPosition.Items2"),
            resources.GetString("cboPosition.Items3"),
            resources.GetString("cboPosition.Items4"),
            resources.GetString("cboPosition.Items5"),
            resources.GetString("cboPosition.Items6")});
            resources.ApplyResources(this.cboPosition, "cboPosition");
            this.cboPosition.Name = "cboPosition";
            // 
            // lblSerialNumber
            // 
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            // 
            // BarcodeWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPartFound);
            this.Controls.Add(this.grpColumn);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grpNotColumn);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.lblPartNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BarcodeWizard";
            this.grpNotColumn.ResumeLayout(false);
            this.grpNotColumn.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.grpColumn.ResumeLayout(false);
            this.grpColumn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
  }
}
