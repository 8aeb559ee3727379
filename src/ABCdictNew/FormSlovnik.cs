using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Dialog s preklady slova z "Translate row"; vybrany preklad jde do gs_sSlovoZeSlovniku.
    /// </summary>
    public class FormSlovnik : Form
    {
        private clPomocna _clp = new clPomocna();
        private ListBox listBoxPreklady = new ListBox();

        /// <summary>
        /// The list is filled before the window is built.
        /// </summary>
        public FormSlovnik(string s)
        {
            // First pass: translations of pairs whose foreign word equals s, ignoring case.
            // Repeats are skipped, so (dog, pes), (dog, pes), (Dog, cokl) give "pes" and "cokl".
            foreach (KeyValuePair<string, string> kv in _clp.getsetListSortStrangeWords)
                if (string.Equals(kv.Key, s, StringComparison.OrdinalIgnoreCase) && !listBoxPreklady.Items.Contains(kv.Value))
                    listBoxPreklady.Items.Add(kv.Value);
            // Only if nothing was found, search the other way: pairs from getsetListSortYourWords
            // whose translation equals s give their foreign word.
            if (listBoxPreklady.Items.Count == 0)
                foreach (KeyValuePair<string, string> kv in _clp.getsetListSortYourWords)
                    if (string.Equals(kv.Value, s, StringComparison.OrdinalIgnoreCase) && !listBoxPreklady.Items.Contains(kv.Key))
                        listBoxPreklady.Items.Add(kv.Key);
            // Preselecting the first result lets Enter accept it at once. With no results nothing
            // is selected.
            if (listBoxPreklady.Items.Count > 0)
                listBoxPreklady.SelectedIndex = 0;

            Button btnOK = new Button();
            Button btnCancel = new Button();
            listBoxPreklady.SetBounds(10, 10, 260, 160);
            listBoxPreklady.DoubleClick += new EventHandler(vyberPreklad);
            btnOK.Text = "OK";
            btnOK.SetBounds(114, 180, 75, 25);
            // OK and a double-click share one handler. OK has no DialogResult of its own, so the
            // dialog stays open until a row is chosen.
            btnOK.Click += new EventHandler(vyberPreklad);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(195, 180, 75, 25);

            Text = s;
            ClientSize = new Size(280, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { listBoxPreklady, btnOK, btnCancel });
        }

        private void vyberPreklad(object sender, EventArgs e)
        {
            if (listBoxPreklady.SelectedItem == null)
                return;
            // The translation is stored before the flag is set, so code that sees
            // gs_bUkoncenSlovnik can read the word.
            _clp.gs_sSlovoZeSlovniku = listBoxPreklady.SelectedItem.ToString();
            _clp.gs_bUkoncenSlovnik = true;
            // Setting DialogResult closes a modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
