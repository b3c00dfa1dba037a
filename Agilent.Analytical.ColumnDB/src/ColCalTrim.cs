using Agilent.Analytical.UIShared;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.ColumnDB {
    /// <summary>
    /// Adjusts a column's length after a piece was trimmed off: the trimmed length is entered and the
    /// calculated length becomes the current length less the trim. Like ColCalLength, the caller's
    /// description changes only on OK.
    /// </summary>
    public class ColCalTrim : System.Windows.Forms.Form {
        private readonly ColumnDescription m_colInfo;
        private readonly double m_currentLength;
        private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly Label lblInstructions = new Label { AutoSize = true, MaximumSize = new Size(320, 0), Location = new Point(12, 12) };
        private readonly Label lblCurrent = new Label { Text = "Current length:", AutoSize = true, Location = new Point(12, 68) };
        private readonly TextBox tbCurrent = new TextBox { Location = new Point(150, 65), Width = 100, ReadOnly = true, TabStop = false, BorderStyle = BorderStyle.None };
        private readonly Label lblTrim = new Label { Text = "Length trimmed off:", AutoSize = true, Location = new Point(12, 98) };
        private readonly TextBox tbTrim = new TextBox { Location = new Point(150, 95), Width = 100 };
        private readonly Label lblNew = new Label { Text = "New length:", AutoSize = true, Location = new Point(12, 128) };
        private readonly TextBox tbNew = new TextBox { Location = new Point(150, 125), Width = 100, ReadOnly = true, TabStop = false, BorderStyle = BorderStyle.None };
        private readonly Button btnOk = new Button { Text = "OK", Location = new Point(150, 165), Size = new Size(75, 23) };
        private readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 165), Size = new Size(75, 23) };
        private readonly QuantityProvider qtyProvider;

        /// <summary>
        /// Shows the trim dialog modally and disposes it afterwards. info.CalculatedLength is changed
        /// only when the user confirms with OK.
        /// </summary>
        public static DialogResult SetNewColumnLength( ColumnDescription info ) {
            using ( ColCalTrim form = new ColCalTrim( info ) ) {
                return form.ShowDialog();
            }
        }

        private ColCalTrim( ColumnDescription info ) {
            m_colInfo = info;
            // A calculated length of 0 means none has been set, so the trim starts from the nominal length.
            m_currentLength = ( info.CalculatedLength > 0 ) ? info.CalculatedLength : info.NominalLength;
            qtyProvider = new QuantityProvider( components );
            Text = "Trim Column";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size( 330, 200 );
            Controls.AddRange( new Control[] { lblInstructions, lblCurrent, tbCurrent, lblTrim, tbTrim, lblNew, tbNew, btnOk, btnCancel } );
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            tbTrim.Validated += ( s, e ) => ShowNewLength();
            qtyProvider.SetA0_UnitsType( tbCurrent, UnitsTypes.LongLengths );
            qtyProvider.SetA0_UnitsType( tbTrim, UnitsTypes.LongLengths );
            qtyProvider.SetA0_UnitsType( tbNew, UnitsTypes.LongLengths );
            Lucid.StyleForm( this );
            Lucid.StyleROTextbox( tbCurrent, tbNew );
            Lucid.SetAppearance( new Control[] { tbTrim, btnCancel, btnOk } );
            // The trim may take the column down to MinimumColumnLength, no further. Example: nominal
            // 30 and current 30 allow a trim of 0 to 5.
            double maxTrim = Math.Max( 0, m_currentLength - ColCalMain.MinimumColumnLength( info.NominalLength ) );
            lblInstructions.Text = string.Format( "Enter the length trimmed off the column (at most {0:0.##} m). The column length becomes the current length less the trim.", maxTrim );
            qtyProvider.StartupBinding();
            qtyProvider.SetRange( tbTrim, 0, maxTrim );
            qtyProvider.SetRawValue( tbCurrent, m_currentLength );
            qtyProvider.SetRawValue( tbTrim, 0 );
            ShowNewLength();
        }

        private double NewLength => m_currentLength - qtyProvider.GetRawValue( tbTrim );

        private void ShowNewLength() {
            if ( qtyProvider.IsOK( tbTrim ) ) {
                qtyProvider.SetRawValue( tbNew, NewLength );
            }
        }

        private void btnOk_Click( object sender, EventArgs e ) {
            // An invalid or out-of-range trim keeps the dialog open and info untouched.
            if ( !qtyProvider.AreOK() ) {
                return;
            }
            m_colInfo.CalculatedLength = NewLength;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
