/*
 * Runs the two-editor translation workflow of the main form, with source text in richUp and the
 * translation built up in richDolni. ZiskejFormatSlovaFC takes the next word after the upper
 * editor's selection and splits off the punctuation and whitespace around it. It records each
 * character's formatting into the structF fields and puts the bare word into an entry box. It then
 * appends the text of richTextBox2 or richTextBox1, with the captured formatting, to the lower
 * editor. fcDolniEditVloz later reuses that captured state (stPredInterpun_G, stZaInterpun_G,
 * poleStructPred, poleStructZa, strFormatSlova), so it depends on an earlier word step. The rest
 * covers .txt/.rtf file handling, list paging and editor commands. The bRichUp_TextChanged_G and
 * bRichDown_TextChanged_G flags are set by the TextChanged handlers and cleared by successful
 * opens and saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// format of the word and of the interpunction before and after it
        /// </summary>
        private structF strFormatSlova;
        /// <summary>
        /// One structF per character of the text stripped from the front of the current word,
        /// filled by getFormatToArrayStruct; it is only reallocated when that text is non-empty,
        /// and readers iterate it only when the matching string is non-empty.
        /// </summary>
        private structF[] poleStructPred;
        /// <summary>
        /// One structF per trailing punctuation character of the current word, built the same way
        /// as poleStructPred but starting just after the word.
        /// </summary>
        private structF[] poleStructZa;
        /// <summary>
        /// Leading punctuation and whitespace of the last word taken by ZiskejFormatSlovaFC, kept
        /// so fcDolniEditVloz can wrap a chosen translation in it.
        /// </summary>
        private string stPredInterpun_G = "";
        /// <summary>
        /// Trailing punctuation of the last word taken by ZiskejFormatSlovaFC, appended after the
        /// translation by fcDolniEditVloz.
        /// </summary>
        private string stZaInterpun_G = "";
        /// <summary>
        /// Snapshot of the upper editor's text taken by btnTrans_Click just before it is split into
        /// listTranslation_G.
        /// </summary>
        private string stTextRich_G = "";

        /// <summary>
        /// Updates textboxs after clicking on scrollbar 
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Both branches run the same paging rules and differ only in the list they page:
            // listFileWords in spell-check mode, otherwise the sorted user word list in _clp; each
            // ends by writing nIndexMain back into the scrollbar.
            if (bKontrolaPravopisu_G)
            {
                // The range is reset from the list size on every scroll event, so the scrollbar
                // follows a list that has grown or shrunk since the last event.
                vScrollBar1.Maximum = listFileWords.Count;
                vScrollBar1.Minimum = 0;
                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange = 6;
                // temp is the value the scrollbar has already moved to when the event fires, and
                // the small-step cases pass it straight to fillTextBoxs.
                int temp = vScrollBar1.Value;
                // Jumping to the end shows the last six entries: with 50 words the window starts
                // at 44, and Math.Max keeps the value at 0 when there are fewer than six words.
                if (e.Type == ScrollEventType.Last)
                {
                    counter_G = listFileWords.Count;
                    fillTextBoxs(listFileWords.Count - 6);
                    vScrollBar1.Value = Math.Max(listFileWords.Count - 6, 0);
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.SmallDecrement)
                    fillTextBoxs(temp);
                else if (e.Type == ScrollEventType.SmallIncrement)
                {
                    fillTextBoxs(temp);
                }
                else if (e.Type == ScrollEventType.LargeDecrement)
                {
                    // A large step back moves the start 12 places back from temp, but once
                    // nIndexMain is 12 or less it goes straight to the first entry so the start
                    // never goes below 0.
                    if (nIndexMain > 12)
                    {
                        fillTextBoxs(temp - 12);
                    }
                    else if (nIndexMain <= 12)
                    {
                        fillTextBoxs(0);
                    }
                }
                else if (e.Type == ScrollEventType.LargeIncrement)
                {
                    // A large step forward moves 12 places ahead until nIndexMain reaches Count -
                    // 24; after that it snaps to the last six, e.g. with 100 words and nIndexMain
                    // 80 the window starts at 94.
                    if (nIndexMain < (listFileWords.Count - 24))
                    {
                        fillTextBoxs(temp + 12);
                    }
                    else if (nIndexMain >= (listFileWords.Count - 24))
                    {
                        fillTextBoxs( listFileWords.Count - 6);
                    }
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.Last)
                    fillTextBoxs(listFileWords.Count -6);
                else
                {
                    // Thumb drags and other event types use the scrollbar's own value as the start
                    // of the window.
                    fillTextBoxs(vScrollBar1.Value);
                    if (e.Type == ScrollEventType.Last)
                        fillTextBoxs(listFileWords.Count-6);
                }
                
                // Re-syncs the thumb with whatever start index the display ended up on after
                // fillTextBoxs.
                vScrollBar1.Value = nIndexMain;
            }
            else
            {
                // Same rules as the spell-check branch, applied to the user's sorted word list
                // held by _clp.
                vScrollBar1.Maximum = _clp.getsetListSortYourWords.Count;
                vScrollBar1.Minimum = 0;
                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange = 6;
                int temp = vScrollBar1.Value;
                if (e.Type == ScrollEventType.Last)
                {
                    counter_G = _clp.getsetListSortYourWords.Count;
                    fillTextBoxs(_clp.getsetListSortYourWords.Count - 6);
                    vScrollBar1.Value = Math.Max(_clp.getsetListSortYourWords.Count - 6, 0);
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.SmallDecrement)
                    fillTextBoxs(temp);
                else if (e.Type == ScrollEventType.SmallIncrement)
                {
                    fillTextBoxs(temp);
                }
                else if (e.Type == ScrollEventType.LargeDecrement)
                {
                    if (nIndexMain > 12)
                    {
                        fillTextBoxs(temp - 12);
                    }
                    else if (nIndexMain <= 12)
                    {
                        fillTextBoxs(0);
                    }
                }
                else if (e.Type == ScrollEventType.LargeIncrement)
                {
                    if (nIndexMain < (_clp.getsetListSortYourWords.Count - 24))
                    {
                        fillTextBoxs(temp + 12);
                    }
                    else if (nIndexMain >= (_clp.getsetListSortYourWords.Count - 24))
                    {
                        fillTextBoxs(_clp.getsetListSortYourWords.Count - 6);
                    }
                }
                else if (e.Type == ScrollEventType.First)
                    fillTextBoxs(0);
                else if (e.Type == ScrollEventType.Last)
                    fillTextBoxs(_clp.getsetListSortYourWords.Count - 6);
                else
                {
                    fillTextBoxs(vScrollBar1.Value);
                    if (e.Type == ScrollEventType.Last)
                        fillTextBoxs(_clp.getsetListSortYourWords.Count - 6);
                }
                // Value below Minimum would make the scrollbar throw ArgumentOutOfRangeException,
                // so a negative index is raised to 0 first.
                if (nIndexMain < 0)
                    nIndexMain = 0;
                vScrollBar1.Value = nIndexMain;
            }         
        }


        /// <summary>
        /// Each of the dictionary menu handlers below passes one database path field to
        /// otevriDatabaziVNotepaduFC, so the dictionary file opens as plain text for hand editing.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabEngCzech_G);
        }

        /// <summary>
        /// The path is taken relative to the application base directory and wrapped in quotes so
        /// spaces survive as one argument; any failure to start the process is swallowed and
        /// nothing is shown.
        /// </summary>
        private void otevriDatabaziVNotepaduFC(string stPathDatab)
        {
            try
            {
                System.Diagnostics.Process.Start(@"notepad.exe", "\"" + AppDomain.CurrentDomain.BaseDirectory + stPathDatab + "\"");
            }
            catch
            { }
        }

        private void openGermSlovakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabEngSlovak_G);
        }

        private void openGermanCzechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabGerCzech_G);
        }

        private void openGermanSlovakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabGerSlovak_G);
        }

        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabItalianCzech_G);
        }

        private void openLatinCzechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriDatabaziVNotepaduFC(stPathDatabLatinCzech_G);
        }



        /// <summary>
        /// Empties both sorted word lists held by _clp; nothing is reloaded here.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _clp.getsetListSortYourWords.Clear();
            _clp.getsetListSortStrangeWords.Clear();
        }



        /// <summary>
        /// Appends the bare names, not full paths, of the files directly in the directory to listW.
        /// An access error shows a message box, while a missing directory leaves the list unchanged
        /// without notice.
        /// </summary>
        public void LoadFilesInDirectory(string currentDirectoryValue, ref List<string> listW)
        {
            try
            {
                DirectoryInfo dirs = new DirectoryInfo(currentDirectoryValue);
                FileInfo[] files = dirs.GetFiles();
                foreach (FileInfo file in files)
                {
                    listW.Add(file.Name);
                }
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Unauthorized Access Exception");
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        /// <summary>
        /// KeyPreview lets the form see key presses before the focused control does.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;

            List<string> listP;
            listP = new List<string>();
            // The parent of this Spell path is the application folder, so the listing that follows
            // reads that folder's Spell subfolder.
            string s1 = AppDomain.CurrentDomain.BaseDirectory;
            s1 += "\\Spell";
            DirectoryInfo dirsPodadr = new DirectoryInfo(s1);
            if (dirsPodadr.Parent != null)
                LoadFilesInDirectory(dirsPodadr.Parent.FullName + "\\Spell", ref listP);
            // Every file in the Spell folder except the two readme texts becomes a dictionary
            // choice, and the three fixed command entries are appended after them.
            foreach (string it in listP)
                if (!it.Equals("CtiMne.txt") && !it.Equals("ReadMe.txt"))
                    toolStripDropDownButtonCheckSpell.DropDown.Items.Add(it);

            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Get spell-check dictionaries from PSPad home site");
            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Open Spell folder");
            toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Refresh");

            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            foreach (System.Drawing.FontFamily font in fonts.Families)
            {
            }


       }

        /// <summary>
        /// Applies the clicked item's text as font family to whichever editor has focus. If
        /// SelectionFont is null because the selection mixes fonts, it falls back to 12 pt regular
        /// with charset byte 238. Otherwise the current size is kept but the style resets to
        /// regular.
        /// </summary>
        private void lstFonts_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (richUp.Focused)
                {
                    if (richUp.SelectionLength == 0)
                    {
                        if (richUp.SelectionFont == null)
                            richUp.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        else
                            richUp.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, richUp.SelectionFont.Size);
                    }
                    else
                    {
                        // Start, length and text are saved before the font change so the text can
                        // be written back in the new font and the same range reselected
                        // afterwards.
                        int selectionpoint = richUp.SelectionStart;
                        int selectionLength = richUp.SelectionLength;
                        string selectedtxt = richUp.SelectedText;
                        if (richUp.SelectionFont == null)
                            richUp.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        else
                            richUp.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, richUp.SelectionFont.Size);
                        richUp.SelectedText = selectedtxt;                 // inserts the modified string
                        richUp.SelectionStart = selectionpoint;                         // returns the cursor to its original position
                        richUp.SelectionLength = selectionLength;                       // selects the newly added string
                    }

                }
                else if (richDolni.Focused)
                {
                    if (richDolni.SelectionLength == 0)
                    {
                        if (richDolni.SelectionFont == null)
                            richDolni.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        // With no selection in the lower editor the size is kept but the style is
                        // forced to regular, so bold or italic at the caret is dropped.
                        float ff = richDolni.SelectionFont.Size;
                        richDolni.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, ff, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    }
                    else
                    {
                        if (richDolni.SelectionFont == null)
                            richDolni.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        else
                            richDolni.SelectionFont = new System.Drawing.Font(e.ClickedItem.Text, richDolni.SelectionFont.Size);
                    }
                }
            }
            catch (System.ArgumentException ae)
            {
                // Any ArgumentException raised while building or applying the font is shown in
                // full instead of ending the handler with an error.
                MessageBox.Show("" + ae.ToString());
            }
        }

        /// <summary>
        /// Works on whichever editor has focus; the font picked in the dialog is applied only when
        /// the user confirms with OK.
        /// </summary>
        private void toolStripButtonFontChoose_Click(object sender, EventArgs e)
        {
            RichTextBox rich = richSfocusemFC();
            if (rich == null)
            {
                MessageBox.Show("Click into upper or lower editor first");
                return;
            }
            FontDialog dlgFont = new FontDialog();
            dlgFont.Font = rich.SelectionFont;
            if (dlgFont.ShowDialog(this) == DialogResult.OK)
                rich.SelectionFont = dlgFont.Font;
        }


        /// <summary>
        /// Asks three questions in a row whatever the dirty flags say. The translation goes through
        /// the Save As handler, so its dialog always appears, and the form closes only on a final
        /// yes.
        /// </summary>
        private void Form1_Close(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Save original file before exit?", "Exit message",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                saveOriginalToolStripMenuItem_Click(sender, e);

            result = MessageBox.Show("Save translation file before exit?", "Exit message",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                saveTranslationAsToolStripMenuItem_Click(sender, e);


            result = MessageBox.Show("Close this program?", "Exit message",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                Close();
        }

        // menu Exit, tray Exit and closing of the window
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike Form1_Close, each save prompt appears only when its editor's dirty flag is
            // set, and && stops the message box from showing at all for a clean editor. bExit_G is
            // set before Application.Exit, which is skipped when bOnClosing_G is already true.
            if (bRichUp_TextChanged_G && MessageBox.Show("Save original file before exit?", "Exit message",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                saveOriginalToolStripMenuItem_Click(sender, e);

            if (bRichDown_TextChanged_G && MessageBox.Show("Save translation file before exit?", "Exit message",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                saveTranslationToolStripMenuItem_Click(sender, e);

            bExit_G = true;
            if (!bOnClosing_G)
                Application.Exit();
        }

        /// <summary>
        /// Needs text in the foreign entry box. The direction flag is set before findFullTxt runs
        /// over the strange-word list, and the results gathered in _clp.getsetListFull are shown in
        /// a new non-modal window.
        /// </summary>
        private void btnFultxtCizi_Click(object sender, EventArgs e)
        {
            if (richEntryENG.Text.Length > 0)
            {
                bCiziFullTextClick_G = true;
                findFullTxt(_clp.getsetListSortStrangeWords);
                FormFulltxt frmFulltext = new FormFulltxt(_clp.getsetListFull);
                frmFulltext.Show();
            }
            else
                MessageBox.Show("No chars in left editbox");
        }

        /// <summary>
        /// Same as the foreign full-text search but with the direction flag cleared and the check
        /// made on the native entry box; it searches the same strange-word list.
        /// </summary>
        private void btnFultxtNas_Click(object sender, EventArgs e)
        {
            if (txbEntryCZ.Text.Length > 0)
            {
                bCiziFullTextClick_G = false;
                findFullTxt(_clp.getsetListSortStrangeWords);
                FormFulltxt frmFulltext = new FormFulltxt(_clp.getsetListFull);
                frmFulltext.Show();
            }
            else
                MessageBox.Show("No chars in right editbox");
        }

        /// <summary>
        /// Splits the whole upper text on spaces into listTranslation_G, leaves the caret at the
        /// end of the upper editor and writes a bold heading at the lower editor's caret before
        /// FindFc runs.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            richUp.SelectionStart = 0;                          
            stTextRich_G = richUp.Text;
            int k = stTextRich_G.Length;
            richUp.SelectionStart = k;
            listTranslation_G = divideString(stTextRich_G, ' ');
            // SelectionFont is null when the selection spans several fonts, so the control's base
            // font serves as the prototype for the bold heading font.
            richDolni.SelectionFont = new Font(richDolni.SelectionFont ?? richDolni.Font, FontStyle.Bold);
            richDolni.SelectedText = "\nTranslation:\n";
            FindFc();
            richDolni.Focus();
        }


        /// <summary>
        /// Returns the input only when it contains neither a space nor a tab, and an empty string
        /// otherwise: "dog" gives "dog" while "big dog" gives "".
        /// </summary>
        private string Translation(string stTr)
        {
            string sstr = "";
            int index = stTr.IndexOf(' ');
            if (index == -1)
            {
                index = stTr.IndexOf('\t');
            }
            if (index == -1)
            {
                sstr = stTr;
            }
            return sstr;
        }

        // in this variant, structure of the letter is separated to 3 arrays
        private void ZiskejFormatSlovaFC(ref RichTextBox richFC)
        {
            // Text and selection positions always come from richUp, while formatting is read from
            // richFC; the only caller shown passes richUp.
            int nzactext = richUp.Text.Length;               //start of file                 
            int nselstart = richUp.SelectionStart;           //start of selection
            int nsellenth = richUp.SelectionLength;          //length of selection            
            // The search starts right after the current selection, and the word taken is selected
            // at the end, so repeated calls walk through the text one chunk at a time. With "Hi,
            // you." and "Hi," selected (start 0, length 3) the search starts at 3.
            nselstart += nsellenth;

            // A selection that ends at the end of the text leaves nothing to translate.
            if (nselstart == nzactext)
            {
                MessageBox.Show("No text for translation");
                richUp.Focus();
                return;
            }
            int nSelectStart = nselstart; //beginnig of searching               

            int nnakkonce = nSelectStart;
            int nakkonce = nSelectStart;

            string stT = richUp.Text;

            // 1. find intepunct char before stotozneni start
            try
            {
                // Step 1 skips spaces and newlines. The loop condition reads stT[nakkonce] before
                // testing the bound, so the break at the end of the text is what stops it reading
                // past the last character.
                if (nakkonce < nzactext)
                    for (; (stT[nakkonce] == ' ' || stT[nakkonce] == '\n') && nakkonce < nzactext; )
                    {
                        nakkonce++;
                        if (nakkonce == nzactext)
                            break;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("1) MyEx \n" + ex.ToString());
            }
            bPredJeInterpunkce_G = false; //global uses when adding from left edit to right PretranslBox -> need for appends spaces or whatever

            // Set only when at least one space or newline was skipped before the word;
            // fcDolniEditVloz uses it to decide whether the leading text is re-inserted.
            if (nakkonce != nnakkonce) bPredJeInterpunkce_G = true;
            // 2. find end of actual wordm isnt there interpunction char after it
            try
            {
                // Step 2 advances to the next space or newline, or to the end of the text, marking
                // where the chunk ends.
                if (nakkonce < nzactext)
                    for (; !(stT[nakkonce] == ' ' || stT[nakkonce] == '\n') && (nakkonce < nzactext); )
                    {
                        nakkonce++;
                        if (nakkonce == nzactext)
                            break;
                    }
            }
            catch (Exception ex1)
            {
                MessageBox.Show("2) MyEx \n" + ex1.ToString());
            }
            // The chunk starts at nSelectStart and so still holds the skipped whitespace. In "Hi,
            // you." it runs from 3 to 8 and is " you."; step 3 then moves " " into stPred and step
            // 4 moves "." into stZa, leaving "you".
            string stWord = stT.Substring(nSelectStart, nakkonce - nSelectStart);

            string stPred = "";
            // The length of the whole chunk, including whitespace and punctuation, is kept so that
            // the upper selection covers everything consumed and the next call starts after it.
            int nlenstWord = stWord.Length;
            // 3. find interpunction chars before word like
            while (stWord.Length > 0 && (!char.IsLetter(stWord[0]) && !char.IsDigit(stWord[0])))
            {           
                stPred = stPred + stWord[0];                
                if (stWord.Length > 1)
                    stWord = stWord.Remove(0, 1);
                else
                {
                    stWord = "";
                    break;
                }
            }
            // Formats of the leading characters are read starting at the chunk start, one structF
            // per character.
            getFormatToArrayStruct(ref poleStructPred, stPred, nSelectStart, ref richFC);

            string stZa = "";
            // 4. find interpunction chars after word like 
            for (; stWord.Length > 1 && !(char.IsLetter(stWord[stWord.Length - 1]) || char.IsDigit(stWord[stWord.Length - 1])); stWord = stWord.Remove(stWord.Length - 1, 1))
            {
                stZa = stWord[stWord.Length - 1] + stZa;
            }

            //load structure in variables     
            getSelectionFormat(ref strFormatSlova, nSelectStart + stPred.Length, ref richFC);           
            getFormatToArrayStruct(ref poleStructZa, stZa, nSelectStart + stPred.Length + stWord.Length, ref richFC);

            // The direction flag decides which entry box receives the word, and the translation is
            // then read from the box that matches the same flag.
            if (bForeignTranslationToYour_G)
                richEntryENG.Text = stWord;
            else
                txbEntryCZ.Text = stWord;
            //select word in left editor
            richUp.SelectionStart = nSelectStart;// start Current position - for next movement on next Row 
            richUp.SelectionLength = nlenstWord;
            richUp.HideSelection = false;

            string stR = "";
            string stR2 = "";

            // An empty word inserts no translation; only the surrounding punctuation goes into the
            // lower editor.
            if (stWord.Length > 0)
            {
                if (bForeignTranslationToYour_G)
                    stR2 = stR = richTextBox2.Text;
                else if (!bForeignTranslationToYour_G)
                    stR2 = stR = richTextBox1.Text;
            }
            stPredInterpun_G = stPred;
            stZaInterpun_G = stZa;
            // The combined text is used only for its length, which sizes the selection put on the
            // inserted text afterwards.
            stR = stPred + stR + stZa;

            int nlengthMezi = stR.Length;
            int nSelectTxtLength = richDolni.SelectionLength;

            if (nSelectTxtLength > 0)
            {
                // The insertion point ends up at the end of the lower text whatever was selected
                // there, so each word step appends.
                richDolni.SelectionStart = richDolni.SelectionStart + richDolni.SelectionLength;

            }
            richDolni.SelectionStart = richDolni.TextLength;
            int nakDolniLenText = richDolni.TextLength;
            // inserts word with previous and following interpunctation signs
            if (stPred.Length > 0)
            {
                // Each leading character is re-inserted with its own stored font and colours, so
                // whitespace and punctuation keep the look they had in the source.
                foreach (structF strFormat in poleStructPred)
                {
                    setSelectionFormat(strFormat, true);
                }
            }

            if (stR2.Length > 0)
            {
                // The translation is inserted one character at a time with the word's format
                // reapplied before each; inserting at a collapsed caret leaves it after the new
                // text, so the characters append in order.
                foreach (char cZnak in stR2)
                {
                    setSelectionFormat(strFormatSlova, false);
                    richDolni.SelectedText = cZnak.ToString();
                }
            }

            if (stZa.Length > 0)
            {
                foreach (structF strFormat in poleStructZa)
                {
                    setSelectionFormat(strFormat, true);
                }
            }

            //selectuji ted ty pridane slova dole, at se daj lehce smazat, kdyz je stisknu znova
            richDolni.SelectionStart = nakDolniLenText;
            richDolni.SelectionLength = nlengthMezi;
            richDolni.HideSelection = false;

            // Focus returns to the upper editor so the next word step continues from its
            // selection.
            richUp.Focus();
        }

        /// <summary>
        /// In row mode the row handler runs first, then the usual word step follows.
        /// </summary>
        private void btnNextWord_Click(object sender, EventArgs e)
        {
            if (!_bTranlateRowsG)
                ZiskejFormatSlovaFC(ref richUp);
            else
            {
                toolStripBtnTranslateRow_Click(sender, e);
                ZiskejFormatSlovaFC(ref richUp);
            }

        }

        /// <summary>
        /// Applies a stored font and colours to the lower editor's caret or selection. With the
        /// flag set it also inserts the stored character in that format; without it, the format
        /// only waits for the next insertion. Any exception returns false, and the callers shown
        /// ignore the result.
        /// </summary>
        private bool setSelectionFormat(structF strFormat, bool bVlozIpismenka)
        {
            try
            {
                richDolni.SelectionFont = strFormat.font;
                richDolni.SelectionColor = strFormat.color;
                richDolni.SelectionBackColor = strFormat.colorBack;
                if (bVlozIpismenka)
                    richDolni.SelectedText = strFormat.ss;

                return true;

            }
            catch (Exception exf)
            {
                return false;
            }
        }


        /// <summary>
        /// Allocates a fresh array the length of st and reads the formatting of consecutive
        /// characters from nStart on. An empty st leaves the array as it was.
        /// </summary>
        private void getFormatToArrayStruct(ref structF[] strF, string st, int nStart, ref RichTextBox richFC)
        {
            if (st.Length > 0)
            {
                strF = new structF[st.Length];
                for (int i = 0; i < st.Length; i++)
                {
                    getSelectionFormat(ref strF[i], nStart + i, ref richFC);
                }
            }

        }

        /// <summary>
        /// Snapshot of one character's formatting: font, foreground and background colour, the
        /// character itself in ss, and bold, italic and underline copied from the font.
        /// </summary>
        private struct structF
        {
            public Font font;
            public Color color;
            public Color colorBack;
            public string ss;
            public Boolean bBold;
            public Boolean bItal;
            public Boolean bUnder;
        };

        /// <summary>
        /// Places a collapsed caret just after the character at nStartSelection, e.g. position 3
        /// puts the caret at 4, so the selection properties report that character's formatting.
        /// This moves richFC's selection as a side effect, and a position past the text returns
        /// false with the struct unchanged.
        /// </summary>
        private bool getSelectionFormat(ref structF strFormat, int nStartSelection, ref RichTextBox richFC)
        {
            if (nStartSelection < richFC.Text.Length)
                richFC.SelectionStart = nStartSelection + 1;
            else
                return false;
            richFC.SelectionLength = 0;
            string s2 = richFC.Text.Substring(nStartSelection, 1);
            //describing word - just for records
            strFormat.bBold = richFC.SelectionFont.Bold;
            strFormat.bItal = richFC.SelectionFont.Italic;
            strFormat.bUnder = richFC.SelectionFont.Underline;

            strFormat.font = richFC.SelectionFont; //structF font
            strFormat.color = richFC.SelectionColor; //structF color
            strFormat.colorBack = richFC.SelectionBackColor; //structF color
            strFormat.ss = s2; //structF ss                
            return true;
        }


        /// <summary>
        /// Writes stBox into the lower editor at its caret or over its selection, wrapped in the
        /// last word's punctuation with the stored formats, and selects the result so a later call
        /// can replace it again.
        /// </summary>
        private void fcDolniEditVloz(string stBox)
        {
            string stZaVlozenim;
            int nStartVlozeni;
            if (stBox.Length > 0)
            {
                stZaVlozenim = "";
                if (richDolni.SelectionLength > 0)
                {
                    richDolni.SelectionStart = richDolni.SelectionStart;
                }
                // The start is recorded before the selection is deleted; ZiskejFormatSlovaFC
                // leaves its inserted chunk selected, so choosing another word here replaces that
                // chunk instead of adding next to it.
                nStartVlozeni = richDolni.SelectionStart;
                stZaVlozenim = stPredInterpun_G + stBox + stZaInterpun_G;

                // clears selected text
                richDolni.SelectedText = "";

                if (stPredInterpun_G.Length > 0)
                {
                    foreach (structF strFormat in poleStructPred)
                    {
                        setSelectionFormat(strFormat, true);
                    }
                }

                if (stBox.Length > 0)
                {
                    // The whole chosen text is inserted in one go in the format of the source
                    // word's first letter.
                    setSelectionFormat(strFormatSlova, false);
                    richDolni.SelectedText = stBox;
                }

                if (stZaInterpun_G.Length > 0)
                {
                    foreach (structF strFormat in poleStructZa)
                    {
                        setSelectionFormat(strFormat, true);
                    }
                }

                // Reselecting the new text with HideSelection off lets the next choice replace it
                // again.
                richDolni.SelectionStart = nStartVlozeni;
                richDolni.SelectionLength = stZaVlozenim.Length;
                richDolni.HideSelection = false;
            }
            else // if there is only *non*-conencted dialogbox  slova
            {
                // Reached only when stBox is empty, so the inserted text is just the stored
                // punctuation or a single space. With stPredInterpun_G " ", stZaInterpun_G "." and
                // both flags true it inserts " ."; with both flags false it inserts " ".
                stZaVlozenim = "";
                if (richDolni.SelectionLength > 0)
                {
                    richDolni.SelectionStart = richDolni.SelectionStart;
                }
                nStartVlozeni = richDolni.SelectionStart;
                //if predcházející interpunkce
                //    + slavo + za interpunkce

                if (bInterpunc_G && bPredJeInterpunkce_G)
                {
                    richDolni.SelectedText = stPredInterpun_G + stBox + stZaInterpun_G;
                    stZaVlozenim = stPredInterpun_G + stBox + stZaInterpun_G;
                }
                else if (bPredJeInterpunkce_G)
                {
                    richDolni.SelectedText = stPredInterpun_G + stBox;
                    stZaVlozenim = stPredInterpun_G + stBox;
                }
                else if (bInterpunc_G)
                {
                    richDolni.SelectedText = stBox + stZaInterpun_G;
                    stZaVlozenim = stBox + stZaInterpun_G;
                }
                else
                {
                    richDolni.SelectedText = stBox + " ";
                    stZaVlozenim = stBox + " ";
                }
                richDolni.SelectionStart = nStartVlozeni;
                richDolni.SelectionLength = stZaVlozenim.Length;
                richDolni.HideSelection = false;
            }
        }

        private void MujKeyPressHandler(object sender, KeyPressEventArgs ea)
        {

        }



        /// <summary>
        /// Returns everything from the last dot on, dot included and lowercased, e.g. "Notes.RTF"
        /// gives ".rtf"; a name with no dot gives "".
        /// </summary>
        private string getExtension(string fileNameLoc)
        {
            string ext = "";
            int lastIndexOf = fileNameLoc.LastIndexOf('.');
            if (lastIndexOf != -1)
                ext = fileNameLoc.Substring(lastIndexOf, fileNameLoc.Length - lastIndexOf);
            ext = ext.ToLower();
            return ext;
        }


        /// <summary>
        /// n == 1 saves the upper editor, any other value the lower one. A ".rtf" extension writes
        /// the RTF markup, anything else the plain text. FileMode.Create overwrites an existing
        /// file, and I/O errors reach the caller because there is no catch here.
        /// </summary>
        private void ulozitStrem(string fileNameF, int n, string sExtensi)
        {
            sExtensi = sExtensi.ToLower();
            Stream filename = null;
            try
            {
                filename = new FileStream(fileNameF, FileMode.Create);
                TextWriter sw = new StreamWriter(filename);
                if (!sExtensi.Equals(".rtf"))
                {
                    if (n == 1)
                        sw.Write(richUp.Text);
                    else
                        sw.Write(richDolni.Text);
                }
                else if (sExtensi.Equals(".rtf"))
                {
                    RichTextBox rich = (n == 1) ? richUp : richDolni;
                    string sRtf = rich.Rtf;
                    // Mono writes a character above U+00FF as \' + its whole hex code, which reads back wrong; \uN? reads right
                    foreach (char c in rich.Text.Where(z => z > '\u00FF').Distinct().OrderByDescending(z => z))
                        sRtf = sRtf.Replace("\\'" + ((int)c).ToString("X"), "\\u" + (int)c + "?");
                    sw.Write(sRtf);
                }
                // Closing the writer flushes the buffered text; the finally block still closes the
                // stream when writing throws.
                sw.Close();
            }
            finally
            {
                if (filename != null)
                    filename.Close();
            }
        }

        // n == 1 upper editor, else lower editor
        private void nacistStrem(string fileNameF, int n)
        {
            // A ".rtf" file is loaded as RTF markup and any other file as plain text; read errors
            // are not caught here.
            RichTextBox rich = (n == 1) ? richUp : richDolni;
            if (getExtension(fileNameF).Equals(".rtf"))
                rich.Rtf = File.ReadAllText(fileNameF);
            else
                rich.Text = File.ReadAllText(fileNameF);
        }

        /// <summary>
        /// Returns false on cancel with fileNameF unchanged; on OK the name is updated before the
        /// file is loaded into the chosen editor.
        /// </summary>
        private bool otevritSouborFC(int n, ref string fileNameF)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Text files (*.txt;*.rtf)|*.txt;*.rtf|All files (*.*)|*.*";
            if (dlgOpen.ShowDialog(this) != DialogResult.OK)
                return false;
            fileNameF = dlgOpen.FileName;
            nacistStrem(fileNameF, n);
            return true;
        }

        /// <summary>
        /// The dialog opens with the current name filled in. The format follows the extension of
        /// the name finally chosen, which is also stored in sExtension_G, not the filter entry.
        /// </summary>
        private bool ulozitSouborJakoFC(int n, ref string fileNameF)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "Text file (*.txt)|*.txt|Rich text file (*.rtf)|*.rtf";
            dlgSave.FileName = fileNameF;
            if (dlgSave.ShowDialog(this) != DialogResult.OK)
                return false;
            fileNameF = dlgSave.FileName;
            sExtension_G = getExtension(fileNameF);
            ulozitStrem(fileNameF, n, sExtension_G);
            return true;
        }

        /// <summary>
        /// Asks to save only when the upper editor is dirty. The name goes back to the
        /// "Original-noname" marker, which makes the next save open Save As. The flag is reset
        /// after Clear because changing the text raises TextChanged.
        /// </summary>
        private void newFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bRichUp_TextChanged_G && MessageBox.Show("Save original file?", "New file",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                saveOriginalToolStripMenuItem_Click(sender, e);
            richUp.Clear();
            fileOriginalName_G = "Original-noname";
            bRichUp_TextChanged_G = false;
        }

        /// <summary>
        /// Same as the new-original handler but for the lower editor and its "Translation-noname"
        /// marker.
        /// </summary>
        private void newTranslationFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (bRichDown_TextChanged_G && MessageBox.Show("Save translation file?", "New file",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                saveTranslationToolStripMenuItem_Click(sender, e);
            richDolni.Clear();
            fileTranslationName_G = "Translation-noname";
            bRichDown_TextChanged_G = false;
        }

        /// <summary>
        /// The dirty flag is cleared only when a file was actually loaded, after the load's own
        /// TextChanged has set it.
        /// </summary>
        private void openOrginalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (otevritSouborFC(1, ref fileOriginalName_G))
                bRichUp_TextChanged_G = false;
        }

        private void openTranslationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (otevritSouborFC(2, ref fileTranslationName_G))
                bRichDown_TextChanged_G = false;
        }

        /// <summary>
        /// An exact match on the marker name sends the save through Save As; otherwise the file is
        /// rewritten in the format of its current extension and marked clean.
        /// </summary>
        private void saveOriginalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileOriginalName_G.Equals("Original-noname"))
                saveOriginalAsToolStripMenuItem_Click(sender, e);
            else
            {
                ulozitStrem(fileOriginalName_G, 1, getExtension(fileOriginalName_G));
                bRichUp_TextChanged_G = false;
            }
        }

        /// <summary>
        /// Mirrors the original save for the lower editor; the autosave in richDolni_TextChanged
        /// also comes through here.
        /// </summary>
        private void saveTranslationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileTranslationName_G.Equals("Translation-noname"))
                saveTranslationAsToolStripMenuItem_Click(sender, e);
            else
            {
                ulozitStrem(fileTranslationName_G, 2, getExtension(fileTranslationName_G));
                bRichDown_TextChanged_G = false;
            }
        }

        private void saveOriginalAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ulozitSouborJakoFC(1, ref fileOriginalName_G))
                bRichUp_TextChanged_G = false;
        }

        private void saveTranslationAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ulozitSouborJakoFC(2, ref fileTranslationName_G))
                bRichDown_TextChanged_G = false;
        }

        // opens file into editor, which had focus on hover of button
        private void toolStripBtnNewFileToolbar_Click(object sender, EventArgs e)
        {
            // Uses the flags kept by fcKteryRichMaFocus, which record the last editor that had
            // focus, to choose where the file opens.
            if (bUpRichFocused_G)
                openOrginalToolStripMenuItem_Click(sender, e);
            else if (bDolniRichFocused_G)
                openTranslationToolStripMenuItem_Click(sender, e);
            else
                MessageBox.Show("Click into upper or lower editor first");
        }


        /// <summary>
        /// The label is set first, so it still shows if setting the bar throws; a start value
        /// outside 0 to 100 raises ArgumentOutOfRangeException, which is swallowed.
        /// </summary>
        private void ProgressOnStartFC(string s, int nStart)
        {
            try
            {
                toolStripStatusLabelSpellCheck.Text = s;


                toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
                toolStripProgressBar1.Maximum = 100;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Value = nStart;
            }
            catch (Exception eee)
            { }
        }

        /// <summary>
        /// Steps the bar from 0 through 100, then resets it to 0 in continuous style and writes the
        /// label; any exception skips the remaining steps, the label among them.
        /// </summary>
        private void ProgressOnEndFC(string s)
        {
            try
            {
                for (int i = 0; i < 100; i++)
                {
                    toolStripProgressBar1.Value = i;
                }
                toolStripProgressBar1.Value = 100;

                toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabelSpellCheck.Text = s;
            }
            catch (Exception eee)
            { }
        }

        /// <summary>
        /// Each click opens a new non-modal help window.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            HelpForm3 frmHelp = new HelpForm3();
            frmHelp.Show();
        }
        /// <summary>
        /// Sets exactly one of the four focus flags for the focused editor or entry box, or clears
        /// all four when another control has focus; fcVlozCiziZnakDoRichEditu and the toolbar open
        /// button read them.
        /// </summary>
        private void fcKteryRichMaFocus(object sender, EventArgs e)
        {
            if (richUp.Focused)
            {
                bUpRichFocused_G = true;
                bDolniRichFocused_G = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }
            else if (richDolni.Focused)
            {
                bUpRichFocused_G = false;
                bDolniRichFocused_G = true;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }
            else if (richEntryENG.Focused)
            {
                bUpRichFocused_G = false;
                bDolniRichFocused_G = false;
                _brichVstupENGfocused = true;
                _brichVstupCZfocused = false;
            }
            else if (txbEntryCZ.Focused)
            {
                bUpRichFocused_G = false;
                bDolniRichFocused_G = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = true;
            }
            else
            {
                bUpRichFocused_G = false;
                bDolniRichFocused_G = false;
                _brichVstupENGfocused = false;
                _brichVstupCZfocused = false;
            }
        }

        /// <summary>
        /// Inserts the string at the caret, or over the selection, of the control recorded by the
        /// focus flags. It clears bShiftUpiRich_G and gives focus back to that control. It returns
        /// false when no control is recorded.
        /// </summary>
        private bool fcVlozCiziZnakDoRichEditu(string stZnak)
        {
            if (bUpRichFocused_G)
            {
                richUp.SelectedText = stZnak;
                bShiftUpiRich_G = false; richUp.Focus(); return  true;
            }
            else if (bDolniRichFocused_G)
            {
                richDolni.SelectedText = stZnak;
                bShiftUpiRich_G = false; richDolni.Focus();return true;
            }
            else if (_brichVstupCZfocused)
            {
                txbEntryCZ.SelectedText = stZnak; bShiftUpiRich_G = false; txbEntryCZ.Focus();return true;
            }
            else if (_brichVstupENGfocused)
            {
                richEntryENG.SelectedText = stZnak; bShiftUpiRich_G = false; richEntryENG.Focus();return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Marks the original as unsaved, which the exit and new-file prompts check.
        /// </summary>
        private void richHorni_TextChanged(object sender, EventArgs e)
        {
            bRichUp_TextChanged_G = true;
        }

        /// <summary>
        /// Marks the translation as unsaved and checks the save button. With autosave on,
        /// DateTimeClass.dateFC(1) is added to nStartAutosave on every change; once (nStartAutosave
        /// - nLastAutoSave) / 1000 exceeds 120, e.g. a difference of 125000, the translation is
        /// saved and the accumulator goes back to 0.
        /// </summary>
        private void richDolni_TextChanged(object sender, EventArgs e)
        {
            bRichDown_TextChanged_G = true;
                        
            cmdSaveTranslation.Checked = true;
            if (bAutoSave)
            {
                nStartAutosave = nStartAutosave + DateTimeClass.dateFC(1);
                int nNowtime = (nStartAutosave - nLastAutoSave) / 1000;
                if (nNowtime > 120)
                {
                    saveTranslationToolStripMenuItem_Click(sender, e);
                    nStartAutosave = 0;
                }
                richDolni.Focus();
            }
        }
        /// <summary>
        /// Returns the text after the last backslash, e.g. "dict\eng.txt" gives "eng.txt". A string
        /// with no backslash gives "", and a null argument is caught and gives "Err Name null".
        /// </summary>
        private string getNameFromPathFC(string str)
        {
            try
            {
                string nameSoubor = "";
                int i = str.LastIndexOf('\\');
                if (i != -1)
                {
                    if (str.Length > 1)
                        nameSoubor = str.Substring(i + 1, (str.Length) - (i + 1));
                }
                return nameSoubor;
            }
            catch (Exception eee)
            { }
            return "Err Name null";
        }

        /// <summary>
        /// Toggles a compact dictionary-only layout; the split container's location is saved before
        /// each switch.
        /// </summary>
        private void btnOnlyDictionary_Click(object sender, EventArgs e)
        {
            ptLastLocacionSpliDictionary = splitContDictionary.Location;
            if (!bOnlyDicitonary_G)
            {
                // set splitcontdictionary in right location
                splitContDictionary.Location = new Point(0, 50);

                // A maximized window is first restored to normal, with bMaximized_G remembering
                // that, so the fixed 505 by 745 client size can take effect.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    bMaximized_G = true;
                }
                this.MaximizeBox = false;
                this.ClientSize = new Size(505, 745);
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                // set status dictionary about inicialization
                bOnlyDicitonary_G = true;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                // set splitcontdictionary in right location
                splitContDictionary.Location = new Point(0, 211);

                // Width and height are set while the window is still normal so that 805 by 500
                // becomes its restore size before it is maximized again.
                if (bMaximized_G)
                {
                    this.Width = 805;
                    this.Height = 500;
                    this.WindowState = FormWindowState.Maximized;
                    bMaximized_G = false;
                }
                else
                {
                    this.ClientSize = new Size(728, 518);
                }
                this.MaximizeBox = true;
                bOnlyDicitonary_G = false;
            }
        }

        /// <summary>
        /// Keeps the form's TopMost setting equal to the checkbox state.
        /// </summary>
        private void chckBxTop_CheckedChanged(object sender, EventArgs e)
        {
            if (!chckBxTop.Checked)
            {
                this.TopMost = false;
            }
            else
            {
                this.TopMost = true;
            }
        }



        /// <summary>
        /// One context menu is shared by both editors. Copy, Cut, Paste and Select All find the
        /// editor that opened it through richKontextMenuFC, while Undo works on the focused editor.
        /// </summary>
        private void BuildMenuSystem()
        {
            ContextMenu mnu = new ContextMenu();
            mnu.MenuItems.Add("Copy", new EventHandler(mnuCopy_Click));
            mnu.MenuItems.Add("Paste", new EventHandler(mnuPaste_Click));
            mnu.MenuItems.Add("Cut", new EventHandler(mnuCut_Click));
            mnu.MenuItems.Add("Undo", new EventHandler(undoToolStripMenuItem_Click));
            mnu.MenuItems.Add("Select All", new EventHandler(mnuSelectAll_Click));
            mnu.MenuItems.Add("Selected text in upper editor to voice \"F6\"", new EventHandler(operaVoiceToolStripMenuItem_Click));
            
            richUp.ContextMenu = mnu;
            richDolni.ContextMenu = mnu;
        }

        // editor, which has focus
        private RichTextBox richSfocusemFC()
        {
            // The lower editor is checked first; null means neither editor has focus, which the
            // callers handle with ?.
            if (richDolni.Focused)
                return richDolni;
            if (richUp.Focused)
                return richUp;
            return null;
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richSfocusemFC()?.Copy();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richSfocusemFC()?.Cut();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richSfocusemFC()?.Paste();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richSfocusemFC()?.Undo();
        }

        private void toolRedo_Click(object sender, EventArgs e)
        {
            richSfocusemFC()?.Redo();
        }

        // context menu of editors
        private RichTextBox richKontextMenuFC(object sender)
        {
            // A click from the shared context menu acts on the control that opened the menu; any
            // other sender falls back to the focused editor.
            MenuItem item = sender as MenuItem;
            return (item == null) ? richSfocusemFC() : (RichTextBox)item.GetContextMenu().SourceControl;
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            richKontextMenuFC(sender)?.Copy();
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            richKontextMenuFC(sender)?.Cut();
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            richKontextMenuFC(sender)?.Paste();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            richKontextMenuFC(sender).SelectAll();
        }

        /// <summary>
        /// Takes the word from the entry box that matches the translation direction and inserts it
        /// through fcDolniEditVloz with the stored punctuation and formatting.
        /// </summary>
        private void btnAddWordFromEdit_Click(object sender, EventArgs e)
        {
            string ss1 = "";
            if (bForeignTranslationToYour_G)
                ss1 = richEntryENG.Text;
            if (!bForeignTranslationToYour_G)
                ss1 = txbEntryCZ.Text;
            fcDolniEditVloz(ss1);
        }

        /// <summary>
        /// Always inserts the native-language entry box text, whatever the direction flag says.
        /// </summary>
        private void btnOurWordAddToTranslation_Click(object sender, EventArgs e)
        {
            string ss1 = txbEntryCZ.Text;
            fcDolniEditVloz(ss1);
        }

        private void lstZoom_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text with its percent signs trimmed is the percentage, so "150%" gives a
            // zoom factor of 1.5 for both editors.
            float procenta = System.Convert.ToSingle(e.ClickedItem.Text.Trim('%'));             
            richUp.ZoomFactor = (procenta / 100);
            richDolni.ZoomFactor = (procenta / 100);          
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Reuses the zoom handler by wrapping this item as the clicked one, then shows the
            // chosen level in the dropdown caption.
            lstZoom_DropDownItemClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
            toolStripDropDownButtonZoom.Text = "Zoom " + ((ToolStripItem)sender).Text;
        }

        // upper case of first letter, the rest is lower
        private void btnFirstUpper_Click(object sender, EventArgs e)
        {
            // Leading spaces of the lower selection are counted and left in place, and only the
            // first character is upper-cased while the rest stays as it was. A selection "  word"
            // starting at 10 becomes "Word", reselected from 12 to 16.
            try
            {
                string str = "";
                str = richDolni.SelectedText;
                if (str.Length > 0)
                {
                    string stMezeryPred = "";

                    // At least one character is always kept, so a selection of spaces only is left
                    // with a single space to convert.
                    while (str[0] == ' ' && str.Length > 1)
                    {
                        str = str.Remove(0, 1);
                        stMezeryPred += " ";
                    }

                    string str2 = str.ToUpper();
                    if (str.Length > 1)
                        str = str2[0] + str.Substring(1, str.Length - 1);
                    else
                        str = str2;
                    int nzacatek = richDolni.SelectionStart;
                    richDolni.SelectionStart = nzacatek + stMezeryPred.Length;
                    richDolni.SelectionLength = str.Length;

                    richDolni.SelectedText = str;
                    richDolni.SelectionStart = nzacatek + stMezeryPred.Length;
                    richDolni.SelectionLength = str.Length;
                }
                else
                {
                    MessageBox.Show("Select some word in lower editor");
                }
            }

            catch (Exception ex3)
            {
                MessageBox.Show("2) MyEx \n" + ex3.ToString());
            }
        }

        /// <summary>
        /// Like the first-letter button, but upper-cases the whole selection after its leading
        /// spaces, using the current culture's rules.
        /// </summary>
        private void btnWordToUpper_Click(object sender, EventArgs e)
        {
            string str = richDolni.SelectedText;
            if (str.Length > 0)
            {
                string stMezeryPred = "";

                while (str[0] == ' ' && str.Length > 1)
                {
                    str = str.Remove(0, 1);
                    stMezeryPred += " ";
                }
                str = str.ToUpper();
                int nzacatek = richDolni.SelectionStart;
                richDolni.SelectionStart = nzacatek + stMezeryPred.Length;
                richDolni.SelectionLength = str.Length;
                richDolni.SelectedText = str;
                richDolni.SelectionStart = nzacatek + stMezeryPred.Length;
                richDolni.SelectionLength = str.Length;

            }
            else
            {
                MessageBox.Show("Select some word in lower editor");
            }
        }

        /// <summary>
        /// Toggles hover lookup and keeps the toolbar button's checked state in step with it.
        /// </summary>
        private void MouseSonar_Click(object sender, EventArgs e)
        {
            if (!bMouseSonar_G)
                bMouseSonar_G = true;
            else
                bMouseSonar_G = false;

            toolStripButtonSonar.Checked = bMouseSonar_G;

            if (bMouseSonar_G)
            {

            }
        }

        /// <summary>
        /// While hover lookup is on, finds the word under the pointer between spaces or newlines
        /// and writes it into the entry box for the current direction; punctuation is kept, and an
        /// empty editor clears the box.
        /// </summary>
        private void richUp_mouseMove(object sender, MouseEventArgs e)
        {
            if (!bMouseSonar_G)
                return;

            int indexPosition = richUp.GetCharIndexFromPosition(e.Location);


            int nIndexS = 0, nIndexS2 = 0;
            int nIndexN = 0, nIndexN2 = 0;
            int nStartPos = 0;
            int nEndPos = 0;

            string sText = richUp.Text;
            string stAct = "";
            if (sText.Length > 0)
            {
                indexPosition = Math.Min(indexPosition, sText.Length - 1); // Mono gives the text's length past its end
                // In "big dog\ncat" with the pointer at index 5, the nearest space before is 3 and
                // the newline after is 7, so the word is the text from 4 to 7, "dog".
                nIndexS = sText.LastIndexOf(' ', indexPosition);
                nIndexS2 = sText.IndexOf(' ', indexPosition);

                nIndexN = sText.LastIndexOf('\n', indexPosition);
                nIndexN2 = sText.IndexOf('\n', indexPosition);

                if (nIndexS > nIndexN)
                    nStartPos = nIndexS;
                else
                    nStartPos = nIndexN;
                // With no separator before the pointer the word starts at index 0 and its first
                // character is kept instead of being skipped as a separator.
                if (nStartPos == -1)
                {
                    nStartPos = 0;
                }
 
                if (nIndexS2 == -1 && nIndexN2 == -1)
                {
                    nEndPos = sText.Length;
                }
                else if (nIndexS2 == -1 && nIndexN2 != -1)
                {
                    nEndPos = nIndexN2;
                }
                else if (nIndexS2 != -1 && nIndexN2 == -1)
                {
                    nEndPos = nIndexS2;
                }
                else if (nIndexS2 != -1 && nIndexN2 != -1 && nIndexS2 < nIndexN2)
                {
                    nEndPos = nIndexS2;
                }
                else if (nIndexS2 != -1 && nIndexN2 != -1 && nIndexS2 > nIndexN2)
                {
                    nEndPos = nIndexN2;
                }

                if (nEndPos == -1)
                {
                    nEndPos = sText.Length;
                }
                // A pointer resting on a separator gives equal start and end, e.g. index 3 in "big
                // dog", so an empty string is written.
                if (nStartPos != -1 && nEndPos != -1&& nStartPos!=nEndPos)
                {
                    if(nIndexS == -1 && nIndexN == -1)
                        stAct = sText.Substring(nStartPos, nEndPos - nStartPos);
                    else
                        stAct = sText.Substring(nStartPos + 1, nEndPos - (nStartPos+1));
                }
            }
            if (bForeignTranslationToYour_G)
                this.richEntryENG.Text = stAct;
            else
                this.txbEntryCZ.Text = stAct;
        }

        // selected word of upper editor is shown in dictionary
        private void richUp_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped while _bNejdiDoRichUpSelectionChanged is set or when nothing is selected;
            // getSelectionFormat only moves a collapsed caret, which this check ignores.
            if (_bNejdiDoRichUpSelectionChanged || richUp.SelectionLength == 0)
                return;
            // Whitespace is trimmed first and then the listed punctuation from both ends, so
            // "(hello!)" becomes "hello".
            string stVybrane = richUp.SelectedText.Trim().Trim(".,;:!?\"'()".ToCharArray());
            if (bForeignTranslationToYour_G)
                richEntryENG.Text = stVybrane;
            else
                txbEntryCZ.Text = stVybrane;
        }

        /// <summary>
        /// Opens the clicked link through otevriOdkazFC and shows any error message instead of
        /// letting it propagate.
        /// </summary>
        private void richUp_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                otevriOdkazFC(e.LinkText);
            }
            catch (Exception err)
            {
                MessageBox.Show(" " + err.Message);
            }
        }

        /// <summary>
        /// Links in the lower editor are handled exactly like those in the upper one.
        /// </summary>
        private void richDolni_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            richUp_LinkClicked(sender, e);
        }

    }
}
