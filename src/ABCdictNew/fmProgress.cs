/*
 * Shows spell-check progress in a bar, set from outside through setProgressFC. Abort does not
 * close the window. It only calls form1.abortFC(true), and the window is left to its owner.
 */
using System;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// progress of the spell check with the Abort button
    /// </summary>
    public class fmProgress : Form
    {
        Form1 form1;
        ProgressBar progressBar1 = new ProgressBar();
        Button btnAbort = new Button();

        public fmProgress(Form1 form1)
        {
            // The reference is kept only so the Abort button can reach abortFC.
            this.form1 = form1;
            Text = "Spell check";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(300, 70);
            progressBar1.SetBounds(10, 10, 280, 20);
            btnAbort.SetBounds(110, 38, 80, 25);
            btnAbort.Text = "Abort";
            btnAbort.Click += new EventHandler(btnAbort_Click);
            Controls.Add(progressBar1);
            Controls.Add(btnAbort);
        }

        /// <summary> shows the percent 0..100 </summary>
        public void setProgressFC(int nPercent)
        {
            // The bar keeps its default range of 0 to 100. A value outside it throws
            // ArgumentOutOfRangeException, so callers must clamp.
            progressBar1.Value = nPercent;
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            form1.abortFC(true);
        }
    }
}
