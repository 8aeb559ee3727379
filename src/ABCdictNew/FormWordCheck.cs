using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// spell-check suggestions shown under the word in the lower editor
    /// </summary>
    public class FormWordCheck : Form
    {
        FormWordCheck formWordCheck;
        RichTextBox richDolni;
        ListBox listBoxWords = new ListBox();

        public FormWordCheck()
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = new System.Drawing.Size(162, 150);
            listBoxWords.Dock = DockStyle.Fill;
            listBoxWords.Click += new EventHandler(listBoxWords_Click);
            listBoxWords.KeyDown += new KeyEventHandler(listBoxWords_KeyDown);
            Controls.Add(listBoxWords);
        }

        #region set references
        /// <summary> reference to this window as Form1 holds it </summary>
        public void setFormWordCheck(ref FormWordCheck f)
        {
            formWordCheck = f;
        }

        /// <summary> lower editor whose selected word is replaced </summary>
        public void setRichDolni(ref RichTextBox r)
        {
            richDolni = r;
        }
        #endregion

        #region OnVisibleChanged
        /// <summary>
        /// fills the list with the spell words from Form1's index
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            List<string> words = Form1.getListForFormWordFC();
            int nStart = Form1.getIndexForFormWordFC();
            listBoxWords.Items.Clear();
            for (int i = nStart; i < words.Count && i < nStart + 25; i++)
                listBoxWords.Items.Add(words[i]);
            if (listBoxWords.Items.Count > 0)
                listBoxWords.SelectedIndex = 0;
        }
        #endregion

        #region pick word
        private void listBoxWords_Click(object sender, EventArgs e)
        {
            if (listBoxWords.SelectedItem != null)
                vyberSlovoFC(listBoxWords.SelectedItem.ToString());
        }

        private void listBoxWords_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && listBoxWords.SelectedItem != null)
                vyberSlovoFC(listBoxWords.SelectedItem.ToString());
        }

        /// <summary>
        /// replaces the selected text of the lower editor with the word and hides the window
        /// </summary>
        internal void vyberSlovoFC(string word)
        {
            richDolni.SelectedText = word;
            Visible = false;
        }
        #endregion
    }
}
