/*
 * A modal dialog for one new word pair. The text boxes are filled from the NEWITEMSTRUCT passed
 * in: FirstName for the foreign word and LastName for the translation. OK and Cancel only set
 * DialogResult. The entered pair is read back afterwards through GetDlgPridejItemData.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Dialog pro vlozeni nove dvojice slov do slovniku.
    /// </summary>
    public class FormVlozItems : Form
    {
        private TextBox txbCizi = new TextBox();
        private TextBox txbNase = new TextBox();

        public FormVlozItems(NEWITEMSTRUCT s)
        {
            Label lbCizi = new Label();
            Label lbNase = new Label();
            Button btnOK = new Button();
            Button btnCancel = new Button();

            lbCizi.Text = "Foreign word:";
            lbCizi.SetBounds(10, 13, 90, 20);
            txbCizi.SetBounds(100, 10, 210, 20);
            txbCizi.Text = s.FirstName;
            lbNase.Text = "Translation:";
            lbNase.SetBounds(10, 43, 90, 20);
            txbNase.SetBounds(100, 40, 210, 20);
            txbNase.Text = s.LastName;
            btnOK.Text = "OK";
            // With a DialogResult on the button, a click closes a modal dialog and hands that
            // result back to the caller.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(154, 75, 75, 25);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(235, 75, 75, 25);

            Text = "New word";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // Enter acts as OK and Esc as Cancel, even while a text box has focus.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbCizi, txbCizi, lbNase, txbNase, btnOK, btnCancel });
        }

        /// <summary>
        /// Vrati cizi slovo (FirstName) a preklad (LastName).
        /// </summary>
        public void GetDlgPridejItemData(out NEWITEMSTRUCT s)
        {
            // Both fields must be set because the struct is an out parameter. The values are
            // trimmed, so " pes " comes back as "pes", and blanks-only text comes back empty. The
            // method reads whatever the boxes hold when it is called, whether the dialog ended
            // with OK or Cancel.
            s.FirstName = txbCizi.Text.Trim();
            s.LastName = txbNase.Text.Trim();
        }
    }
}
