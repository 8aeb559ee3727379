/*
 * Handles the tray icon, the form's function-key shortcuts and spell checking of richDolni. Words
 * are taken one at a time from the caret by ziskejSlovoZDolnihoRiche, stripped of surrounding
 * punctuation, and looked up case-insensitively in listFileWords by jeSlovoSpravneFC; the check
 * stops at the first unknown word and leaves it selected. The check can run on the UI thread with
 * a progress window (bnSync_Click) or on a BackgroundWorker over a copy of the text (bnAsync_Click
 * and its handlers). Both loops poll the static abort flag, which abortFC and getAbortFC access
 * under a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ABCdictNew
{
    public partial class Form1 : Form 
    {
        /// <summary>
        /// start and end of the word read from the lower editor
        /// </summary>
        int nStartG = 0, nStartLastG = 0, nEndG = 0, nEnd2G = 0;
        /// <summary>
        /// flag for abort of spell check
        /// </summary>
        static bool bAbort_G = false;
        /// <summary>
        /// Set when ShowAutoComplete makes the word-check form visible and cleared when
        /// HideAutoCompleteForm hides it.
        /// </summary>
        static bool mAutoCompleteShown_G = false;
        /// <summary>
        /// index of the word in spell list for FormWordCheck
        /// </summary>
        static int nIndex_G = 0;

        /// <summary>
        /// Sets up the tray icon: the icon is loaded from transdict.ico relative to the working
        /// directory, the four menu items are added to its context menu and wired to their
        /// handlers, and a balloon tip is shown. Failures are rethrown to the caller.
        /// </summary>
        public void Start()
        {
            try
            {
                appIcon.Icon = new Icon("transdict.ico");
                appIcon.Text = "ABC Transdict .NET";

                appIcon.DoubleClick += new EventHandler(this.restoreToolStripMenuItem_Click);

                sysTrayMenu.MenuItems.Add(this.displayFiles);
                sysTrayMenu.MenuItems.Add(this.displayDictionary);
                sysTrayMenu.MenuItems.Add(this.minimizeAppToTray);
                sysTrayMenu.MenuItems.Add(this.exitApp);
                appIcon.ContextMenu = sysTrayMenu;
                appIcon.BalloonTipText = "Translator";
                appIcon.BalloonTipTitle = "ABC Transdict .NET";
                appIcon.Visible = true;
                appIcon.ShowBalloonTip(30);

                displayDictionary.Click += new EventHandler(this.showDictionaryFC);
                displayFiles.Click += new EventHandler(this.restoreToolStripMenuItem_Click);
                exitApp.Click += new EventHandler(this.exitToolStripMenuItem_Click);
                minimizeAppToTray.Click += new EventHandler(this.minimizeAppToTray_Click);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Flips the menu check mark and the stored minimize-to-tray setting together, so the two
        /// stay in step.
        /// </summary>
        private void minimizeAppToTray_Click(object sender, EventArgs e)
        {
            if (minimizeAppToTray.Checked)
            {
                minimizeAppToTray.Checked = false;
                this._clp.gs_bMinimAppToTray = false;
            }
            else
            {
                minimizeAppToTray.Checked = true;
                this._clp.gs_bMinimAppToTray = true;
            }
        }


        /// <summary>
        /// Form1_Resize hides a minimized form while the minimize-to-tray setting is on, so the
        /// setting is switched off during Show and the state change and then put back to its
        /// previous value.
        /// </summary>
        private void  restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool bMinimAppToTray = _clp.gs_bMinimAppToTray;
            _clp.gs_bMinimAppToTray = false;
            this.Show();
            this.WindowState = FormWindowState.Normal;
            _clp.gs_bMinimAppToTray = bMinimAppToTray;
        }

       
        
        /// <summary>
        /// Opens the dictionary window, refusing when no foreign word list is loaded. A new
        /// FormDictionary is made on first use and after the previous one was closed, as tracked by
        /// the two _clp flags; otherwise the existing window is shown again.
        /// </summary>
        private void showDictionaryFC(object sender, EventArgs e)
        {
            if (_clp.getsetListSortStrangeWords.Count == 0)
            {
                MessageBox.Show("Choose some dictionary.txt from menu \"Dictionary\" on ABC Transdict", "Empty data");
                return;
            }

            try
            {
                if (_clp.gs_bFirstStartOfDictionary)
                {
                    fmSlovnik = new FormDictionary("a");
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                    _clp.gs_bFirstStartOfDictionary = false;
                    _clp.gs_bDictionaryClosed = false;
                }
                else if (_clp.gs_bDictionaryClosed)
                {
                    fmSlovnik = new FormDictionary("a");
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                    _clp.gs_bDictionaryClosed = false;
                    
                    return;
                }
                else
                {
                    fmSlovnik.Show();
                    fmSlovnik.WindowState = FormWindowState.Normal;
                    fmSlovnik.Visible = true;
                }

                return;

               
            }
            catch(Exception ex)
            {
                // Shows the text between the first ':' and the first newline of the exception as
                // the message, and the part before ':' as the caption. For example,
                // "System.IO.IOException: busy" followed by a stack trace gives caption
                // "System.IO.IOException" and message " busy"; if that shape isn't found, the
                // whole text is shown.
                string s = ex.ToString();
                int n = s.IndexOf('\n');
                int k = s.IndexOf(':');

                if ((n != -1) && (k != -1) && ((k + 1) < s.Length) && (n > k))
                    MessageBox.Show(" " + s.Substring(k + 1, n - k - 1), s.Substring(0, k));
                else
                {
                    MessageBox.Show(" " + ex.ToString());
                }
            }
        }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;

        /// <summary>
        /// Records the typed character in znakKlavesy_G and repaints before the normal key-press
        /// processing.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            znakKlavesy_G = e.KeyChar.ToString();
            this.Invalidate();
            base.OnKeyPress(e);
        }

        private void MujKeyUpHandler(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.ShiftKey)
                {
                    bShiftUpiRich_G = false;
                }
        }

        

        internal static bool getAbortStaticFC()
        {
            return bAbort_G;
        }

        public RichTextBox getRichDolniForm1()
        {
            return richDolni;
        }

        
        /// <summary>
        /// Shared KeyDown handler, also attached to every box and list of the row-translation
        /// panel: F4 goes to the next word, F3 runs the spell check, F5 translates the next row,
        /// and F6 to F8 run speech commands. bShiftUpiRich_G ends up true only when the key just
        /// pressed is Shift itself; any other key resets it.
        /// </summary>
        private void MujKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.F4) btnNextWord_Click(sender, e);
            if (e.KeyCode == Keys.ShiftKey) 
            {
                bShiftUpiRich_G = true;
            }
            else 
            {
                bShiftUpiRich_G = false;
            }

            if(e.KeyValue == (int)Keys.F3)
            {
                getCheckBoxStateFC();
                KontrolaPravopisuFC();
            }

            if (e.KeyValue == (int)Keys.F5)
            {
                F5pressedFC();
            }

            if (e.KeyValue == (int)Keys.F6)
            {
                toolStripBtnTTS_Click(sender, e);
            }

            if (e.KeyValue == (int)Keys.F7)
            {
                translateWordWithVoiceF7ToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyValue == (int)Keys.F8)
            {
                replySelectedWordToVoicToolStripMenuItem_Click(sender, e);
            }
            
        }

        /// <summary>
        /// F5 translates a row only while the toolbar's row mode is on; otherwise it shows a hint.
        /// </summary>
        private void F5pressedFC()
        {
            if (_bTranlateRowsG)
            {
                prelozRadekFC();
            }
            else MessageBox.Show("Select \"Translate row\" from toolbar");
        }
        

        /// <summary>
        /// Runs the synchronous check only when getCheckBoxStateFC leaves both spell flags set.
        /// </summary>
        private void btSpellWithAbort_Click(object sender, EventArgs e)
        {
            getCheckBoxStateFC();
            if (bSpellCheck_G && bKontrolaPravopisu_G)
                bnSync_Click(sender, e);
            else
            {
                MessageBox.Show("Choose some spell dictionary");
            }
        }

        // "Spell with Abort": the check of KontrolaPravopisuFC with progress window
        private void bnSync_Click(object sender, EventArgs e)
        {
            // A second click while the progress window is open is ignored; the abort flag is reset
            // so that an earlier abort doesn't stop this run at once.
            if (m_fmProgress_G != null && m_fmProgress_G.Visible)
                return;
            abortFC(false);
            m_fmProgress_G = new fmProgress(this);
            m_fmProgress_G.Show(this);
            string sSlovo;
            while ((sSlovo = ziskejSlovoZDolnihoRiche()) != null)
            {
                // Percent of richDolni passed so far. TextLength can't be 0 here, because
                // ziskejSlovoZDolnihoRiche returns null for text shorter than two characters.
                // DoEvents lets the progress window and its abort control be handled between
                // words.
                m_fmProgress_G.setProgressFC(100 * richDolni.SelectionStart / richDolni.TextLength);
                Application.DoEvents();
                if (getAbortFC())
                    break;
                // The loop stops on the first word not accepted, which stays selected because
                // odeberNeznakyZeSlovaFC restores the selection. The finish message appears only
                // when the text ran out, not after an abort or an unknown word.
                if (!jeSlovoSpravneFC(odeberNeznakyZeSlovaFC(sSlovo, ref stPredInterpun_G, ref stZaInterpun_G, ref richDolni)))
                    break;
            }
            m_fmProgress_G.Close();
            if (sSlovo == null)
                MessageBox.Show("Spell check finished");
        }

        // word is in spell list or it is not checked
        private bool jeSlovoSpravneFC(string sSlovo)
        {
            // Null, one-character words and words that CheckString rejects count as correct
            // without lookup; any other word needs a case-insensitive invariant-culture match in
            // listFileWords, found by a linear scan.
            if (sSlovo == null || sSlovo.Length <= 1 || !CheckString(sSlovo))
                return true;
            foreach (string sF in listFileWords)
                if (string.Compare(sF, sSlovo, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// Hands the worker a copy of richDolni's text and the position after the current
        /// selection, so the worker never touches the control; a click while a run is in progress
        /// is ignored.
        /// </summary>
        private void bnAsync_Click(object sender, EventArgs e)
        {
            if (m_AsyncWorker_G.IsBusy)
                return;
            getCheckBoxStateFC();
            abortFC(false);
            m_fmProgress_G = new fmProgress(this);
            m_fmProgress_G.Show(this);
            m_AsyncWorker_G.RunWorkerAsync(new object[] { richDolni.Text, richDolni.SelectionStart + richDolni.SelectionLength });
        }

        // runs out of UI thread on copy of text of lower editor
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            string sText = (string)((object[])e.Argument)[0];
            int nStart = (int)((object[])e.Argument)[1];
            // Tokens are split at spaces and newlines, and leading and trailing characters that
            // are neither letters nor digits are stripped before the check. On the first rejected
            // token, Result holds its start and raw length, e.g. "Helo, world" from 0 gives {0,
            // 5}, selecting "Helo,". Reaching the end leaves Result null.
            while (nStart < sText.Length)
            {
                if (bw.CancellationPending || getAbortFC())
                {
                    e.Cancel = true;
                    return;
                }
                int nEnd = sText.IndexOfAny(new char[] { ' ', '\n' }, nStart);
                if (nEnd == -1)
                    nEnd = sText.Length;
                string sSlovo = System.Text.RegularExpressions.Regex.Replace(sText.Substring(nStart, nEnd - nStart), @"^[^\p{L}\d]+|[^\p{L}\d]+$", "");
                if (!jeSlovoSpravneFC(sSlovo))
                {
                    e.Result = new int[] { nStart, nEnd - nStart };
                    return;
                }
                // Progress is the share of the text up to the end of the current token.
                bw.ReportProgress(100 * nEnd / sText.Length);
                nStart = nEnd + 1;
            }
        }

        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolStripProgressBar1.Value = e.ProgressPercentage;
            m_fmProgress_G.setProgressFC(e.ProgressPercentage);
        }

        /// <summary>
        /// Closes the progress window and resets the bar in every case. A cancelled run shows
        /// nothing, and a null result means no word was rejected. Otherwise the rejected token is
        /// selected, and HideSelection is cleared so the selection stays visible without focus.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_fmProgress_G.Close();
            toolStripProgressBar1.Value = 0;
            if (e.Cancelled)
                return;
            if (e.Result == null)
            {
                MessageBox.Show("Spell check finished");
                return;
            }
            int[] nSlovo = (int[])e.Result;
            richDolni.SelectionStart = nSlovo[0];
            richDolni.SelectionLength = nSlovo[1];
            richDolni.HideSelection = false;
        }

        /// <summary>
        /// Gives FormWordCheck the spell word list; getIndexForFormWordFC supplies the matching
        /// index.
        /// </summary>
        internal static List<string> getListForFormWordFC()
        {
            return listFileWords;
        }

        protected internal static int getIndexForFormWordFC()
        {
            return nIndex_G;
        }

       

        /// <summary>
        /// Any mouse press on the form hides the word-check popup first.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HideAutoCompleteForm(ref mAutoCompleteForm_G);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// setFormWordCheck is called before the visibility test; the form is hidden and
        /// mAutoCompleteShown_G cleared only if it was showing.
        /// </summary>
        internal static void HideAutoCompleteForm(ref FormWordCheck mAuto)
        {
            mAuto.setFormWordCheck(ref mAuto);
            if (mAuto.Visible)
            {
                mAuto.Visible = false;
                mAutoCompleteShown_G = false;
            }
        }

        /// <summary>
        /// Points the word-check form at richDolni, positions it, and makes it visible if it isn't
        /// already; bHideAutoCompleteFormDeactivate_G is cleared first.
        /// </summary>
        public void ShowAutoComplete()
        {
            bHideAutoCompleteFormDeactivate_G = false;
            mAutoCompleteForm_G.setFormWordCheck(ref mAutoCompleteForm_G);

            mAutoCompleteForm_G.setRichDolni(ref richDolni);
                SetAutoCompleteLocation(true, ref mAutoCompleteForm_G);
                if (!mAutoCompleteForm_G.Visible)
                {
                    mAutoCompleteForm_G.Visible = true;
                    mAutoCompleteShown_G = true;
                }
            
        }

        /// <summary>
        /// Splits a word into leading punctuation (sPredSlovem), the core it returns, and trailing
        /// punctuation (sZaSlovem). It captures the richFC formats of both outer parts with
        /// getFormatToArrayStruct and then restores the selection. For "(word)," it returns "word",
        /// with "(" before and ")," after. An all-punctuation token goes wholly into sPredSlovem
        /// and "" is returned; after an exception a message is shown and null returned.
        /// </summary>
        private string odeberNeznakyZeSlovaFC(string sSlovo, ref string sPredSlovem, ref string sZaSlovem, ref RichTextBox richFC )
        {
            try
            {
                int nVybranyTextSelstart = richFC.SelectionStart;
                int nVybranyTextSelLength = richFC.SelectionLength;
                sPredSlovem = sZaSlovem = "";
                if (sSlovo == null)
                    return null;
                string sXtemp = sSlovo; //nahrazeny text
                while ((sXtemp.Length > 0) &&
                     (!char.IsLetter(sXtemp[0])) && (!char.IsDigit(sXtemp[0])))
                    {
                        sPredSlovem += sXtemp[0];

                        if (sXtemp.Length > 1)
                            sXtemp = sXtemp.Remove(0, 1);
                        else
                        {
                            sXtemp = "";
                            break;
                        }
                    }

                if((sPredSlovem.Length > 0) && (sPredSlovem != null)) getFormatToArrayStruct(ref poleStructPred, sPredSlovem, richFC.SelectionStart, ref richFC);
                 
                while ((sXtemp.Length > 1) &&
                    (!char.IsLetter(sXtemp[sXtemp.Length - 1])) && (!char.IsDigit(sXtemp[sXtemp.Length - 1])))
                    {
                        sZaSlovem = sXtemp[sXtemp.Length - 1] + sZaSlovem;

                        sXtemp = sXtemp.Remove(sXtemp.Length - 1, 1);
                    }

                int nDelkaPred = 0, nDelkaPoSlove = 0;
                if (sPredSlovem != null) nDelkaPred = sPredSlovem.Length;
                if(sXtemp != null) nDelkaPoSlove = sXtemp.Length; //neodebran Za
                int nStartZaSlovem = richFC.SelectionStart + nDelkaPred + nDelkaPoSlove - 1;
                if (sZaSlovem.Length > 0 && (nStartZaSlovem > 0)) getFormatToArrayStruct(ref poleStructZa, sZaSlovem, nStartZaSlovem, ref richFC);
                
                richFC.SelectionStart = nVybranyTextSelstart;   //memset start vybranyho textu v cílovym richtextboxu k původní hodnotě
		        richFC.SelectionLength = nVybranyTextSelLength; //memset lenght vybranyho textu v cílovym richtextboxu k původní hodnotě

                return sXtemp;
            }
            catch (Exception ex)
            {
                string s = ex.ToString();
                int n = s.IndexOf('\n');
                int k = s.IndexOf(':');

                if ((n != -1) && (k != -1) && ((k + 1) < s.Length) && (n > k))
                    MessageBox.Show(" " + s.Substring(k + 1, n - k - 1), s.Substring(0, k));
                else
                {
                    MessageBox.Show(" " + ex.ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// abortFC and getAbortFC both lock on this form instance, so reads and writes of the flag
        /// from the worker thread and the UI thread don't overlap; getAbortStaticFC reads the same
        /// flag without the lock.
        /// </summary>
        internal bool getAbortFC()
        {
            lock (this)
                {
                    if (bAbort_G)
                    {
                        return true;
                    }
                    else
                        return false;
                }            
        }
		
		internal void abortFC(bool b)
        {
		    lock(this)
                {
                    bAbort_G = b;
                }            
        }

        private bool richDolni_KeyESC(object sender, KeyEventArgs e)
        {
            if(e.KeyValue == (int)Keys.Escape)
                return true;
            else
                return false;

        }

        private void richDolni_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        

        /// <summary>
        /// Sets nEnd to whichever comes first of the next space or newline at or after nStart, or
        /// to s.Length when there is neither; nEnd2 keeps the newline index. Example: in "ab
        /// cd\nef" from 3, the space search fails and the newline at 5 becomes nEnd.
        /// </summary>
        private static void dalsiSlovo(ref int nStart, ref int nEnd, ref int nEnd2, ref string s)
        {
            nEnd = s.IndexOf(' ', nStart);
            nEnd2 = s.IndexOf('\n', nStart);

            if ((nEnd != -1) && (nEnd2 != -1))
            {
                nEnd = (nEnd < nEnd2) ? nEnd : nEnd2;
            }
            else if ((nEnd == -1) && (nEnd2 != -1))
                nEnd = nEnd2;
            else if ((nEnd != -1) && (nEnd2 == -1))
                nEnd = nEnd;
            else if ((nEnd == -1) && (nEnd2 == -1))
                nEnd = s.Length;
        }

        /// <summary>
        /// Selects and returns the word after the current selection of richDolni: one space or
        /// newline directly after the selection is skipped, and the word runs to the next space,
        /// newline or text end. For example, in "ab cd" with "ab" selected it selects "cd"; the
        /// next call returns null because fewer than two characters remain. Two separators in a row
        /// give an empty string, which jeSlovoSpravneFC accepts.
        /// </summary>
        public string ziskejSlovoZDolnihoRiche()
        {
            string stImRigt = richDolni.Text;

            nStartG = (richDolni.SelectionStart + richDolni.SelectionLength);
            nStartLastG = nStartG;
            if ((nStartG + 1) < stImRigt.Length)
            {
                if (stImRigt[nStartG].Equals(' ') || stImRigt[nStartG].Equals('\n'))
                {
                    nStartG += 1;
                    dalsiSlovo(ref nStartG, ref nEndG, ref nEnd2G, ref stImRigt);

                    nStartLastG = nStartG;
                }
                else 
                {
                    dalsiSlovo(ref nStartG, ref nEndG, ref nEnd2G, ref stImRigt);
                }

            richDolni.SelectionStart = nStartLastG;
            richDolni.SelectionLength = nEndG - nStartLastG;
            richDolni.HideSelection = false;
            return richDolni.SelectedText;
            }
            else
                return null;
        }

        /// <summary>
        /// Marks the form as closing and, unless an exit is already under way, runs the exit menu
        /// handler.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            bOnClosing_G = true;
            if(!bExit_G) exitToolStripMenuItem_Click(this, e);
        }


        /// <summary>
        /// The tray icon is hidden while the form closes and disposed once it has closed.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            appIcon.Visible = false;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            appIcon.Dispose();
        }

        /// <summary>
        /// With minimize-to-tray on, minimizing hides the window so that it is reached from the
        /// tray icon; restoreToolStripMenuItem_Click brings it back.
        /// </summary>
        public void Form1_Resize(object sender, EventArgs e) 
        {
            try
            {
                if (_clp.gs_bMinimAppToTray)
                {
                    if (FormWindowState.Minimized == WindowState) this.Hide();
                }
            
            }
            catch (Exception ex)
            {
                MessageBox.Show("" + ex.ToString());
            }
            if (bOnlyDicitonary_G)
            { 
            }
        }
    }
}
