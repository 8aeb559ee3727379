/*
 * Runs the row-translation mode, in which each F5 goes through prelozRadekFC. It first writes the
 * translations chosen in the previous row of word boxes into the end of richDolni. It then takes
 * the next sentence after the selection in richUp and lays it out as columns of controls. For
 * every regex match of that sentence it creates one input TextBox, one ListBox of dictionary
 * candidates and one output TextBox at the same x offset, and findForRowsTextFC appends one
 * candidate list to listsArr, so the four ArrayLists stay index-aligned. The user sets an output
 * box by picking a list entry or by clicking an input box to open FormSlovnik, and uklidFC tears
 * the row down before the next one is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Candidate list built by the latest findForRowsTextFC call; a new list is made on each
        /// call and also stored in listsArr, so this field only refers to the last token looked up.
        /// </summary>
        private List<string> listSlovDoLbx;
        /// <summary>
        /// Input-row TextBoxes (y = 2) holding each matched token of the current sentence; index i
        /// here matches index i in textboxyVystupArr, listboxyArr and listsArr.
        /// </summary>
        private System.Collections.ArrayList textboxyVstupArr = new System.Collections.ArrayList();
        /// <summary>
        /// Output-row TextBoxes (y = 27) whose texts prelozRadekFC writes into richDolni when the
        /// next row is requested.
        /// </summary>
        private System.Collections.ArrayList textboxyVystupArr = new System.Collections.ArrayList();
        private System.Collections.ArrayList listboxyArr = new System.Collections.ArrayList();
        /// <summary>
        /// One List&lt;string&gt; per token, filled by findForRowsTextFC in match order;
        /// prelozRadekFC copies list i into the ListBox at index i and uses its first entry as the
        /// default translation.
        /// </summary>
        private System.Collections.ArrayList listsArr = new System.Collections.ArrayList();
        /// <summary>
        /// Output box that the latest click on an input box or list selection wrote into.
        /// </summary>
        private TextBox textBoxSet;
        private ListBox listbxGet;
        /// <summary>
        /// Character formats read from richUp, one per match of the current sentence, so its length
        /// equals the number of word boxes; entry i is applied again when output box i is written
        /// to richDolni.
        /// </summary>
        private structF[] poleStructPredProCelyRadek;
        /// <summary>
        /// Matches of the current sentence; built once per row and walked again when boxes are
        /// created, filled, and when an unknown word falls back to its own text.
        /// </summary>
        private MatchCollection _words2;

        private void naplnListSlovy(string s)
        {
        }

        /// <summary>
        /// Splits sF with the shared _wordMy pattern; every later loop in prelozRadekFC walks this
        /// collection, so it must run before poleStructPredProCelyRadek is sized.
        /// </summary>
        private void CalculateWords2(string sF)
        {
            _words2 = _wordMy.Matches(sF);
        }

        /// <summary>
        /// Despite the parameter name, true makes the dictionary and side panels visible and false
        /// hides them; panelSpellCheck is hidden for either value.
        /// </summary>
        private void visibleAllPanels(bool bHide)
        { 
            {
                panel1.Visible = bHide;
                panelLevyTlacitka.Visible = bHide;
                panelPravySroll.Visible = bHide;
                panelSpellCheck.Visible = false;
                splitContDictionary.Visible = bHide;
                lbDictionary.Visible = bHide;
            }

                return;
           
        }

        /// <summary>
        /// Extends the selection in richUp from its current end to the next occurrence of
        /// sSeparator and returns that text, so repeated calls step through the text one sentence
        /// at a time. Example with "Ab. Cd. Ef" and ". ": from a caret at 0 it returns "Ab."
        /// (selection 0..3); the next call starts at 3, finds ". " at 6 and returns " Cd."; the
        /// next finds none, so nIndex becomes 10 and " Ef" is returned.
        /// </summary>
        private string getRowsToString(string sSeparator)
        {
            int nStart = richUp.SelectionStart + richUp.SelectionLength;
            string s = richUp.Text;
            int nLength = richUp.Text.Length;
            string sFind = "";
            int nIndex = 0;

            // The search starts one past nStart so a separator right at the caret isn't found
            // again; when fewer than two characters remain, nIndex stays 0 and the next lines turn
            // that into the text end.
            if (nStart + 1 < nLength) nIndex = s.IndexOf(sSeparator, (nStart + 1));
            if (nIndex == -1) nIndex = nLength;
            if (nIndex == 0) nIndex = nLength;
            if (nStart != -1)
            {
                // Taking through nIndex keeps the '.' of ". " in the result but leaves its space
                // for the start of the next segment; near the end of text the length is cut to
                // what is left.
                if ((nIndex + 1) < nLength)
                {
                    sFind = s.Substring(nStart, (nIndex + 1) - nStart);
                    richUp.SelectionStart = nStart;
                    richUp.SelectionLength = (nIndex + 1) - nStart;
                }
                else
                {
                    sFind = s.Substring(nStart, nIndex - nStart);
                    richUp.SelectionStart = nStart;
                    richUp.SelectionLength = nIndex - nStart;
                }
            }
            else
            {
                sFind = s.Substring(nStart, (nIndex + 1) - nStart);
                richUp.SelectionStart = nStart;
                richUp.SelectionLength = (nIndex + 1) - nStart;
            }

            richUp.SelectionStart = nStart;
            richUp.SelectionLength = (nIndex + 1) - nStart;
            
            return sFind;
        }

        /// <summary>
        /// Hides, empties and disposes every control made for the previous row and clears each
        /// candidate list; any exception is swallowed so a half-built row doesn't block the next
        /// one. The ArrayLists keep their entries, which is why prelozRadekFC replaces them right
        /// after this call.
        /// </summary>
        private void uklidFC()
        {
            try
            {
                if (listboxyArr != null)
                {
                    foreach (ListBox item in listboxyArr)
                    {
                        item.Hide();
                        item.Items.Clear();
                        item.Dispose();
                    }
                }
                
                if (textboxyVstupArr != null)
                {
                    foreach (TextBox item in textboxyVstupArr)
                    {
                        item.Hide();
                        item.Clear();
                        item.Dispose();
                    }
                }

                if (textboxyVystupArr != null)
                {
                    foreach (TextBox item in textboxyVystupArr)
                    {
                        item.Hide();
                        item.Dispose();

                    }
                }

                if (listsArr != null)
                {
                    foreach (List<string> item in listsArr)
                    {
                        item.Clear();
                    }
                }
            }
            catch (Exception)
            {	
            }
        }

        /// <summary>
        /// Phase one writes the previous row's output boxes into richDolni; phase two discards
        /// those controls, takes the next sentence of richUp, looks each token up and builds new
        /// boxes; phase three fills the ListBoxes and default translations from listsArr. Any
        /// exception is shown in a message box.
        /// </summary>
        private void prelozRadekFC()
        {
            try
            {
                if(textboxyVystupArr != null)
                {
                    int i = 0;
                    bool bNastaven = false;
                    foreach (TextBox item in textboxyVystupArr)
                    {
                        // Each word is inserted at the end of richDolni after setSelectionFormat
                        // is called with the format saved for the same index, so the written word
                        // takes on the source word's formatting.
                        richDolni.SelectionStart = richDolni.Text.Length;
                        if (poleStructPredProCelyRadek != null)
                        {
                            setSelectionFormat(poleStructPredProCelyRadek[i], false);
                        }

                        // Until a non-empty word has been written, blank boxes among the first
                        // five are skipped, and the first non-empty one gets an upper-case first
                        // letter, e.g. "hello" becomes "Hello". After that, or from index 5 on,
                        // boxes are written as they are.
                        if ((i < 5) && (!bNastaven))
                        {
                            String slovoS = item.Text.Trim();

                            if (slovoS.Length > 0)
                            {
                                bNastaven = true;
                                String slovoaS = slovoS.ToUpper();
                                String slovobS = slovoaS[0] + slovoS.Substring(1, slovoS.Length - 1);

                                richDolni.SelectedText = slovobS;
                            }
                        }
                        else
                        {
                            // For the last box, text containing '.' is written with a trailing
                            // space, and only when the caret in richDolni is past position 0.
                            if ((i == (textboxyVstupArr.Count - 1)) && item.Text.Contains("."))
                            {
                                if (richDolni.SelectionStart > 0)
                                {
                                    richDolni.SelectedText = item.Text + " ";
                                }
                            }
                            else
                            {
                                richDolni.SelectedText = item.Text;
                            }

                        }

                        i++;
                    }
                    richDolni.SelectionStart = richDolni.Text.Length;
                }

                uklidFC();
                
                // Fresh lists are needed because uklidFC disposes the old controls and clears the
                // word lists but leaves them inside the old ArrayLists.
                listboxyArr = new System.Collections.ArrayList();
                textboxyVstupArr = new System.Collections.ArrayList();
                textboxyVystupArr = new System.Collections.ArrayList();
                listsArr = new System.Collections.ArrayList();

                int nX = splitContainer1.SplitterDistance;
                Size sz = richUp.Size;

                // The scrolling host panel is created once and then reused; it is 167 px high,
                // placed just above the splitter position of splitContainer1, and spans richUp's
                // width minus 3.
                if (panelTexboxuViceSlov == null)
                {
                    panelTexboxuViceSlov = new System.Windows.Forms.Panel();
                    panelTexboxuViceSlov.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
                    panelTexboxuViceSlov.AutoScroll = true;
                    panelTexboxuViceSlov.BackColor = System.Drawing.Color.FromArgb(((byte)(192)), ((byte)(255)), ((byte)(255)));
                    panelTexboxuViceSlov.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                    panelTexboxuViceSlov.Location = new Point(0, nX - 167);
                    panelTexboxuViceSlov.Name = "panelTexboxuViceSlov";
                    panelTexboxuViceSlov.Size = new Size(sz.Width - 3, 167);
                    panelTexboxuViceSlov.TabIndex = 1;

                    splitContainer1.Panel1.Controls.Add(panelTexboxuViceSlov);
                }
                
                
                // getRowsToString leaves the new segment selected in richUp, so Selstart and
                // Sellenght below are its start and length.
                String s = getRowsToString(". ");
                int Selstart = richUp.SelectionStart, Sellenght = richUp.SelectionLength, lenghtSel = richUp.Text.Length;

		        Size sz1 = richUp.Size;
          
                // A segment longer than 300 characters is cut at the last space at or before index
                // 300. For example, a 350-character sentence whose last such space is at 287 keeps
                // 287 characters, and the selection is shortened to match. _bVybranaJenCastRadku
                // records that only part was taken; with no space in that range the whole segment
                // is kept.
                if (s.Length > 300)
                {
                    int indexL = s.LastIndexOf(' ', 300);
                    if (indexL != -1)
                    {
                        s = s.Substring(0, indexL);
                        richUp.SelectionLength = s.Length;
                        Sellenght = s.Length;
                        _bVybranaJenCastRadku = true;
                    }
                    else
                        _bVybranaJenCastRadku = false;
                }
                else
                    _bVybranaJenCastRadku = false;
                int index = 0;
                CalculateWords2(s);
                poleStructPredProCelyRadek = new structF[_words2.Count];
                // The flag is true only while the loop below reads formats at positions in richUp;
                // the original selection is put back right after the loop, before the flag is
                // cleared.
                _bNejdiDoRichUpSelectionChanged = true;
                TraceWriter.TraceMoje(0, " Start bForeignTranslationToYour_G: {0}", new object[] { "" });
                foreach (Match match in _words2)
                {
                    int nY = Selstart + match.Index;
                    // A format is read only for tokens starting before the last character of
                    // richUp; other entries keep the default value of structF.
                    if ((nY + 1) < lenghtSel)
                        getSelectionFormat(ref poleStructPredProCelyRadek[index], nY, ref richUp);
                    index++;

                    String x = match.ToString();
                    x = x.Trim();
                    // bForeignTranslationToYour_G picks the word list to search; each call appends
                    // exactly one list to listsArr, keeping listsArr aligned with the controls
                    // created below.
                    if (bForeignTranslationToYour_G) findForRowsTextFC(_clp.getsetListSortStrangeWords, x);
                    else  //your to foreign
                        findForRowsTextFC(_clp.getsetListSortYourWords, x);
                }
                richUp.SelectionStart = Selstart;
                richUp.SelectionLength = Sellenght;

                _bNejdiDoRichUpSelectionChanged = false;
                TraceWriter.TraceMoje(1, " end: {0}", new object[] { "OK" });
                int nXCord = 2;
                int indexls = 0;
                int nLength = 0;
                bool bVelkaDelka = false;
                // Builds one column per token: input box at y 2, ListBox at y 50 and output box at
                // y 27, all at nXCord. Whitespace tokens get width 0 and don't advance nXCord;
                // their output box holds the whitespace itself, so phase one reproduces spaces and
                // line breaks.
                foreach (Match match in _words2)
                { 
                    String x = match.ToString();
                    nLength += x.Length;
                    if (match.ToString().Contains("\n"))
                    {
                        textboxyVstupArr.Add(createTxBoxsFC(nXCord, match.ToString(), 2, 0));

                        listboxyArr.Add(createListsFC(match.ToString(), nXCord, 0, indexls));

                        textboxyVystupArr.Add(createTxBoxsFC(nXCord, "\n", 27, 0));
                    }
                    else if (match.ToString().Equals(" "))
                    {
                        textboxyVstupArr.Add(createTxBoxsFC(nXCord, match.ToString(), 2, 0));

                        listboxyArr.Add(createListsFC(match.ToString(), nXCord, 0, indexls));

                        textboxyVystupArr.Add(createTxBoxsFC(nXCord, " ", 27, 0));
                    }
                    else
                    {
                        x = x.Trim();     


                        // rxx matches an apostrophe contraction ending in s or t, such as "don't",
                        // or any whitespace; tokens it matches never take the narrow 12-px column
                        // branch.
                        Regex rxx = new Regex(@"(\b\w+[']\b[st]|\s)",
                        RegexOptions.Compiled);

                        // Tokens that trim to empty, such as a tab, get a zero-width column with
                        // an empty output box.
                        if (x.Length == 0)
                        {
                            textboxyVstupArr.Add(createTxBoxsFC(nXCord, match.ToString(), 2, 0));

                            listboxyArr.Add(createListsFC(match.ToString(), nXCord, 0, indexls));

                            textboxyVystupArr.Add(createTxBoxsFC(nXCord, "", 27, 0));
                        }
                        else if ((_neznakyReg.IsMatch(x)) && (!rxx.IsMatch(x)))
                        {
                            int nLengthH = 12;
                            textboxyVstupArr.Add(createTxBoxsFC(nXCord, match.ToString(), 2, nLengthH));

                            listboxyArr.Add(createListsFC(match.ToString(), nXCord, nLengthH, indexls));

                            textboxyVystupArr.Add(createTxBoxsFC(nXCord, "", 27, nLengthH));

                            nXCord = nXCord + nLengthH;
                        }
                        else if (x.Length > 0) 
                        {
                            // Column width in pixels from the token length: under 4 characters
                            // gives 80, 4 to 6 gives 100, and longer tokens give 11 per character
                            // but at least 100. For example, 7 characters give 77, which is raised
                            // to 100, and 10 characters give 110.
                            int nLengthH = x.Length;
                            
                            if (nLengthH < 4) nLengthH = 80; else if ((nLengthH >= 4) && (nLengthH < 7)) nLengthH = 100; else
                            {
                                nLengthH = x.Length * 11;
                                if (nLengthH < 100) nLengthH = 100;
                            }
                            textboxyVstupArr.Add(createTxBoxsFC(nXCord, match.ToString(), 2, nLengthH));

                            if (nLength > sz1.Width)
                            {
                                bVelkaDelka = true;
                            }

                            listboxyArr.Add(createListsFC(match.ToString(), nXCord, nLengthH, indexls));

                            textboxyVystupArr.Add(createTxBoxsFC(nXCord, "", 27, nLengthH));

                            nXCord = nXCord + nLengthH; 
                        }
                    }

                    indexls++;
                }

                // nXCord is reused from here on as the column index into listsArr.
                nXCord = 0;
                foreach (ListBox item in listboxyArr)
                {
                    foreach (string item2 in (List<string>)listsArr[nXCord])
                    {
                        item.Items.Add(item2);

                        // The green background marks a token with no exact dictionary hit, because
                        // findForRowsTextFC puts "***null***" first in that case.
                        if (item2.Equals("***null***"))
                        item.BackColor = Color.LightGreen;
                    }
                    nXCord++;
                }

                nXCord = 0;
                // Boxes holding whitespace were filled at creation and keep it. Every other output
                // box takes the first candidate; when that is "***null***", it takes the
                // untranslated token at the same index of _words2.
                foreach (TextBox item in textboxyVystupArr)
                {
                    if (item.Text.Contains("\n") || item.Text.Contains(" ") || item.Text.Contains("\t"))
                    {
                    }
                    else
                    {
                        foreach (string item2 in (List<string>)listsArr[nXCord])
                        {
                            if (!item2.Equals("***null***"))
                                item.Text = item2;
                            else
                            {
                                int indexd = 0;
                                foreach (Match mi in _words2)
                                {
                                    if (indexd == nXCord)
                                        item.Text = mi.ToString();
                                    indexd++;
                                }
                            }
                            // Only the first candidate is used, so the loop ends after one pass.
                            break;
                        }
                    }

                    nXCord++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("" + ex.ToString());
            }
        }

        private void btnRowsTranslate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles row-translation mode: while it is on, the usual panels are hidden and the
        /// word-box panel shown; turning it off also disposes the current row of boxes.
        /// </summary>
        private void toolStripBtnTranslateRow_Click(object sender, EventArgs e)
        {
            _bTranlateRowsG = !_bTranlateRowsG;
            toolStripBtnTranslateRow.Checked = _bTranlateRowsG;
            if (panelTexboxuViceSlov != null)
                panelTexboxuViceSlov.Visible = _bTranlateRowsG;
            visibleAllPanels(!_bTranlateRowsG);
            if (!_bTranlateRowsG)
                uklidFC();
        }

        /// <summary>
        /// Creates a 100-px-high candidate ListBox at y 50 under its token's input box, named after
        /// the token, and adds it to the shared panel, so panelTexboxuViceSlov must exist before
        /// this is called. Its keys go to MujKeyDownHandler, so the function keys also work from
        /// inside the row.
        /// </summary>
        public System.Windows.Forms.ListBox createListsFC(string s, int nX, int nWidht, int nZmenaBarvy)
        {
            
            System.Windows.Forms.ListBox listBoxL = new System.Windows.Forms.ListBox();
            
            listBoxL.FormattingEnabled = true;
            listBoxL.Location = new System.Drawing.Point(2 + nX, 50);
            listBoxL.Name = s;
            listBoxL.Size = new System.Drawing.Size(nWidht, 100);
            if(japanModeArialUnicodeFontToolStripMenuItem.Checked) listBoxL.Font = new Font("Arial Unicode MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238); else
            listBoxL.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            listBoxL.BackColor = Color.FloralWhite;

            listBoxL.HorizontalScrollbar = true;
            listBoxL.Visible = true;
            listBoxL.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            listBoxL.KeyDown += new KeyEventHandler(MujKeyDownHandler);

            panelTexboxuViceSlov.Controls.Add(listBoxL);

            return listBoxL;
        }

        /// <summary>
        /// Creates one single-line box of the row: nY selects the row (2 for input, 27 for output),
        /// nWidht sets its width, and the box's Name and Text are both the token.
        /// </summary>
        public System.Windows.Forms.TextBox createTxBoxsFC(int nX, string s, int nY, int nWidht)
        {
            System.Windows.Forms.TextBox TXTFC = new System.Windows.Forms.TextBox();

            TXTFC.Location = new System.Drawing.Point(2 + nX, nY);
            TXTFC.Name = s;
            if (japanModeArialUnicodeFontToolStripMenuItem.Checked) TXTFC.Font = new Font("Arial Unicode MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238); else
            TXTFC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            TXTFC.ForeColor = System.Drawing.Color.DarkRed;
            TXTFC.Size = new System.Drawing.Size(nWidht, 30);
            TXTFC.Visible = true;
            TXTFC.Text = s;

            TXTFC.Click += new EventHandler(textBoxHorni_Click);
            TXTFC.KeyDown += new KeyEventHandler(MujKeyDownHandler);

            panelTexboxuViceSlov.Controls.Add(TXTFC);

            return TXTFC;
        }

        /// <summary>
        /// Finds the focused input box, copies its token into the output box at the same index, and
        /// opens FormSlovnik on it as a modal dialog; the loop index nXC ties the two boxes
        /// together and also picks the box refocused after the dialog.
        /// </summary>
        private void textBoxHorni_Click(object sender, EventArgs e)
        {
            string sFind = "";
            bool bX = false;
            int nXC = 0;
            foreach (TextBox item in textboxyVstupArr)
            {
                if (item.Focused)
                {
                    textBoxSet = (TextBox)textboxyVystupArr[nXC];
                    sFind = textBoxSet.Text = item.Text;
                    bX = true;
                    break;
                }
                nXC++;
            }
            if (bX)
            {
                FormSlovnik slovnik = new FormSlovnik(sFind);
                slovnik.ShowDialog();
                // Mono neither gives the focus back nor raises Activated when the dialog closes
                ((TextBox)textboxyVstupArr[nXC]).Focus();
                thisActivated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies the chosen candidate of the focused ListBox into the output box at the same
        /// index. Neighbour entries look like "translation &lt;&lt; headword", so only the part
        /// before " &lt;&lt; " is taken; plain entries, including the markers "***null***" and
        /// "***next***", are copied whole.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nXC = 0;
                foreach (ListBox item in listboxyArr)
                {
                    if (item.Focused)
                    {
                        textBoxSet = (TextBox)textboxyVystupArr[nXC];
                        if (item.SelectedItem != null)
                        {
                            if (item.SelectedItem.ToString().Contains(" << "))
                            {
                                string stX = item.SelectedItem.ToString();
                                textBoxSet.Text = stX.Substring(0, stX.IndexOf(" << "));
                            }
                            else
                                textBoxSet.Text = item.SelectedItem.ToString();
                        }
                        break;
                    }
                    nXC++;
                }

                // With no boxes, the [0] access throws and the empty catch swallows it.
                listbxGet = (System.Windows.Forms.ListBox)listboxyArr[0];
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Builds the candidate list for one token and appends it to listsArr, exactly once on
        /// every path. An empty token, or one with a non-word character that is neither a
        /// contraction nor whitespace, gets a list holding just itself. Otherwise the list holds
        /// the exact matches followed by " ", "***next***" and nearby headwords, or "***null***"
        /// followed by neighbours when nothing matched.
        /// </summary>
        private void findForRowsTextFC(List<KeyValuePair<string, string>> listFc, string stSearched)
        {
            Regex rx = new Regex(@"(\W)",
            RegexOptions.Compiled);
            
            listSlovDoLbx = new List<string>();
            if (stSearched.Length == 0)
            {
                listSlovDoLbx.Add(stSearched);
                listsArr.Add(listSlovDoLbx);
                return;
            }
            
            if (rx.IsMatch(stSearched))
            {
                Regex rxx = new Regex(@"(\b\w+[']\b[st]|\s)",
                RegexOptions.Compiled);
                if (!rxx.IsMatch(stSearched))
                {
                    listSlovDoLbx.Add(stSearched);
                    listsArr.Add(listSlovDoLbx);
                    return;
                }
            }

            // index walks listFc and nMaxRows caps the extra exact matches; nResult starts at 1 so
            // the main loop runs at least once.
            int index = 0, nMaxRows = 0;
            int nResult = 1;
            bool bJednoSlovoNalezeno = false;

            char cFirstLetter = 'a';
            if (stSearched.Length > 0)
            {
                cFirstLetter = char.ToLower(stSearched[0]);
            }

            TraceWriter.TraceMoje(0, " Start find: {0}", new object[] { stSearched });
             
            // Linear scan to the first entry whose compared field starts with the same letter,
            // ignoring case: Value when translating into the foreign language, Key otherwise. The
            // scan stops at Count - 1 at the latest.
            while (index < (listFc.Count - 1))
            {
                if (!bForeignTranslationToYour_G)
                {
                    if (char.ToLower(listFc[index].Value[0]).Equals(cFirstLetter))
                    {
                        break;
                    }
                }
                else
                {
                    if (char.ToLower(listFc[index].Key[0]).Equals(cFirstLetter))
                    {
                        break;
                    }
                }
                index++;
            }

            // Compares from that point until the compare returns -1, that is, until the token
            // sorts before the entry; the method therefore relies on listFc being in ascending,
            // case-insensitive, current-culture order of the compared field.
            while ((nResult != -1) && (listFc.Count > index))
            {
                if (bForeignTranslationToYour_G) nResult = String.Compare(stSearched, listFc[index].Key, StringComparison.CurrentCultureIgnoreCase);
                else
                nResult = String.Compare(stSearched, listFc[index].Value, StringComparison.CurrentCultureIgnoreCase);  
                
                // On the first exact match, the other side of the pair is added; then up to 29
                // further entries are checked and each equal one is added too. This covers several
                // translations stored as consecutive pairs with the same headword.
                if (nResult == 0)
                {
                    if (nMaxRows == 0) nMaxRows++;

                    if (bForeignTranslationToYour_G) listSlovDoLbx.Add(listFc[index].Value);
                    else
                    listSlovDoLbx.Add(listFc[index].Key);

                    bJednoSlovoNalezeno = true;

                    index++;
                    while ((nMaxRows < 30) && (listFc.Count > index))
                    {
                        if (bForeignTranslationToYour_G) nResult = String.Compare(stSearched, listFc[index].Key, StringComparison.CurrentCultureIgnoreCase);
                        else
                        nResult = String.Compare(stSearched, listFc[index].Value, StringComparison.CurrentCultureIgnoreCase);
                        nMaxRows++;
                        if (nResult == 0)
                        {
                            if (nMaxRows == 0) nMaxRows++;

                            if (bForeignTranslationToYour_G) listSlovDoLbx.Add(listFc[index].Value);
                            else
                            listSlovDoLbx.Add(listFc[index].Key);
                        }
                        index++;
                    }
                }
                index++;
            }

            // With no exact match, the "***null***" marker goes first. The 20 entries from index -
            // 10 to index + 9 are then added as "translation << headword" only when that whole
            // range lies inside the list; near either end of the list nothing more is added.
            if (!bJednoSlovoNalezeno)
            {
                listSlovDoLbx.Add("***null***");
                
                int nZac = index - 10, nEnd = index + 10;
                
                if (((nZac) > 0) && ((nEnd) < listFc.Count))
                {
                    for (int nIndex = nZac; nIndex < nEnd; nIndex++)
                    {
                        if (bForeignTranslationToYour_G) listSlovDoLbx.Add(listFc[nIndex].Value + " << " + listFc[nIndex].Key);
                        else
                        listSlovDoLbx.Add(listFc[nIndex].Key + " << " + listFc[nIndex].Value);
                    }
                }
            }

            // After a match, index has moved past the matched block, so it is stepped back 30 and
            // the 20 entries from index + 10 down to index - 9 are added in descending order.
            // Example: index 500 becomes 470, and entries 480 down to 461 are listed.
            if (bJednoSlovoNalezeno)
            {
                index = index - 30;
                listSlovDoLbx.Add(" ");
                listSlovDoLbx.Add("***next***");

                int nZac = index + 10, nEnd = index - 10;

                if ((nEnd > 0) && (nZac < listFc.Count))
                {
                    for (int nIndex = nZac; nIndex > nEnd; nIndex--)
                    {
                        if (bForeignTranslationToYour_G) listSlovDoLbx.Add(listFc[nIndex].Value + " << " + listFc[nIndex].Key);
                        else
                        listSlovDoLbx.Add(listFc[nIndex].Key + " << " + listFc[nIndex].Value);
                    }
                }
            }

            listsArr.Add(listSlovDoLbx);
        }
    }
}
