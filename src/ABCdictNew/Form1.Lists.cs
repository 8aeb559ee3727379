/*
 * Loads the active dictionary and its flag images, and looks up words in two word-pair lists held
 * by _clp. nastavVlajkyaKlavesy builds the database path from the last-used dictionary name and
 * sets both flags from the language parts of that file name. DuplicityRemover sorts the foreign
 * list by key, removes nearby identical pairs, then merges it into the native list and sorts that
 * by value. The text-changed handlers pass the typed text to findFC, which walks a sorted list and
 * gives the matching or nearest index to fillTextBoxs. findFullTxt gathers substring matches into
 * another list, FindFc writes translations into richDolni, and the mouse wheel steps fillTextBoxs
 * one index away from nIndexMain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Management;
using System.Media;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        //==========================================================================================
        // formular
        //==========================================================================================
        private Button btnUpOne;
        /// <summary>
        /// Output box for FindFc, which appends each translated term through SelectedText after
        /// setting the font and colour for that piece.
        /// </summary>
        private RichTextBox richDolni;

        // textboxy
        private System.Windows.Forms.Label lbDictionary;
        /// <summary>
        /// Foreign-side input: findFC and findFullTxt compare its text against the Key of each
        /// pair.
        /// </summary>
        private RichTextBox richEntryENG;
        /// <summary>
        /// Native-side input: compared against the Value of each pair, or searched for exactly in
        /// listFileWords when spell checking is on.
        /// </summary>
        private RichTextBox txbEntryCZ;

        // picture
        private PictureBox pictureBoxFirstFlag;
        /// <summary>
        /// Both flag boxes get a BackgroundImage from imageListFlagsPNG in nastavVlajkyaKlavesy,
        /// chosen from the two language names in the dictionary file name.
        /// </summary>
        private PictureBox pictureBoxSecondFlag;

        // knihovna Ikon a vlajek
        private ImageList imageListFlagsPNG;

        /// <summary>
        /// Only read in this part: OnMouseWheel treats it as the current list position and asks
        /// fillTextBoxs for the entry just before or after it.
        /// </summary>
        private static int nIndexMain = 0;

        // instance tridy pro praci s daty
        private ABCdictNew.clPomocna _clp = new ABCdictNew.clPomocna();

        /// <summary> List <code>strings</code> prekladu, </summary>
        public static List<string> listTranslation_G;

        /// <summary> Pocitadlo cyklu </summary>
        private static int nCountCycles_G = 0;

        /// <summary>
        /// Searched by txtbVstupNas_TextChanged with an exact IndexOf when bKontrolaPravopisu_G is
        /// set; the position found is passed straight to fillTextBoxs.
        /// </summary>
        private static List<string> listFileWords = new List<string>();

        /// <summary>
        /// nastav
        /// </summary>
        /// <param name="root"></param>
        /// <returns></returns>
        private bool nastavVlajkyaKlavesy(string root)
        {
            // The progress indicator is set to 10 before the dictionary path and flags are chosen.
            classProgress cc = new ABCdictNew.classProgress();
            cc.setProgressPlneniListu(10);

            // The application's base directory; for the known dictionaries a relative database
            // path is appended to it.
            string ss = System.AppDomain.CurrentDomain.BaseDirectory;

            //nejdriv vsechny viditelne texty znepristupnime
            unvisibleAllKeysFC();

            // Branches are tried in this order and the first substring hit wins, so a last-used
            // name containing both "german" and "italian" takes the german branch. Each branch
            // stores the name derived from the path in sDatabaseName_G and then calls fcKeyboard.
            if (_clp.gs_sLastDicty.Contains(@"english-czech.txt"))
            {
                ss += stPathDatabEngCzech_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else if (_clp.gs_sLastDicty.Contains(@"english-slovak.txt"))
            {
                ss += stPathDatabEngSlovak_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else if (_clp.gs_sLastDicty.Contains(@"german"))
            {
                ss += stPathDatabGerSlovak_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else if (_clp.gs_sLastDicty.Contains(@"italian"))
            {
                ss += stPathDatabItalianCzech_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else if (_clp.gs_sLastDicty.Contains(@"latin"))
            {
                ss += stPathDatabLatinCzech_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else if (_clp.gs_sLastDicty.Contains(@"croatian"))
            {
                ss += stPathDatabCroatianSlovak_G;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }
            else
            {
                // For any other dictionary, the root argument is used as the full path, with no
                // base directory prefix.
                ss = root;
                sDatabaseName_G = getNameFromPathFC(ss);
                lbDictionary.Text = sDatabaseName_G;

                fcKeyboard();
            }

            // The label is overwritten here with the raw last-used dictionary name, so the name
            // shown on screen is this one; sDatabaseName_G still holds the name derived from the
            // path above.
            lbDictionary.Text = _clp.gs_sLastDicty;

            // The file name without extension is split on '-', e.g. "dict\english-czech.txt" gives
            // "english-czech" and then ["english", "czech"]. With fewer than two parts both flags
            // keep whatever image they already had.
            string[] sLangArray = System.IO.Path.GetFileNameWithoutExtension(_clp.gs_sLastDicty).Split('-');
            if (sLangArray.Length >= 2)
            {
                #region flag
                // Each language name maps to a fixed index in imageListFlagsPNG, so the image list
                // order must match these indices (0 to 65). Equals is case-sensitive, so "English"
                // matches nothing. An unknown first language falls back to image 15 (the same as
                // english), and an unknown second language to image 12 (the same as czech).
                if (sLangArray[0].Equals("afrikaans")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[0];
                else if (sLangArray[0].Equals("albanian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[1];
                else if (sLangArray[0].Equals("arabic")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[2];
                else if (sLangArray[0].Equals("armenian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[3];
                else if (sLangArray[0].Equals("basque")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[4];
                else if (sLangArray[0].Equals("bengali")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[5];
                else if (sLangArray[0].Equals("bosnian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[6];
                else if (sLangArray[0].Equals("brazilian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[7];
                else if (sLangArray[0].Equals("breton")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[8];
                else if (sLangArray[0].Equals("bulgarian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[9];
                else if (sLangArray[0].Equals("catalan")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[10];
                else if (sLangArray[0].Equals("croatian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[11];
                else if (sLangArray[0].Equals("czech")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[12];
                else if (sLangArray[0].Equals("danish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[13];
                else if (sLangArray[0].Equals("dutch")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[14];
                else if (sLangArray[0].Equals("english")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[15];
                else if (sLangArray[0].Equals("esperanto")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[16];
                else if (sLangArray[0].Equals("estonian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[17];
                else if (sLangArray[0].Equals("faroese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[18];
                else if (sLangArray[0].Equals("finnish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[19];
                else if (sLangArray[0].Equals("french")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[20];
                else if (sLangArray[0].Equals("frisian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[21];
                else if (sLangArray[0].Equals("galician")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[22];
                else if (sLangArray[0].Equals("georgian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[23];
                else if (sLangArray[0].Equals("german")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[24];
                else if (sLangArray[0].Equals("greek")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[25];
                else if (sLangArray[0].Equals("hebrew")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[26];
                else if (sLangArray[0].Equals("hindi")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[27];
                else if (sLangArray[0].Equals("hungarian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[28];
                else if (sLangArray[0].Equals("chinese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[29];
                else if (sLangArray[0].Equals("icelandic")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[30];
                else if (sLangArray[0].Equals("indonesian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[31];
                else if (sLangArray[0].Equals("interlingua")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[32];
                else if (sLangArray[0].Equals("irish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[33];
                else if (sLangArray[0].Equals("italian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[34];
                else if (sLangArray[0].Equals("japanese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[35];
                else if (sLangArray[0].Equals("japanese_romaji")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[36];
                else if (sLangArray[0].Equals("korean")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[37];
                else if (sLangArray[0].Equals("latin")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[38];
                else if (sLangArray[0].Equals("latvian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[39];
                else if (sLangArray[0].Equals("lithuanian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[40];
                else if (sLangArray[0].Equals("macedonian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[41];
                else if (sLangArray[0].Equals("maltese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[42];
                else if (sLangArray[0].Equals("mongolian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[43];
                else if (sLangArray[0].Equals("nepali")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[44];
                else if (sLangArray[0].Equals("norwegian_bokmal")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[45];
                else if (sLangArray[0].Equals("norwegian_nynorsk")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[46];
                else if (sLangArray[0].Equals("papiamento")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[47];
                else if (sLangArray[0].Equals("persian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[48];
                else if (sLangArray[0].Equals("polish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[49];
                else if (sLangArray[0].Equals("portuguese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[50];
                else if (sLangArray[0].Equals("romanian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[51];
                else if (sLangArray[0].Equals("russian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[52];
                else if (sLangArray[0].Equals("serbian")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[53];
                else if (sLangArray[0].Equals("slovak")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[54];
                else if (sLangArray[0].Equals("slovene")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[55];
                else if (sLangArray[0].Equals("spanish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[56];
                else if (sLangArray[0].Equals("swahili")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[57];
                else if (sLangArray[0].Equals("swedish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[58];
                else if (sLangArray[0].Equals("tagalog")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[59];
                else if (sLangArray[0].Equals("tamil")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[60];
                else if (sLangArray[0].Equals("telugu")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[61];
                else if (sLangArray[0].Equals("thai")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[62];
                else if (sLangArray[0].Equals("turkish")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[63];
                else if (sLangArray[0].Equals("vietnamese")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[64];
                else if (sLangArray[0].Equals("welsh")) pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[65];
                else pictureBoxFirstFlag.BackgroundImage = imageListFlagsPNG.Images[15];

                // nastav vlajku 2
                if (sLangArray[1].Equals("afrikaans")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[0];
                else if (sLangArray[1].Equals("albanian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[1];
                else if (sLangArray[1].Equals("arabic")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[2];
                else if (sLangArray[1].Equals("armenian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[3];
                else if (sLangArray[1].Equals("basque")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[4];
                else if (sLangArray[1].Equals("bengali")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[5];
                else if (sLangArray[1].Equals("bosnian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[6];
                else if (sLangArray[1].Equals("brazilian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[7];
                else if (sLangArray[1].Equals("breton")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[8];
                else if (sLangArray[1].Equals("bulgarian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[9];
                else if (sLangArray[1].Equals("catalan")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[10];
                else if (sLangArray[1].Equals("croatian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[11];
                else if (sLangArray[1].Equals("czech")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[12];
                else if (sLangArray[1].Equals("danish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[13];
                else if (sLangArray[1].Equals("dutch")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[14];
                else if (sLangArray[1].Equals("english")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[15];
                else if (sLangArray[1].Equals("esperanto")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[16];
                else if (sLangArray[1].Equals("estonian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[17];
                else if (sLangArray[1].Equals("faroese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[18];
                else if (sLangArray[1].Equals("finnish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[19];
                else if (sLangArray[1].Equals("french")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[20];
                else if (sLangArray[1].Equals("frisian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[21];
                else if (sLangArray[1].Equals("galician")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[22];
                else if (sLangArray[1].Equals("georgian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[23];
                else if (sLangArray[1].Equals("german")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[24];
                else if (sLangArray[1].Equals("greek")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[25];
                else if (sLangArray[1].Equals("hebrew")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[26];
                else if (sLangArray[1].Equals("hindi")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[27];
                else if (sLangArray[1].Equals("hungarian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[28];
                else if (sLangArray[1].Equals("chinese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[29];
                else if (sLangArray[1].Equals("icelandic")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[30];
                else if (sLangArray[1].Equals("indonesian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[31];
                else if (sLangArray[1].Equals("interlingua")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[32];
                else if (sLangArray[1].Equals("irish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[33];
                else if (sLangArray[1].Equals("italian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[34];
                else if (sLangArray[1].Equals("japanese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[35];
                else if (sLangArray[1].Equals("japanese_romaji")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[36];
                else if (sLangArray[1].Equals("korean")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[37];
                else if (sLangArray[1].Equals("latin")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[38];
                else if (sLangArray[1].Equals("latvian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[39];
                else if (sLangArray[1].Equals("lithuanian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[40];
                else if (sLangArray[1].Equals("macedonian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[41];
                else if (sLangArray[1].Equals("maltese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[42];
                else if (sLangArray[1].Equals("mongolian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[43];
                else if (sLangArray[1].Equals("nepali")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[44];
                else if (sLangArray[1].Equals("norwegian_bokmal")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[45];
                else if (sLangArray[1].Equals("norwegian_nynorsk")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[46];
                else if (sLangArray[1].Equals("papiamento")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[47];
                else if (sLangArray[1].Equals("persian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[48];
                else if (sLangArray[1].Equals("polish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[49];
                else if (sLangArray[1].Equals("portuguese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[50];
                else if (sLangArray[1].Equals("romanian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[51];
                else if (sLangArray[1].Equals("russian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[52];
                else if (sLangArray[1].Equals("serbian")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[53];
                else if (sLangArray[1].Equals("slovak")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[54];
                else if (sLangArray[1].Equals("slovene")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[55];
                else if (sLangArray[1].Equals("spanish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[56];
                else if (sLangArray[1].Equals("swahili")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[57];
                else if (sLangArray[1].Equals("swedish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[58];
                else if (sLangArray[1].Equals("tagalog")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[59];
                else if (sLangArray[1].Equals("tamil")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[60];
                else if (sLangArray[1].Equals("telugu")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[61];
                else if (sLangArray[1].Equals("thai")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[62];
                else if (sLangArray[1].Equals("turkish")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[63];
                else if (sLangArray[1].Equals("vietnamese")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[64];
                else if (sLangArray[1].Equals("welsh")) pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[65];
                else pictureBoxSecondFlag.BackgroundImage = imageListFlagsPNG.Images[12];
                #endregion
            }
            // The method returns true on every path; callers get no failure signal from it.
            return true;
        }

        /// <summary>
        /// Strips leading and trailing space characters only, not tabs or other whitespace. An
        /// empty input comes back unchanged, and an input made only of spaces comes back as a
        /// single " " rather than empty. Example: "  ab " gives "ab", and "   " gives " ".
        /// </summary>
        private string RemoveFc(string stF)
        {
            if (stF.Length > 0)
            {
                #region odstranit mezery na zacatku
                // stF[0] is read before the Length test in the condition, so the loop depends on
                // the inner return to stop before the string becomes empty.
                while ((stF[0] == ' ') && (stF.Length > 0))
                {
                    stF = stF.Remove(0, 1);

                    if (stF.Length == 0)
                    {
                        return stF = " "; //ponechame jen jednu volnou buňku
                        
                    }
                }
                #endregion

                #region odstranit mezery na konci 
                // x tracks the current length so that x - 1 always indexes the last character
                // after each removal.
                int x = stF.Length; //delka slova

                // This loop only starts on a non-empty string whose first character is not a
                // space, so trailing spaces are removed one at a time from the end.
                while ((stF[x - 1] == ' ') && (stF.Length > 0))
                {
                    stF = stF.Remove(x - 1, 1);
                    x = stF.Length;

                    if (stF.Length == 0)
                    {
                        return stF = " "; //ponechame jen jednu volnou buňku
                    }
                }
                #endregion
            }
            return stF;
        }

        /// <summary>
        /// Sorts the foreign list by key, ignoring case, then removes pairs that are identical in
        /// both key and value (KeyValuePair equality) when the copy lies within the next ten
        /// positions. Copies further away, for example behind many pairs that share the key but
        /// differ in value, are kept. The result is merged into the native list, so this must run
        /// before findFC searches the native list.
        /// </summary>
        private void DuplicityRemover()
        {
            _clp.getsetListSortStrangeWords.Sort(CompareKVPByKey);

            KeyValuePair<string, string> cWord = new KeyValuePair<string, string>();

            for (int i = 0; i < _clp.getsetListSortStrangeWords.Count; i++)
            {
                // Counted on every pass, including passes repeated after a removal.
                nCountCycles_G++;   //zviseno pro zobrazeni

                int nIndex = 0;
                cWord = _clp.getsetListSortStrangeWords[i];
                // Maximum number of following entries searched for a copy of the current pair.
                int nSizeSearch = 10;

                // List.IndexOf(item, index, count) needs index + count <= Count. Here i + 1 + 10
                // <= Count holds, so the full window of ten fits.
                if (nSizeSearch + i < _clp.getsetListSortStrangeWords.Count)
                {
                    nIndex = _clp.getsetListSortStrangeWords.IndexOf(cWord, i + 1, nSizeSearch);

                }
                else
                {
                    // Near the end the window shrinks to the entries left after i. Example: Count
                    // 15, i 12 gives 2. On the last entry it is 0, so no search is made and nIndex
                    // becomes -1.
                    nSizeSearch = _clp.getsetListSortStrangeWords.Count - 1 - i;

                    if (nSizeSearch > 0)
                        nIndex = _clp.getsetListSortStrangeWords.IndexOf(cWord, i + 1, nSizeSearch);
                    else nIndex = -1;
                }

                // IndexOf returns either a position of at least i + 1 or -1, so this test means a
                // copy was found.
                if (nIndex > i)
                {
                    _clp.getsetListSortStrangeWords.RemoveRange(nIndex, 1);

                    nIndex = _clp.getsetListSortStrangeWords.IndexOf(_clp.getsetListSortStrangeWords[i], i + 1, nSizeSearch - 1);


                    // Stepping i back makes the for loop check the same entry again, so a third
                    // copy inside the new window is also removed.
                    i--;
                }

            }

            // seradim databazi a pridam slova co nema nej
            _clp.getsetListSortYourWords.AddRange(_clp.getsetListSortStrangeWords);
            // Every remaining foreign pair is appended, and the combined list is sorted by Value
            // ignoring case, the order findFC relies on when it scans the native text against
            // Values.
            _clp.getsetListSortYourWords.Sort(CompareKVPByValue);
        }

        // vrati list<string> z po sobe jduciho slova oddelenyho ch
        private List<string> divideString(string stKey, char ch)
        {
            // Splits stKey on ch, trims each piece and drops empty pieces. Example: "a, b,,c" with
            // ',' gives ["a", "b", "c"]. An empty input gives an empty list, and an input without
            // ch gives the trimmed whole string if it is not empty.
            List<string> listDivideds = new List<string>();
            int delka = stKey.Length;

            if (delka > 0)
            {
                // z is the position of the first separator; the text before it is the first piece.
                int z = stKey.IndexOf(ch);                  // hleda funciton word

                if (z != -1)
                {
                    string stFirstW = stKey.Substring(0, z);               // uloz prvni slovo
                    stFirstW = stFirstW.Trim();

                    if (stFirstW.Length != 0) listDivideds.Add(stFirstW);       // pridej prvni slovo do listu 

                    while (z != -1)
                    {
                        // Looks for the next separator after z; the piece between the two
                        // separators is taken next.
                        int t = stKey.IndexOf(ch, z + 1);       // hleda dalsi ch v celem textu
                        if (t != -1)
                        {
                            stFirstW = stKey.Substring(z + 1, t - z - 1);  // uloz dalsi slovo do stringu 
                            stFirstW = stFirstW.Trim();

                            if (stFirstW.Length != 0) listDivideds.Add(stFirstW);       // pridej slovo do listu 
                            z = t;                                      // spust dalsi vnejsi cyklus .. prohlizej dalsi slovo
                        }
                        else
                        {
                            // No further separator: the rest of the string after z is the last
                            // piece.
                            stFirstW = stKey.Substring(z + 1, delka - z - 1); // proved dosud nezjistene slovo na konci
                            stFirstW = stFirstW.Trim();

                            if (stFirstW.Length != 0) listDivideds.Add(stFirstW);       // pridej posledni slovo do listu 
                            // t is -1 here, so assigning it to z ends the loop.
                            z = t;                                      // zaridi ukonceni hledaciho cyklu
                        }
                    }
                }
                else
                {
                    stKey = stKey.Trim();
                    if (stKey.Length != 0) listDivideds.Add(stKey);           // pokud retezec neobsahuje mezeru ponech ho   
                }
            }

            return listDivideds;
        }

        /// <summary>
        /// Uses the current culture and ignores case, so the sort order depends on the thread
        /// culture. findFC compares with the same rule, so its scan stays consistent with lists
        /// sorted by these comparers.
        /// </summary>
        static int CompareKVPByKey(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
        {
            return string.Compare(x.Key, y.Key, StringComparison.CurrentCultureIgnoreCase);
        }

        static int CompareKVPByValue(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
        {
            return string.Compare(x.Value, y.Value, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Marks the native side as active, so findFC reads txbEntryCZ and compares against Values.
        /// With spell checking on, only an exact match in listFileWords moves the display.
        /// </summary>
        private void txtbVstupNas_TextChanged(object sender, EventArgs e)
        {
            _clp.gs_bNaplnTxboxyCesky = true;

            if (!bKontrolaPravopisu_G)
                findFC(_clp.getsetListSortYourWords);
            else if (bKontrolaPravopisu_G)
            {
                // IndexOf uses exact, case-sensitive equality. When nothing matches, nothing is
                // filled.
                int z = listFileWords.IndexOf(txbEntryCZ.Text, 0);
                if (z != -1) fillTextBoxs(z);
            }


        }

        /// <summary>
        /// Marks the foreign side as active, so findFC compares richEntryENG against Keys. With
        /// spell checking on, typing here does nothing else.
        /// </summary>
        private void txbEnterENG_TextChanged(object sender, EventArgs e)
        {
            _clp.gs_bNaplnTxboxyCesky = false;

            if (!bKontrolaPravopisu_G)
                findFC(_clp.getsetListSortStrangeWords);
        }

        // scany v obou clistech a vypisuje to
        private void findFC(List<KeyValuePair<string, string>> listFc)
        {
            // Scans the list from the start and assumes it is sorted, ignoring case, on the field
            // being compared. An exact match is shown at once. Otherwise the scan stops at the
            // first entry that compares greater (result -1), and the last smaller entry is shown.
            // Example: keys "apple", "bag", "cat" with "bat" typed: apple gives 1 (lastI 0), bag
            // gives 1 (lastI 1), cat gives -1 and stops, so fillTextBoxs(1) shows "bag".
            int nResult = 0, i = 0;
            int lastI = 0;

            // vyber si cesky nebo anglcky text
            string vypis;
            // gs_bNaplnTxboxyCesky is set by the text-changed handlers and decides which box is
            // read and whether Key or Value is compared.
            if (!_clp.gs_bNaplnTxboxyCesky)
                vypis = richEntryENG.Text;
            else
                vypis = txbEntryCZ.Text;

            while ((nResult != -1) && (listFc.Count > i))
            {
                // i is incremented inside the index, so afterwards i - 1 is the position just
                // compared.
                if (!_clp.gs_bNaplnTxboxyCesky)
                    nResult = string.Compare(vypis, listFc[i++].Key, StringComparison.CurrentCultureIgnoreCase);
                else
                    nResult = string.Compare(vypis, listFc[i++].Value, StringComparison.CurrentCultureIgnoreCase);

                // lastI holds the latest entry that sorts before the typed text. If the text sorts
                // before every entry, or the list is empty, it stays 0 and entry 0 is shown.
                if (nResult == 1) { lastI = i - 1; }

                if (nResult == 0)        //slovo nalezeno
                {
                    fillTextBoxs(i - 1);
                    return;
                }
            }

            fillTextBoxs(lastI);
        }
        
        // vraci string, nevyuzivam to
        private string FindFc()
        {
            int i = 0;
            string t = "";

            // Starts at any value other than -1 so the scan loop is entered; it is reset for every
            // term at the end of the loop.
            int e = 8;
            foreach (string term in listTranslation_G)
            {
                bool konecVety = false;
                string konecVety2 = ".", konecTerm = term;
                int delka = konecTerm.Length;

                if (delka > 0)
                {
                    // pokud posledni znak je interpunkce, oddelime ji od slova
                    if ((konecTerm[delka - 1] == '.') || (konecTerm[delka - 1] == ',') ||
                        (konecTerm[delka - 1] == ';') || (konecTerm[delka - 1] == '?') ||
                        (konecTerm[delka - 1] == '!'))
                    {
                        // Sentence-ending marks (. ? ! ;) are written back followed by a line
                        // break, and a comma without one. Example: "dog." becomes the term "dog"
                        // with the suffix ".\n".
                        if ((konecTerm[delka - 1] == '.') || (konecTerm[delka - 1] == '?') ||
                        (konecTerm[delka - 1] == '!') || (konecTerm[delka - 1] == ';'))
                            konecVety2 = konecTerm[delka - 1] + "\n";
                        else
                            konecVety2 = konecTerm[delka - 1] + "";

                        konecTerm = konecTerm.Substring(0, delka - 1);
                        konecVety = true;
                    }
                }
                else
                {
                    continue;  //preskoc prazdny radek
                }

                while ((e != -1) && (_clp.getsetListSortStrangeWords.Count > i))
                {
                    // A case-sensitive comparison is tried first; only when it is not equal does
                    // the case-insensitive result decide the match and the order.
                    e = string.Compare(konecTerm, _clp.getsetListSortStrangeWords[i].Key, StringComparison.CurrentCulture);
                    if (e != 0)
                        e = string.Compare(konecTerm, _clp.getsetListSortStrangeWords[i].Key, StringComparison.CurrentCultureIgnoreCase);

                    // pokud dojde k prekroceni
                    if (e == -1)        //slovo nenalezeno, pokusime se najit dalsi slovo ze seznamu, ktere je alespon podobne
                    {
                        if (i > 0)
                        {
                            t = " " + _clp.getsetListSortStrangeWords[i - 1].Value + "(" + konecTerm + ")";
                            // Font and colour are set before SelectedText is assigned, so the
                            // inserted text takes this style.
                            richDolni.SelectionFont = new Font(richDolni.SelectionFont, FontStyle.Underline);
                            richDolni.SelectionColor = Color.FromKnownColor(KnownColor.Red);
                            if (konecVety) t += konecVety2;
                            richDolni.SelectedText = t;
                            konecVety = false;
                        }
                        else
                        {
                            if (i > 0)
                                t = " " + _clp.getsetListSortStrangeWords[i - 1].Value + "(" + konecTerm + ")";
                            else
                                t = "(" + konecTerm + ")";

                            richDolni.SelectionFont = new Font(richDolni.SelectionFont, FontStyle.Underline);
                            richDolni.SelectionColor = Color.FromKnownColor(KnownColor.Red);
                            if (konecVety) t += konecVety2;
                            richDolni.SelectedText = t;
                            konecVety = false;
                        }
                        break;
                    }
                    if (e == 0)        //slovo nanalezeno 
                    {
                        // Exact match: only the translation is written, followed by the split-off
                        // punctuation if there was any.
                        t = " " + _clp.getsetListSortStrangeWords[i].Value;
                        richDolni.SelectionFont = new Font(richDolni.SelectionFont, FontStyle.Regular);
                        richDolni.SelectionColor = Color.FromKnownColor(KnownColor.Green);
                        if (konecVety) t += konecVety2;
                        richDolni.SelectedText = t;
                        konecVety = false;
                        break;
                    }
                    i++;
                }
                    // Both i and e are reset, so each term is scanned from the beginning of the
                    // list.
                    i = 0;
                    e = 8;
            }
            return t;
        }

        // naplni list dvojicemi slov, ktere obsahuji zadany text
        private void findFullTxt(List<KeyValuePair<string, string>> listFc)
        {
            // Rebuilds getsetListFull with every pair whose Key (foreign mode) or Value (native
            // mode) contains the typed text, comparing in lower case and keeping list order. An
            // empty search text matches every pair, because Contains("") is true.
            int i = 0;

            // Cleared first, so results from an earlier search never remain.
            _clp.getsetListFull.Clear();
            if (bCiziFullTextClick_G)
            {

                string retezec = richEntryENG.Text;
                retezec = retezec.ToLower();

                while (listFc.Count > i)
                {
                    string retezec2 = listFc[i].Key.ToLower();

                    if (retezec2.Contains(retezec))
                    {
                        KeyValuePair<string, string> kvPair = new KeyValuePair<string, string>(listFc[i].Key, listFc[i].Value);
                        _clp.getsetListFull.Add(kvPair);
                    }
                    i++;
                }
            }
            else
            {
                string retezec = txbEntryCZ.Text;
                retezec = retezec.ToLower();
                while (listFc.Count > i)
                {
                    string retezec2 = listFc[i].Value.ToLower();

                    if (retezec2.Contains(retezec))
                    {
                        KeyValuePair<string, string> kvPair = new KeyValuePair<string, string>(listFc[i].Key, listFc[i].Value);
                        _clp.getsetListFull.Add(kvPair);
                    }
                    i++;
                }
            }
            // The foreign-mode flag is reset after each search, so the next call uses the native
            // side unless the flag is set again.
            bCiziFullTextClick_G = false;
        }

        /// <summary>
        /// A positive Delta (wheel moved up) asks for the entry before nIndexMain, and a negative
        /// or zero Delta asks for the next one. Moving forward is allowed only while Count &gt;
        /// nIndexMain + 6. Example: with 10 pairs, a position of 3 can advance (10 &gt; 9), but a
        /// position of 4 cannot (10 &gt; 10 is false).
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            bool bDown = e.Delta > 0;

            // Already at the first entry, so scrolling up does nothing.
            if ((nIndexMain == 0) && bDown) return;

            if ((nIndexMain > 0) && bDown)
                fillTextBoxs(nIndexMain - 1);

            if ((!bDown) && (_clp.getsetListSortYourWords.Count > nIndexMain + 6))
            {
                fillTextBoxs(nIndexMain + 1);
            }
        }

        private void OnMouseMy(object sender, MouseEventArgs e)
        {
            // Only sets bMouseUp; nothing else here reacts to this event.
            bMouseUp = true;
        }

        protected void OnMouseDown(object sender, MouseEventArgs e)
        {
            Type ObjType = sender.GetType();
            IntPtr p = btnUpOne.Handle;
        }
    }
}
