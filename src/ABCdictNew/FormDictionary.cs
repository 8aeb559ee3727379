/*
 * Shows every pair from getsetListSortStrangeWords as "foreign - translation" rows and jumps to
 * the first foreign word that starts with the typed text. The search box starts with the
 * constructor's text, so the window can open already on a word. Closing the window by any means
 * sets gs_bDictionaryClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Okno slovniku (tray menu "Show Dictionary"): seznam dvojic a hledani ciziho slova.
    /// </summary>
    public class FormDictionary : Form
    {
        private clPomocna _clp = new clPomocna();
        private List<KeyValuePair<string, string>> _list;
        private TextBox txbHledej = new TextBox();
        private ListBox listBoxSlovnik = new ListBox();

        public FormDictionary(string s)
        {
            // The list box rows are built in the same order as _list, so an index found in _list
            // selects the matching row.
            _list = new List<KeyValuePair<string, string>>(_clp.getsetListSortStrangeWords);
            string[] radky = new string[_list.Count];
            for (int i = 0; i < _list.Count; i++)
                radky[i] = _list[i].Key + " - " + _list[i].Value;

            Text = "Dictionary " + _clp.gs_sLastDicty;
            ClientSize = new Size(350, 450);
            txbHledej.Dock = DockStyle.Top;
            listBoxSlovnik.Dock = DockStyle.Fill;
            listBoxSlovnik.IntegralHeight = false;
            listBoxSlovnik.Items.AddRange(radky);
            Controls.Add(listBoxSlovnik);
            // The Fill list is added before the Top box so the box takes its strip first and the
            // list fills the rest.
            Controls.Add(txbHledej);

            txbHledej.TextChanged += new EventHandler(txbHledej_TextChanged);
            FormClosed += new FormClosedEventHandler(FormDictionary_FormClosed);
            // The handler is attached first, so a non-empty s runs the search as the window opens.
            txbHledej.Text = s;
        }

        /// <summary>
        /// Vybere prvni dvojici, jejiz cizi slovo zacina napsanym textem.
        /// </summary>
        private void txbHledej_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                // The match is case-insensitive and the first in list order wins: "ho" picks the
                // first key starting with "ho" or "Ho". Empty text matches index 0, and no match
                // leaves the old selection.
                if (_list[i].Key.StartsWith(txbHledej.Text, StringComparison.OrdinalIgnoreCase))
                {
                    listBoxSlovnik.SelectedIndex = i;
                    // Scrolls the match to the top of the list, not just into view.
                    listBoxSlovnik.TopIndex = i;
                    return;
                }
            }
        }

        private void FormDictionary_FormClosed(object sender, FormClosedEventArgs e)
        {
            _clp.gs_bDictionaryClosed = true;
        }
    }
}
