/*
 * Handles the translator form's activation, its clipboard and spell-check modes, web links, the
 * version check, font switching and text-to-speech. Spell checking works on the shared word list
 * listFileWords, which is filled from a file in the Spell folder under the application base
 * directory. The static sH_G holds the search term that the Find/FindAll predicates AllWord and
 * StartWith read, so it must be set before every search. Entering spell mode swaps panel1 for
 * panelSpellCheck and sets bKontrolaPravopisu_G, which gates both click-to-suggest in
 * richDolni_MouseClick and the checking loop in KontrolaPravopisuFC. On activation the form acts
 * on pending flags in _clp, inserting a symbol or filling an output box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Runtime.CompilerServices;
using System.Media;
using SpeechLib;
using System.Runtime.InteropServices.ComTypes;
using System.Globalization;

namespace ABCdictNew
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// voice for text-to-speech
        /// </summary>
        private SpeechLib.SpVoiceClass _voice;
        /// <summary>
        /// searched word and words found in spell list
        /// </summary>
        private static string sH_G = "";
        /// <summary>
        /// Result of the exact search in vyberSlovoZdolniho: the first list entry equal to the
        /// term, or null when none matches.
        /// </summary>
        private string sSlovo_G;
        /// <summary>
        /// Prefix matches from the latest search; each search clears it, then FindAll replaces it
        /// with a new list.
        /// </summary>
        private List<string> sublist_G = new List<string>();

        #region Handling for Transdict - Activated, al. - press F5
        /// <summary>
        /// Runs on every activation of the form, in a fixed order: first-time focus, pending symbol
        /// insertion, the dictionary word hand-off, then the clipboard copy. Any exception is
        /// reported in a message box instead of propagating out of the event.
        /// </summary>
        private void thisActivated(Object sender, EventArgs e)
        {
            int i;
            string sMessageErr;
            int nPos, nPosColon;
            try
            {

            // Only the first activation moves focus to the upper editor, so later activations keep
            // whatever control the user last focused.
            if (_bFirstActivate)
            {
                richUp.Focus();
                _bFirstActivate = false;

            }

            // The flag is cleared only when insertion into the rich editor succeeds, so the next
            // block sees it still set only when that attempt failed.
            if (_clp.gs_bNewSymbol)
            {
                if (fcVlozCiziZnakDoRichEditu(_clp.gs_sSymbol))
                    _clp.gs_bNewSymbol = false;
            }

            // Fallback for row-translation mode: the symbol goes into whichever output textbox has
            // focus, and the flag stays set if none does.
            if (_clp.gs_bNewSymbol)
            {
                if (_bTranlateRowsG)
                {
                    i=0;
                    foreach (System.Windows.Forms.TextBox tbF in textboxyVystupArr)
                    {
                        if (tbF.Focused)
                        {
                          tbF.SelectedText = _clp.gs_sSymbol;
                          _clp.gs_bNewSymbol = false;
                          break;
                        }
                        i++;
                    }
                }

            }

            if(_clp.gs_bUkoncenSlovnik)
            {
                // i counts positions in textboxyVstupArr so the output box at the same index gets
                // the word. This relies on both arrays being parallel; for example, focus in the
                // third input box gives i = 2, which selects textboxyVystupArr[2].
                i=0;
                foreach (System.Windows.Forms.TextBox tbF in textboxyVstupArr)
                {
                    if (tbF.Focused)
                    {
                        textBoxSet = (System.Windows.Forms.TextBox)textboxyVystupArr[i];
                        textBoxSet.Text =_clp.gs_sSlovoZeSlovniku;
                    
                     break;
                    }
                    i++;
                }
                // Cleared even when no input box had focus, so in that case the dictionary word is
                // dropped rather than kept for the next activation.
                _clp.gs_bUkoncenSlovnik = false;
            }

            // While the clipboard menu item is checked, each activation overwrites the entry box
            // with the current clipboard text.
            if (clipboardToEditToolStripMenuItem.Checked)
            {
                bClipboardNas_G = false;
                bClipboardCizi_G = true;
                clipboardToEditToolStripMenuItem.Checked = true;
                sMessageErr = System.Windows.Forms.Clipboard.GetText();
                // The translation direction picks the target: richEntryENG when
                // bForeignTranslationToYour_G is true, otherwise txbEntryCZ.
                if (bForeignTranslationToYour_G)
                    richEntryENG.Text = sMessageErr;
                else
                    txbEntryCZ.Text = sMessageErr;
               
            }

            }
            catch (Exception err)
            {
                // Splits the exception text so the part before the first colon becomes the caption
                // and the text between that colon and the first newline becomes the body. The
                // condition requires the colon to come before the newline; otherwise the whole
                // exception text is shown.
                sMessageErr = err.ToString();
                nPos = sMessageErr.IndexOf('\n');
                nPosColon = sMessageErr.IndexOf(':');
                if (nPos != -1 && nPosColon != -1 && nPosColon + 1 < sMessageErr.Length && nPos > nPosColon)
                    MessageBox.Show(" " + sMessageErr.Substring(nPosColon + 1, nPos - nPosColon - 1), sMessageErr.Substring(0, nPosColon));
                else
                    MessageBox.Show(" " + err.ToString());
            }

           
        }

        #endregion

        #region clipboard for cesky text

        /// <summary>
        /// Toggles the menu item and the toolbar button together so both always show the same
        /// clipboard-mode state.
        /// </summary>
        private void clipboardToEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!clipboardToEditToolStripMenuItem.Checked)
            {
                clipboardToEditToolStripMenuItem.Checked = true;
                toolStripButtonClipboardToEditDictionary.Checked = true;
            }
            else
            {
                clipboardToEditToolStripMenuItem.Checked = false;
                toolStripButtonClipboardToEditDictionary.Checked = false;
            }
        }

        #endregion

        #region toolStripButtonClipboardToEditDictionary_Click

        /// <summary>
        /// Mirror of the menu handler, started from the toolbar side, so the two controls stay in
        /// step.
        /// </summary>
        private void toolStripButtonClipboardToEditDictionary_Click(object sender, EventArgs e)
        {
            if (!toolStripButtonClipboardToEditDictionary.Checked)
            { clipboardToEditToolStripMenuItem.Checked = true;
                toolStripButtonClipboardToEditDictionary.Checked = true;
          }
            else
            {
                clipboardToEditToolStripMenuItem.Checked = false;
                toolStripButtonClipboardToEditDictionary.Checked = false;
            }
        }
        #endregion

        #region Read list Function FC

        /// <summary>
        /// Appends each line of the file as one entry to the shared static listFileWords. Because
        /// nothing is cleared here, callers must clear the list first. The text is decoded with
        /// code page 1250. On any exception it shows a message and returns false, and lines read
        /// before the failure stay in the list.
        /// </summary>
        public static bool CteniPomociStreamReaderuDoListu(string sPath)
        {
            System.IO.Stream f = null;
            try
            {

                // FileMode.Open throws when the file is missing, and that lands in the catch
                // below, which returns false.
                f = new System.IO.FileStream(sPath, FileMode.Open);
                System.IO.TextReader sr = new System.IO.StreamReader(f, Encoding.GetEncoding(1250));
                String line;
                while ((line = sr.ReadLine()) != null)
                    listFileWords.Add(line);
            }
            catch (Exception err)
            {
                MessageBox.Show("ListErr 1 \n" + err.ToString());
                return false;
            }
            finally
            {
                // Closing the underlying stream in finally runs on both the success path and the
                // failure path.
                if (f != null)
                    f.Close();
            }

            return true;

        }
        #endregion
        #region toolStripButtonCheckSpell_Click
        private void toolStripButtonCheckSpell_Click(object sender, EventArgs e)
        {
            {
                if (richDolni.Text.Length > 0)
                {
                    // Loads a fixed dictionary file name into the list without clearing it first,
                    // and ignores whether loading succeeded.
                    CteniPomociStreamReaderuDoListu(System.AppDomain.CurrentDomain.BaseDirectory+"Spell\\" + "Czech.2-1-6.dic");
                }
                else
                    MessageBox.Show("No text in lower editor");
            }

        }
        #endregion


        /// <summary>
        /// Dispatches on the clicked item's text: two fixed command texts open a link or a folder,
        /// "Refresh" rebuilds the drop-down, and any other non-empty text is taken as a dictionary
        /// file name inside the Spell folder.
        /// </summary>
        private void toolStripDropDownButtonCheckSpell_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string sProhlizene;
            sNameSpellDict_G = e.ClickedItem.Text;
            // The list is cleared before any branch runs, so picking a link, the folder or Refresh
            // also unloads the current dictionary. This is why those branches set bSpellCheck_G to
            // false.
            listFileWords.Clear();

            if (sNameSpellDict_G.Equals("Get spell-check dictionaries from PSPad home site"))
            {
                otevriOdkazFC("http://www.pspad.com/en/download.php");
                bSpellCheck_G = false;
            }
            else
                if (sNameSpellDict_G.Equals("Open Spell folder"))
                {//note- spel check dictionaties are in the folder \\Spell at the location where ABC Transdict translator is
                    otevriOdkazFC(System.AppDomain.CurrentDomain.BaseDirectory + "Spell\\");

                    bSpellCheck_G = false;
                }
                else
                    if (sNameSpellDict_G.Equals("Refresh"))
                    {
                        List<string> soubory = new List<string>();
                        // BaseDirectory usually ends with a separator, so appending "\\Spell" can
                        // double the separator. Going through DirectoryInfo.Parent and rebuilding
                        // the path gives the normalized Spell folder under the base directory.
                        sProhlizene = System.AppDomain.CurrentDomain.BaseDirectory;
                        sProhlizene += "\\Spell";
                        DirectoryInfo dir = new DirectoryInfo(sProhlizene);
                        if (dir.Parent != null)
                            LoadFilesInDirectory(dir.Parent.FullName + "\\Spell", ref soubory);

                        // Items are cleared, then the file names are added (except the two readme
                        // files), and the three command items are appended last, so the commands
                        // always follow the dictionaries.
                        this.toolStripDropDownButtonCheckSpell.DropDown.Items.Clear();
                        #region vloz polozky
                        foreach (string sS in soubory)
                        {
                            if (!sS.Equals("CtiMne.txt") && !sS.Equals("ReadMe.txt"))
                                toolStripDropDownButtonCheckSpell.DropDown.Items.Add(sS);
                        }

                        this.toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Get spell-check dictionaries from PSPad home site");
                        this.toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Open Spell folder");
                        this.toolStripDropDownButtonCheckSpell.DropDown.Items.Add("Refresh");
                        #endregion
                        bSpellCheck_G = false;

                    }
                    else
                        if (sNameSpellDict_G.Length > 0)
                        {
                            // A successful load turns the drop-down button dark orange and enables
                            // checking. A failed load has already shown its error message from the
                            // reader.
                            listFileWords.Clear();
                            if (CteniPomociStreamReaderuDoListu(System.AppDomain.CurrentDomain.BaseDirectory + "Spell\\" + sNameSpellDict_G))
                            {
                                toolStripDropDownButtonCheckSpell.BackColor = Color.DarkOrange;
                                bSpellCheck_G = true;
                            }
                            else
                                bSpellCheck_G = false;

                            // When spell mode is not open yet, it is opened, which also sets
                            // txbEntryCZ to "ad".
                            if (!panelSpellCheck.Visible)
                            {
                                panelSpellVisibleFC();
                                lbDictionary.Text = sNameSpellDict_G;

                            }
                            else
                            {
                                // Writing "a" and then "ad" guarantees a real text change, because
                                // assigning the same text again would not raise TextChanged.
                                // Whatever reacts to txbEntryCZ therefore runs again for the newly
                                // loaded dictionary.
                                txbEntryCZ.Text = "a";
                                txbEntryCZ.Text = "ad";
                                lbDictionary.Text = sNameSpellDict_G;
                            }

                        }

        }

        #region panelSpellVisibleFC
        /// <summary>
        /// Switches the form into spell mode: panelSpellCheck takes panel1's place, the dictionary
        /// split collapses to zero and the translation boxes are hidden. The body repeats the first
        /// branch of toolStripButton1_Click. Exceptions are swallowed, so a failure can leave the
        /// layout half switched.
        /// </summary>
        private void panelSpellVisibleFC()
        {
            try

            {
                panelSpellCheck.Location = panel1.Location;
                bKontrolaPravopisu_G = true;
                panel1.Visible = false;
                splitContDictionary.SplitterDistance = 0;
                // Passing false hides these boxes; it sets Visible, not Enabled.
                enabledTextBoxsFC(false);
                panelSpellCheck.Visible = true;
                txbEntryCZ.Text = "ad";
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Find FC 
        /// <summary>
        /// Returns true when the word counts as correct: either CheckString rules it out, or an
        /// exact list match is found and returned through sSlovoF. In prefix mode the result is
        /// always false, and the matches are left in sublist_G. For an empty trimmed word no search
        /// runs, so the result depends only on the sSlovoF value the caller passed in.
        /// </summary>
        private bool najdiSlovoVlistuSpell(string sHfc, bool bPresne, ref string sSlovoF)
        {
            sublist_G.Clear();
            sHfc = sHfc.Trim();
            // Words excluded by the ignore options are reported as correct without searching the
            // list.
            if (!CheckString(sHfc)) return true;
            sHfc = sHfc.ToLower();
            // The predicates cannot take arguments, so the lowercased term is passed to them
            // through the static field.
            sH_G = sHfc;
            if (sHfc.Length > 0)
            {
                if (bPresne)
                {
                    sSlovoF = listFileWords.Find(new Predicate<string>(AllWord));
                }
                else
                    sublist_G = listFileWords.FindAll(new Predicate<string>(StartWith));
            }

            // Find returns null when nothing matches, which gives false here.
            if (sSlovoF != null && bPresne) return true;
            return false;
        }
        #endregion

        #region vyberSlovoZdolniho
        /// <summary>
        /// Returns true only when the prefix search found at least one entry. Exact mode sets
        /// sSlovo_G but leaves sublist_G empty, so in that mode it always returns false.
        /// </summary>
        private bool vyberSlovoZdolniho(string sHfc, bool bPresne)
        {
            //pokud bPresne - true je hledáno na přesnou shodu, po false je hledáno podle začátku

            sublist_G.Clear();
            sHfc = sHfc.Trim();
            sHfc = sHfc.ToLower();
            sH_G = sHfc;
            if (sHfc.Length > 0)
            {
                if (bPresne)
                {
                    sSlovo_G = listFileWords.Find(new Predicate<string>(AllWord));
                }
                else
                    sublist_G = listFileWords.FindAll(new Predicate<string>(StartWith));
            }

            // The result reflects sublist_G only, which is filled only when bPresne is false.
            if (sublist_G.Count > 0) return true;
            return false;
        }
        #endregion

        #region AllWord
        /// <summary>
        /// Case-insensitive equality predicate against sH_G, which callers have already trimmed and
        /// lowercased. ToLower uses the current culture.
        /// </summary>
        private static bool AllWord(string s)
        {
            s = s.ToLower();
            // An entry shorter than the term cannot be equal to it, so it is rejected early.
            if (sH_G.Length <= s.Length)
            {
                if (s.ToLower() == sH_G)
                {
                    return true;
                }
            }
            else
            {
                return false;
            }

            return false;
        }
        #endregion

        #region StartWith
        /// <summary>
        /// Case-insensitive prefix predicate. For example, with sH_G "dom", the entry "Domov"
        /// lowers to "domov" and Substring(0, 3) gives "dom", so it matches, while the entry "do"
        /// is shorter than the term and is rejected.
        /// </summary>
        private static bool StartWith(string s)
        {

            s = s.ToLower();
            string sl = sH_G.ToLower();
            if (sH_G.Length <= s.Length)
            {

                // The length check above keeps Substring inside the entry's bounds, so it cannot
                // throw here.
                if (s.Substring(0, sH_G.Length) == sl)
                {

                    return true;
                }

            }
            else
            {
                return false;
            }

            return false;
        }

        #endregion


        #region SetAutoCompleteLocation
        /// <summary>
        /// Places the suggestion window near the caret in richDolni. Starting from the caret point,
        /// x moves left by 15 and y moves down by two font heights plus 12 plus num. For example,
        /// with font size 8.25 and splitter distance 200, num is 223 and y = caret Y + 28.5 + 223,
        /// which truncates to caret Y + 251. The bounds are then clamped to the screen holding the
        /// point.
        /// </summary>
        private void SetAutoCompleteLocation(bool moveHorizontly, ref FormWordCheck mAutoCompleteForm)
        {
            System.Drawing.Point p = this.richDolni.GetPositionFromCharIndex(this.richDolni.SelectionStart);
            int num = this.splitContainer1.SplitterDistance;

            // Adds the splitter distance plus 23 so the window drops below the upper pane.
            num = num + 23;
            Screen screen = Screen.FromPoint(p);
            System.Drawing.Point point2 = new System.Drawing.Point(this.PointToScreen(p).X - 15, (int)(this.PointToScreen(p).Y + ((this.Font.Size * 2f) + 12f) + num));
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(point2, mAutoCompleteForm.Size);
            // The width is fixed; the height comes from the form's current Size.
            bounds.Width = 162;
            if (bounds.Left < screen.Bounds.Left)
            {
                bounds.X = screen.Bounds.Left;
            }
            if (bounds.Right > screen.Bounds.Right)
            {
                bounds.X -= bounds.Right - screen.Bounds.Right;
            }
            // If the window would run past the bottom of the screen, it is moved above the caret
            // line instead.
            if (bounds.Bottom > screen.Bounds.Bottom)
            {
                //odvratit na süranku, aby se to nezobrazovalo pod screen 
                bounds.Y = this.PointToScreen(p).Y + num - ((int)((this.Font.Size * 2f) + 34f));

            }
            // When horizontal movement is not wanted, the window keeps its current Left and only
            // its vertical position follows the caret.
            if (!moveHorizontly)
            {
                bounds.X = mAutoCompleteForm.Left;
            }
            mAutoCompleteForm.Bounds = bounds;

        }
        #endregion


        #region richDolni_MouseClick
        /// <summary>
        /// In spell mode, a click selects the whole word under the pointer and opens suggestions
        /// positioned at the closest prefix in the list. Outside spell mode, a click only hides the
        /// suggestion window.
        /// </summary>
        private void richDolni_MouseClick(object sender, MouseEventArgs e)
        {
            if (!bKontrolaPravopisu_G)
            {
                HideAutoCompleteForm(ref mAutoCompleteForm_G);
                return;
            }
            // vyber kliknute slovo
            string sText = richDolni.Text;
            // Scans outward from the clicked character over letters and digits to find the word's
            // bounds. nEnd starts at the same index as nStart.
            int nStart = richDolni.GetCharIndexFromPosition(e.Location), nEnd = nStart;
            while (nStart > 0 && char.IsLetterOrDigit(sText[nStart - 1]))
                nStart--;
            while (nEnd < sText.Length && char.IsLetterOrDigit(sText[nEnd]))
                nEnd++;
            // When the click lands between non-word characters, the range is empty and nothing is
            // selected.
            if (nEnd == nStart)
                return;
            richDolni.SelectionStart = nStart;
            richDolni.SelectionLength = nEnd - nStart;

            // misto slova v seznamu podle nejdelsiho shodneho zacatku
            string sSlovo = richDolni.SelectedText;
            // Drops one character from the end until some entry starts with the rest or one
            // character remains. For example, "domecekx" shortens to "domecek" when an entry
            // starts with that.
            while (!vyberSlovoZdolniho(sSlovo, false) && sSlovo.Length > 1)
                sSlovo = sSlovo.Remove(sSlovo.Length - 1);
            // nIndex_G becomes the position in the full list of the first prefix match, or 0 when
            // even the single-character search found nothing.
            nIndex_G = sublist_G.Count > 0 ? listFileWords.IndexOf(sublist_G[0]) : 0;
            ShowAutoComplete();
        }
        #endregion

        #region richDolni_SelectionChanged
        /// <summary>
        /// The click handler leaves the word selected, so a collapsed selection means the user
        /// moved on and the suggestion window is hidden.
        /// </summary>
        private void richDolni_SelectionChanged(object sender, EventArgs e)
        {
            if (mAutoCompleteShown_G && richDolni.SelectionLength == 0)
                HideAutoCompleteForm(ref mAutoCompleteForm_G);
        }
        #endregion

        #region Form1_Deactivate
        /// <summary>
        /// Hides the suggestion window when the form loses focus, unless
        /// bHideAutoCompleteFormDeactivate_G was cleared beforehand.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
           

            if (bHideAutoCompleteFormDeactivate_G)
            {
                try
                {
                    HideAutoCompleteForm(ref mAutoCompleteForm_G);


               }
            catch(Exception)
            {
     
            }
            
            }
            // Reset after every deactivation, so clearing the flag skips hiding for one
            // deactivation only.
            bHideAutoCompleteFormDeactivate_G = true;
        }
        #endregion
        


        #region toolStripBTNautosave_Click
        /// <summary>
        /// Flips bAutoSave and keeps the button's checked state equal to it.
        /// </summary>
        private void toolStripBTNautosave_Click(object sender, EventArgs e)
        {
            if (bAutoSave)
            {
                bAutoSave = false;
                toolStripBTNautosave.Checked = false;
            }
            else
            {
                bAutoSave = true;
                toolStripBTNautosave.Checked = true;
            }
        }
        #endregion

        #region thenxToolStripMenuItem_Click
        /// <summary>
        /// Opens the fixed dictionary download page. The helper already catches and reports its own
        /// errors.
        /// </summary>
        private void thenxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                otevriOdkazFC("http://www.pspad.com/en/download.php");
            }
            catch (Exception err)
            {
                String sEnd = err.ToString();
                int nPos = sEnd.IndexOf('\n');
                if (nPos != -1)
                    MessageBox.Show(" " + sEnd.Substring(0, nPos));
                else
                    MessageBox.Show(" " + err.ToString());
            }

        }
        #endregion

        #region web links
        /// <summary>
        /// addresses of home site, settings of App.config
        /// </summary>
        string sHomeSite_G = System.Configuration.ConfigurationManager.AppSettings["HomeSite"];
        /// <summary>
        /// These fields are read from the application settings when the form object is created. A
        /// missing key gives null, and opening it then fails inside otevriOdkazFC's catch, which
        /// shows a message.
        /// </summary>
        string sDownloadSite_G = System.Configuration.ConfigurationManager.AppSettings["DownloadSite"];
        string sVersionFile_G = System.Configuration.ConfigurationManager.AppSettings["VersionFile"];
        string sDictsInfo_G = System.Configuration.ConfigurationManager.AppSettings["DictsInfo"];
        string sParticipate_G = System.Configuration.ConfigurationManager.AppSettings["Participate"];
        string sFeedback_G = System.Configuration.ConfigurationManager.AppSettings["Feedback"];

        /// <summary>
        /// Opens a web address or a folder path with the system's default handler. Errors are shown
        /// as the first line of the exception text.
        /// </summary>
        private void otevriOdkazFC(string sOdkaz)
        {
            try
            {
                // On Unix the target goes to xdg-open, quoted and with backslashes turned into
                // slashes, so folder paths built with "\\" elsewhere in this class still resolve.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + sOdkaz.Replace('\\', '/') + "\"");
                else
                    System.Diagnostics.Process.Start(sOdkaz);
            }
            catch (Exception err)
            {
                // Only the text up to the first newline is shown, which leaves out the stack
                // trace.
                String sEnd = err.ToString();
                int nPos = sEnd.IndexOf('\n');
                if (nPos != -1)
                    MessageBox.Show(" " + sEnd.Substring(0, nPos));
                else
                    MessageBox.Show(" " + err.ToString());
            }
        }

        private void fromDictsinfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sDictsInfo_G);
        }

        private void homeSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sHomeSite_G);
        }

        /// <summary>
        /// Opens the same configured home address as homeSiteToolStripMenuItem_Click.
        /// </summary>
        private void checkHomewebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sHomeSite_G);
        }

        private void openDownloadSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sDownloadSite_G);
        }

        private void pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sParticipate_G);
        }

        private void mailMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            otevriOdkazFC(sFeedback_G);
        }

        /// <summary>
        /// Shows the version of the executing assembly.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("ABC TransDict .NET\nVersion " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version, "About");
        }
        #endregion

        #region checkNewVersion
        /// <summary>
        /// porovna verzi z home site s verzi programu, z menu hlasi i nejnovejsi verzi a chybu
        /// </summary>
        private void checkNewVersion(bool bFromMenu = false)
        {
            try
            {
                string sVersion;
                using (System.Net.WebClient wc = new System.Net.WebClient())
                    sVersion = wc.DownloadString(sVersionFile_G).Trim();
                Version verThis = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // Only a strictly newer remote version offers to open the download site.
                if (new Version(sVersion) > verThis)
                {
                    if (MessageBox.Show("New version " + sVersion + " is available\nOpen download site?", "Check new version",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        otevriOdkazFC(sDownloadSite_G);
                }
                else if (bFromMenu)
                    MessageBox.Show("Version " + verThis + " is the newest", "Check new version");
            }
            catch (Exception err)
            {
                // Without bFromMenu a failure stays silent; only a check started from the menu
                // reports it.
                if (bFromMenu)
                    MessageBox.Show("Home site can not be reached\n" + err.Message, "Check new version");
            }
        }

        private void checkNewVersionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            checkNewVersion(true);
        }
        #endregion

        #region designer handlers without action
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region enabledTextBoxsFC
        /// <summary>
        /// Shows or hides the translation boxes that spell mode covers, using Visible rather than
        /// Enabled.
        /// </summary>
        private void enabledTextBoxsFC(bool bEnable)
        {
            richEntryENG.Visible = bEnable;
            richTextBox1.Visible = bEnable;
            richTextBox3.Visible = bEnable;
            richTextBox5.Visible = bEnable;
            richTextBox7.Visible = bEnable;
            richTextBox9.Visible = bEnable;
            richTextBox11.Visible = bEnable;
        }
        #endregion

        #region toolStripButton1_Click
        /// <summary>
        /// Toggles between translation mode and spell mode, deciding by whether panel1 is visible.
        /// The entry branch matches panelSpellVisibleFC.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                panelSpellCheck.Location = panel1.Location;
                bKontrolaPravopisu_G = true;
                panel1.Visible = false;
                splitContDictionary.SplitterDistance = 0;
                enabledTextBoxsFC(false);
                panelSpellCheck.Visible = true;
                txbEntryCZ.Text = "ad";
            }
            else
            {
                // Leaving spell mode restores the dictionary split at 174, shows the database name
                // again and resets the drop-down button's highlight colour.
                panelSpellCheck.Visible = false;
                bKontrolaPravopisu_G = false;

                panel1.Visible = true;
                splitContDictionary.SplitterDistance = 174;
                enabledTextBoxsFC(true);
                lbDictionary.Text = sDatabaseName_G;
                toolStripDropDownButtonCheckSpell.BackColor = Control.DefaultBackColor;
            }
        }
        #endregion

        #region Kontrola pravopisu FC
        /// <summary>
        /// Walks the words of the lower editor one by one and stops at the first word with no
        /// case-insensitive match in the list. Each word is compared against the whole list
        /// linearly, so the cost grows with words times entries. The first entry that sorts after
        /// the stopping word is then written to txbEntryCZ.
        /// </summary>
        private void KontrolaPravopisuFC()
        {

            getCheckBoxStateFC();

            // Runs only when a dictionary loaded successfully and spell mode is on.
            if (bSpellCheck_G && bKontrolaPravopisu_G)
            {

                try
                {
                    HideAutoCompleteForm(ref mAutoCompleteForm_G);



                    toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
                    ProgressOnStartFC("Spell-Check", 25);

                    // A null word means no words are left, so checking ends right away with the
                    // finished message.
                    string sWordToCheck = ziskejSlovoZDolnihoRiche();
                    string sSpellWord;
                    bool bprint;
                    int nCompare;
                    if (sWordToCheck == null)
                    {
                        ProgressOnEndFC(" ");
                        MessageBox.Show("Spell check finished");

                    }
                    else
                    {
                        #region cteni textu z richtextboru DOWN
                        // Strips punctuation before and after the word into stPredInterpun_G and
                        // stZaInterpun_G. A null result ends the checking.
                        sWordToCheck = odeberNeznakyZeSlovaFC(sWordToCheck, ref stPredInterpun_G, ref stZaInterpun_G, ref richDolni);
                        if (sWordToCheck != null)
                        {
                            sSpellWord = "";

                            bprint = true;
                            bool bEnd;
                            bEnd = true;
                            // bEnd starts true and is set again by each checked word. Words of one
                            // character or rejected by CheckString leave it unchanged from the
                            // previous word, which must have been true to get here, so skipped
                            // words count as correct.
                            while (bprint)
                            {
                                nCompare = 10;
                                if (!(sWordToCheck == null))
                                {
                                    // Only words longer than one character that pass the ignore
                                    // rules are looked up.
                                    if (sWordToCheck.Length > 1 && CheckString(sWordToCheck))
                                    {
                                        #region Spell_checkovani

                                        // Every non-matching entry sets bEnd to false and a match
                                        // sets it to true and stops the scan, so after the loop
                                        // bEnd tells whether the word was found. With an empty
                                        // list bEnd keeps its previous value.
                                        foreach (string sF in listFileWords)
                                        {
                                            sSpellWord = sF;
                                            // Case-insensitive comparison under the invariant
                                            // culture, so "Dům" and "dům" match.
                                            nCompare = string.Compare(sSpellWord, sWordToCheck, true, CultureInfo.InvariantCulture);
                                            if (nCompare == 0)
                                            {
                                                bEnd = true;
                                                bprint = true;
                                                break;
                                            }
                                            else
                                                bEnd = false;
                                        }

                                        #endregion
                                    }
                                }

                                // An unknown word ends the loop, and sWordToCheck still holds it
                                // for the suggestion step below.
                                if (!bEnd)
                                    break;

                                // Fetching the next word after the last one gives null, which
                                // shows the finished message.
                                sWordToCheck = ziskejSlovoZDolnihoRiche();
                                if (sWordToCheck == null)
                                {

                                    ProgressOnEndFC(" ");
                                    MessageBox.Show("Spell check finished");

                                    break;
                                }

                                sWordToCheck = odeberNeznakyZeSlovaFC(sWordToCheck, ref stPredInterpun_G, ref stZaInterpun_G, ref richDolni);
                                if (sWordToCheck == null)
                                {
                                    break;
                                }


                                sSpellWord = "";

                            }
                        }
                        #endregion
                    }

                    bool br;
                    br = false;
                    // Picks the first entry for which the culture-sensitive CompareTo returns 1,
                    // which is the first entry that sorts after the word when the list is sorted.
                    // After a completed run sWordToCheck is null, and CompareTo(null) returns 1
                    // for any string, so the first entry is chosen.
                    foreach (string sF in listFileWords)
                    {
                        sSpellWord = sF;

                        // Unlike the lookup above, this comparison is case-sensitive and depends
                        // on the current culture.
                        nCompare = sSpellWord.CompareTo(sWordToCheck);
                        if (nCompare == 1)
                        {
                            txbEntryCZ.Text = sSpellWord.ToLower();
                            br = true;
                            break;
                        }

                    }
                    //first word of the list after the checked word
                    if(!br)
                    txbEntryCZ.Text = sWordToCheck;
                    ProgressOnEndFC(" ");

                    // Brings the form back to the front after the progress display and any message
                    // box.
                    Activate();
                    toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
                }
                catch (OutOfMemoryException)
                {
                    // Only these three exception types are caught; any other exception leaves the
                    // method.
                    return;
                }
                catch (ThreadAbortException)
                {
                    return;
                }

                catch (ThreadStartException)
                {
                    return;
                }

            }


        }
        #endregion

        #region getCheckBoxStateFC
        /// <summary>
        /// Copies the checkbox states into the properties whose backing fields CheckString reads,
        /// so call this before checking.
        /// </summary>
        private void getCheckBoxStateFC()
        {
            IgnoreWordsWithDigits = IgnoreDigitsCheck.Checked; 
            IgnoreAllCapsWords = IgnoreUpperCheck.Checked;
            IgnoreHtml = IgnoreHtmlCheck.Checked;
        }
        #endregion

        #region btnSpellCheck_Click
        /// <summary>
        /// Refreshes the ignore options, then runs one checking pass.
        /// </summary>
        private void btnSpellCheck_Click(object sender, EventArgs e)
        {
            getCheckBoxStateFC();
            KontrolaPravopisuFC();
        }
        #endregion

        #region
        /// <summary>
        /// Reuses the mode toggle. Spell mode is open here, with panel1 hidden, so the toggle
        /// returns to translation mode.
        /// </summary>
        private void btnEndSpell_Click(object sender, EventArgs e)
        {
            toolStripButton1_Click(sender, e);
        }
        #endregion

        #region CheckString

        /// <summary>
        /// Returns false when the word should be skipped. The tests run in order and the first that
        /// applies decides. The all-caps option skips words for which _upperRegex finds no match,
        /// and a word with no _letterRegex match is always skipped. The HTML option adds three more
        /// pattern tests.
        /// </summary>
        private bool CheckString(string characters)
        {

            // The check that applies regardless of options comes third, after the all-caps and
            // digit options.
            if (_ignoreAllCapsWords && !_upperRegex.IsMatch(characters))
            {

                return false;
            }

            else if (_ignoreWordsWithDigits && _digitRegex.IsMatch(characters))
            {
                return false;
            }
            else if (!_letterRegex.IsMatch(characters))
            {

                return false;
            }
            else if (_ignoreHtml && _htmlRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreHtml && _ftpRegex.IsMatch(characters))
            {
                return false;
            }
            else if (_ignoreHtml && _wwwRegex.IsMatch(characters))
            {
                return false;
            }
            // Passing every enabled test means the word is to be looked up in the list.
            return true;
        }
        #endregion

        #region properties
        

        /// <summary>
        /// DefaultValue only informs designers and property grids. The field's real starting value
        /// comes from its own initialization.
        /// </summary>
        [System.ComponentModel.Description("Ignore words with digits when spell checking")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Options")]
        public bool IgnoreWordsWithDigits
        {
            get
            {
                return _ignoreWordsWithDigits;
            }
            set
            {
                _ignoreWordsWithDigits = value;
            }
        }
        

        /// <summary>
        /// The designer's declared default is true. getCheckBoxStateFC overwrites the value from
        /// IgnoreUpperCheck before each check.
        /// </summary>
        [System.ComponentModel.Category("Options"),
        System.ComponentModel.DefaultValue(true),
        System.ComponentModel.Description("Ignore words with all capital letters when spell checking")]
        public bool IgnoreAllCapsWords
        {
            get
            {
                return _ignoreAllCapsWords;
            }
            set
            {
                _ignoreAllCapsWords = value;
            }
        }
        

        /// <summary>
        /// Read by CheckString through _ignoreHtml to enable the three HTML-related pattern tests.
        /// </summary>
        [System.ComponentModel.DefaultValue(true),
        System.ComponentModel.Description("Ignore html tags when spell checking"),
        System.ComponentModel.Category("Options")]
        public bool IgnoreHtml
        {
            get
            {
                return _ignoreHtml;
            }
            set
            {
                _ignoreHtml = value;
            }
        }
        #endregion


        #region btnProhodSmerPrekladu_Click
        /// <summary>
        /// Sets the direction in which bForeignTranslationToYour_G is false. gs_bNaplnTxboxyCesky
        /// is set to its opposite, and the two split panels swap colours.
        /// </summary>
        private void btnProhodSmerPrekladu_Click(object sender, EventArgs e)
        {
            btnProhodSmerPrekladu.Visible = false;
            btnChangeTranslationOur.Visible = true;
            bForeignTranslationToYour_G = false;
            _clp.gs_bNaplnTxboxyCesky = true;
            splitContDictionary.Panel1.BackColor = Color.YellowGreen;
            splitContDictionary.Panel2.BackColor = Color.Coral;
            richUp.Focus();
        }
        #endregion

        #region btnChangeTranslationOur_Click
        /// <summary>
        /// Reverse of btnProhodSmerPrekladu_Click: the direction flag becomes true, the fill flag
        /// becomes false and the panel colours swap back.
        /// </summary>
        private void btnChangeTranslationOur_Click(object sender, EventArgs e)
        {
            btnProhodSmerPrekladu.Visible = true;
            btnChangeTranslationOur.Visible = false;
            bForeignTranslationToYour_G = true;
            _clp.gs_bNaplnTxboxyCesky = false;
            splitContDictionary.Panel2.BackColor = Color.YellowGreen;
            splitContDictionary.Panel1.BackColor = Color.Coral;
            richUp.Focus();
        }
        #endregion
        #region toolStripBtnPrepnoutSmerPrekladu_Click
        /// <summary>
        /// Flips the translation direction from the toolbar and reflects it in the button's checked
        /// state. In row-translation mode the direction is left unchanged.
        /// </summary>
        private void toolStripBtnPrepnoutSmerPrekladu_Click(object sender, EventArgs e)
        {

            // The direction can change only outside row-translation mode; focus returns to the
            // upper editor in both cases.
            if (!_bTranlateRowsG)
            {
                if (bForeignTranslationToYour_G)
                {
                    btnProhodSmerPrekladu.Visible = false;
                    btnChangeTranslationOur.Visible = true;
                    bForeignTranslationToYour_G = false;
                    splitContDictionary.Panel1.BackColor = Color.YellowGreen;
                    splitContDictionary.Panel2.BackColor = Color.Coral;
                    toolStripBtnPrepnoutSmerPrekladu.Checked = true;
                    btnChangeTranslationOur.Visible = true;
                    _clp.gs_bNaplnTxboxyCesky = true;
                }
                else
                {
                    btnProhodSmerPrekladu.Visible = true;
                    btnChangeTranslationOur.Visible = false;
                    bForeignTranslationToYour_G = true;
                    splitContDictionary.Panel2.BackColor = Color.YellowGreen;
                    splitContDictionary.Panel1.BackColor = Color.Coral;
                    toolStripBtnPrepnoutSmerPrekladu.Checked = false;
                    _clp.gs_bNaplnTxboxyCesky = false;
                }
            }
            richUp.Focus();
        }
        #endregion

        #region translateRowF5ToolStripMenuItem_Click
        /// <summary>
        /// The menu entry runs the same routine as the F5 key.
        /// </summary>
        private void translateRowF5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F5pressedFC();
        }
#endregion


        #region switshToArialUnicodeMSToolStripMenuItem_Click
        /// <summary>
        /// Toggles all text boxes and editors between a Unicode font for East Asian text and the
        /// default font, using the menu item's checked state as the current mode. The font must be
        /// installed even to switch back, because a missing font returns before either branch.
        /// Exceptions are swallowed.
        /// </summary>
        private void switshToArialUnicodeMSToolStripMenuItem_Click(object sender, EventArgs e)
        {


            try
            {
                bool bOn = japanModeArialUnicodeFontToolStripMenuItem.Checked;

                bool bFont = false;
                // Looks for an installed family whose name matches exactly.
                System.Drawing.Text.InstalledFontCollection fontsCollection = new System.Drawing.Text.InstalledFontCollection();
                FontFamily[] fontFamilies;
                fontFamilies = fontsCollection.Families;
                foreach(FontFamily curFont in fontFamilies)
                {
                    if (curFont.Name.Equals("Arial Unicode MS"))
                    {
                        bFont = true;
                    }    
               
                } 
                // Leaves both modes unchanged when the font is missing.
                if (!bFont)
                {
                    MessageBox.Show("No detected \"Arial Unicode MS\" font on Your PC \nTranslator this font need for correct displaying of \nJapanese and Chinese typing");
                    return;
                }

                // Entering the mode changes only the rich text boxes, the entry boxes and the two
                // editors.
                if (bFont && !bOn)
                {
                    richTextBox1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox2.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox3.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox4.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox5.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox6.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox7.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox8.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox9.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox10.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox11.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richTextBox12.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));


                    txbEntryCZ.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richEntryENG.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richDolni.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                    richUp.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        japanModeArialUnicodeFontToolStripMenuItem.Checked = true;
                }
                else
                    if (bOn==true)
                    {
                        // Leaving the mode also resets the buttons, the dictionary label, the
                        // split container and the form itself, which the entry branch never
                        // touched.
                        btnFultxtNas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        btnFultxtCizi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        btnOnlyDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        btnAddWordFromEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        btnOurWordAddToTranslation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

                        richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richTextBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                        txbEntryCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richEntryENG.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        richDolni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        richUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        lbDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        splitContDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                        japanModeArialUnicodeFontToolStripMenuItem.Checked = false;
                        
                    }
                 }
                catch(Exception)
                {

                }

            }
#endregion


        #region toolStripBtnTTS_Click - predecno textu ze zvýraznené části
        /// <summary>
        /// Speaks the upper editor's selection with the default voice flags, which do not ask for
        /// asynchronous speech, so the handler waits for Speak to return. Errors, including a voice
        /// that was never created, are silently ignored.
        /// </summary>
        private void toolStripBtnTTS_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection gives a message instead of speech.
                if (richUp.SelectedText.Length > 0)
                    _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);
                else

                    MessageBox.Show("Isn't selected text in upper editor");
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region operaVoiceToolStripMenuItem_Click - selected text of upper editor to voice F6
        /// <summary>
        /// Both menu entries share the toolbar speech handler.
        /// </summary>
        private void operaVoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnTTS_Click(sender, e);
        }

        private void selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnTTS_Click(sender, e);
        }
        #endregion

        #region translateWordWithVoiceF7ToolStripMenuItem_Click
        /// <summary>
        /// Outside row-translation mode, finds the space-delimited word at the end of the current
        /// selection, selects it, copies it trimmed into the entry box and speaks it. Any error is
        /// written to the trace log instead of a message box.
        /// </summary>
        private void translateWordWithVoiceF7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (!_bTranlateRowsG)
                {

                  String  sSourceText = richUp.Text;
                    int nRold=0;
                    String sWord="";

                    // The word is searched from the selection end. At the very end of the text
                    // there is no word to take, so the user gets a message.
                    nRold = richUp.SelectionStart + richUp.SelectionLength;
                    int nProAllLength = sSourceText.Length;
                    // For example, in "the cat sat" with the caret at 5, LastIndexOf finds the
                    // space at 3 and IndexOf finds the space at 7, which gives "cat" starting at
                    // 4.
                    if (nRold == nProAllLength)
                    {
                        MessageBox.Show("Isn't text for translation in upper editor");
                        return;
                    }
                    else
                    {

                        int podrezUp = -1;
                        // LastIndexOf includes nRold itself, so a caret on a space treats that
                        // space as the left boundary.
                        podrezUp = sSourceText.LastIndexOf(' ', nRold);
                        int podrezDown = sSourceText.IndexOf(' ', podrezUp + 1);
                        if (podrezUp != -1 && podrezDown != -1)
                        {

                            sWord = sSourceText.Substring(podrezUp + 1, podrezDown - podrezUp - 1);
                            nRold = podrezUp + 1;

                        }
                        else
                            if (podrezUp == -1 && podrezDown != -1)
                            {
                                sWord = sSourceText.Substring(0, podrezDown);
                                nRold = 0;


                            }
                            else
                                if (podrezUp == -1 && podrezDown == -1)
                                {
                                    sWord = sSourceText;
                                    nRold = 0;
                                }
                                else
                                    if (podrezUp != -1 && podrezDown == -1)
                                    {
                                        // For the last word the substring keeps its leading space.
                                        // For example, caret 9 in "the cat sat" gives " sat" from
                                        // 7, and the Trim below removes the space before the text
                                        // reaches the entry box.
                                        sWord = sSourceText.Substring(podrezUp, sSourceText.Length - podrezUp);
                                        nRold = podrezUp; ;
                                    }
                    }

                    // The selection is set to the found range so that SelectedText below holds
                    // exactly the word.
                    richUp.SelectionStart = nRold;
                    richUp.SelectionLength = sWord.Length;
                

                    if (richUp.SelectedText.Length > 0)
                    {
                        richEntryENG.Text = richUp.SelectedText.Trim();
                        // Repaints the form so the entry box shows the word before the speech call
                        // runs.
                        this.Update();
                        _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);

                    }

                }
            }

            catch(Exception err)
            {
                // Logs through TraceWriter at level 0 instead of showing a message box.
                TraceWriter.TraceMoje(0, "translateWordWithVoiceF7ToolStripMenuItem_Click: {0}", err.ToString());
            }




        }
        #endregion

        #region replay selected word to voic - replySelectedWordToVoicToolStripMenuItem_Click
        /// <summary>
        /// Speaks the current selection again without changing it; an empty selection gives a
        /// message.
        /// </summary>
        private void replySelectedWordToVoicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (richUp.SelectedText.Length > 0)
                {

                    _voice.Speak(richUp.SelectedText, SpeechVoiceSpeakFlags.SVSFDefault);

                }
                else
                    MessageBox.Show("Isn't selected text in upper editor");
            }
            catch (Exception)
            {

            }

        }
        #endregion

        #region czechotherToolStripMenuItem_Click
        /// <summary>
        /// Opens a fixed page listing other dictionaries. The helper shows its own errors, so this
        /// catch handles only what escapes it.
        /// </summary>
        private void czechotherToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                otevriOdkazFC("http://www.slunecnice.cz/sw/ceske-slovniky/varianty/#nbar");
            }
            catch (Exception err)
            {
                String sEnd = err.ToString();
                int nPos = sEnd.IndexOf('\n');
                if (nPos != -1)
                    MessageBox.Show(" " + sEnd.Substring(0, nPos));
                else
                    MessageBox.Show(" " + err.ToString());
            }

        }
                #endregion




    }
}
