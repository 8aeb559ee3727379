/*
 * Lays out one button per character of sZnaky in a grid ten wide. A click stores that character in
 * gs_sSymbol, sets gs_bNewSymbol and closes the window, so each opening gives at most one symbol.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Okno se symboly; kliknuty symbol vlozi Form1 (thisActivated) do editoru.
    /// </summary>
    public class FormSymbols : Form
    {
        private const string sZnaky = "©®™€£¥§°±×÷½¼¾«»„“”‚‘’–—…•¿¡áéíóúýčďěňřšťůžäöüßàèçñ";
        private const int nSloupcu = 10, nVelikost = 30;
        private clPomocna _clp = new clPomocna();

        public FormSymbols()
        {
            for (int i = 0; i < sZnaky.Length; i++)
            {
                Button btn = new Button();
                btn.Text = sZnaky[i].ToString();
                // Index i gives column i % 10 and row i / 10. For example, i = 23 goes to (90,
                // 60).
                btn.SetBounds(i % nSloupcu * nVelikost, i / nSloupcu * nVelikost, nVelikost, nVelikost);
                btn.Click += new EventHandler(btnZnak_Click);
                Controls.Add(btn);
            }
            Text = "Symbols";
            // The row count rounds up, so 21 symbols would need 3 rows, 90 px high.
            ClientSize = new Size(nSloupcu * nVelikost, (sZnaky.Length + nSloupcu - 1) / nSloupcu * nVelikost);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
        }

        private void btnZnak_Click(object sender, EventArgs e)
        {
            _clp.gs_sSymbol = ((Button)sender).Text;
            // The flag is set after the symbol, so its reader finds the new text.
            _clp.gs_bNewSymbol = true;
            Close();
        }
    }
}
