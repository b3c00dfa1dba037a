/*
 * Shows a small modal dialog where the user enters a measured column length, starting from the
 * nominal value or an earlier calculated one. SetNewColumnLength builds and disposes the form. The
 * constructor loads ranges and values into the quantity provider, and OK writes the edited length
 * back into the caller's ColumnDescription.
 */
using Agilent.Analytical.UIShared;
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.ColumnDB {
    /// <summary>
    /// Summary description for ColCalLength.
    /// </summary>
    public class ColCalLength : System.Windows.Forms.Form {
        /// <summary>
        /// The caller's own object, kept so OK can write CalculatedLength into it directly; Cancel
        /// leaves it untouched.
        /// </summary>
        private ColumnDescription m_colInfo;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label lblManSpec;
        private System.Windows.Forms.TextBox tbEstLength;
        private System.Windows.Forms.Label lblEstLength;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbManSpecValue;
        private QuantityProvider qtyProvider;

        public static DialogResult SetNewColumnLength( ColumnDescription info ) {
            using ( ColCalLength form = new ColCalLength( info ) ) {
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// This is bogus here to keep the editor happy
        /// </summary>
        private ColCalLength() {
        }

        private ColCalLength( ColumnDescription info ) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Lucid.StyleForm(this);
            Lucid.StyleROTextbox(tbManSpecValue);
            Lucid.SetAppearance(new Control[] { tbEstLength, btnCancel, btnOk });
            // The instruction text holds a format placeholder, filled here with ColCalMain's
            // maximum length adjustment.
            this.lblInstructions.Text = String.Format( this.lblInstructions.Text, ColCalMain.s_maxLengthAdjust );
            this.qtyProvider.StartupBinding();
            // The accepted length runs from MinimumColumnLength(nominal) to nominal plus
            // s_maxLengthAdjust; for a nominal 30 this is 25 to 35, provided LengthRange.Lo is
            // below 25.
            this.qtyProvider.SetRange( tbEstLength,
                ColCalMain.MinimumColumnLength( info.NominalLength ),
                info.NominalLength + ColCalMain.s_maxLengthAdjust );
            this.qtyProvider.SetRawValue( tbManSpecValue, info.NominalLength );
            // A CalculatedLength of zero is treated as no earlier calibration, so the nominal
            // length is offered instead.
            this.qtyProvider.SetRawValue( tbEstLength, (info.CalculatedLength == 0) ? info.NominalLength : info.CalculatedLength );
            m_colInfo = info;
        }

        private void btnOk_Click( object sender, System.EventArgs e ) {
            // If the provider rejects an entry, the dialog stays open and the column description
            // is not changed.
            if ( !qtyProvider.AreOK() ) {
                return;
            }
            m_colInfo.CalculatedLength = this.qtyProvider.GetRawValue( this.tbEstLength );
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click( object sender, System.EventArgs e ) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColCalLength));
            this.lblInstructions = new System.Windows.Forms.Label();
            this.lblManSpec = new System.Windows.Forms.Label();
            this.lblEstLength = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbManSpecValue = new System.Windows.Forms.TextBox();
            this.tbEstLength = new System.Windows.Forms.TextBox();
            this.qtyProvider = new global::Agilent.Analytical.UIShared.QuantityProvider(this.components);
            this.SuspendLayout();
            // 
            // lblInstructions
            // 
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.Name = "lblInstructions";
            // 
            // lblManSpec
            // 
            resources.ApplyResources(this.lblManSpec, "lblManSpec");
            this.lblManSpec.Name = "lblManSpec";
            // 
            // lblEstLength
            // 
            resources.ApplyResources(this.lblEstLength, "lblEstLength");
            this.lblEstLength.Name = "lblEstLength";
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
            // tbManSpecValue
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbManSpecValue, global::Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.tbManSpecValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tbManSpecValue, "tbManSpecValue");
            this.tbManSpecValue.Name = "tbManSpecValue";
            this.tbManSpecValue.ReadOnly = true;
            this.tbManSpecValue.TabStop = false;
            // 
            // tbEstLength
            // 
            this.qtyProvider.SetA0_UnitsType(this.tbEstLength, global::Agilent.Analytical.UIShared.UnitsTypes.LongLengths);
            this.qtyProvider.SetAllowOverRange(this.tbEstLength, true);
            resources.ApplyResources(this.tbEstLength, "tbEstLength");
            this.qtyProvider.SetMaximumValue(this.tbEstLength, 1000D);
            this.qtyProvider.SetMinimumValue(this.tbEstLength, 0D);
            this.tbEstLength.Name = "tbEstLength";
            // 
            // qtyProvider
            // 
            this.qtyProvider.Errors = null;
            this.qtyProvider.Tools = null;
            // 
            // ColCalLength
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbManSpecValue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblEstLength);
            this.Controls.Add(this.tbEstLength);
            this.Controls.Add(this.lblManSpec);
            this.Controls.Add(this.lblInstructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColCalLength";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
