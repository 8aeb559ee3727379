/*
 * Lists the given pairs as "foreign - translation" rows in a resizable window. The caption shows
 * how many there are.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// Okno se vsemi dvojicemi slov, ktere nasel fulltext (tlacitka "Full").
    /// </summary>
    public class FormFulltxt : Form
    {
        private ListBox listBoxFull = new ListBox();

        public FormFulltxt(List<KeyValuePair<string, string>> list)
        {
            string[] radky = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
                radky[i] = list[i].Key + " - " + list[i].Value;

            // The count comes from the list, so an empty list shows "0 found" over an empty box.
            Text = "Full text: " + list.Count + " found";
            ClientSize = new Size(400, 350);
            listBoxFull.Dock = DockStyle.Fill;
            listBoxFull.IntegralHeight = false;
            listBoxFull.Items.AddRange(radky);
            Controls.Add(listBoxFull);
        }
    }
}
