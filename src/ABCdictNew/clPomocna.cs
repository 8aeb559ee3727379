/*
 * Loads bilingual word lists from tab-separated text files into two shared static lists, and
 * builds a language menu from a dictionary directory. menuIemsFromDirFC turns file names such as
 * "english-czech.txt" into one menu item per language, each with a flag image and with sub-items
 * for the files. Clicking a sub-item runs czechToolStripMenuItem_Click, which loads that file
 * through NacteniLekceDoListuFC, sorts one list by key and the other by value, and records the
 * file name and a matching eDatabase value. Most state lives in static fields behind instance
 * properties, so every clPomocna instance sees the same lists and flags; position, size, screen
 * size, eDat and the tab flag are kept per instance. Small helper classes at the end hold a
 * progress number and an abort flag, and open FormTranslation on the current thread or on a new
 * one.
 */
using ABCdictNew;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ABCdictNew
{
    /// <summary>
    /// A Form subclass that serves here mainly as a holder of shared dictionary state and static
    /// loading helpers. The static clp holds the instance whose eDat the menu click handler writes.
    /// </summary>
    public class clPomocna : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created lazily by czechToolStripMenuItem_Click when still null, so it stays null until
        /// the first dictionary sub-item is clicked.
        /// </summary>
        public static clPomocna clp = null;
        /// <summary>
        /// Classifies the loaded dictionary. czechToolStripMenuItem_Click assigns only engCzech,
        /// engSlovak, gerCzech, italCzech, latinCzech, croatianCzech or othersDictionary, choosing
        /// by substrings of the file name.
        /// </summary>
        public enum eDatabase 
        { 
            engCzech, 
            engSlovak, 
            gerCzech, 
            gerSlovak, 
            rusCzech, 
            rusSlovak, 
            francCzech, 
            francSlovak, 
            espCzech, 
            espSlovak, 
            italCzech, 
            italSlovak,
            latinCzech,
            croatianCzech,
            croatianSlovak,
            othersDictionary 
        };
        #region var

        private static bool _bMinimAppToTray = false;
        /// <summary>
        /// Text of the last menu item that loaded successfully. A click with the same text skips
        /// reloading. It is updated only after a successful load, so a failed file is tried again
        /// on the next click; because it starts empty, the first click always loads.
        /// </summary>
        private static String _sLastDicty = "";        
        /// <summary>
        /// Set to true after each load by the click handler and by fillingLists; the shown code
        /// never sets it back to false.
        /// </summary>
        private static bool _bNewDictionary = false;
        private static bool _bFirstStartOfDictionary = true;

        private static bool _bDictionaryMinimized=false;
        private static bool _bDictionaryClosed = true;
        private static bool _bNaplnTxboxyCesky = false;
        /// <summary>
        /// Instance field, unlike most fields here, so the value seen depends on which instance is
        /// read; the click handler writes it on clp.
        /// </summary>
        private eDatabase eDat = eDatabase.engCzech;

        /// <summary>
        /// Location, size and screen dimensions are per-instance fields; in the shown code they are
        /// touched only through their properties.
        /// </summary>
        private System.Drawing.Point _pThisLocation;
        private System.Drawing.Size _ThisSize;
        private int _nScreenWidth;
        private int _nSreenHeight;

        private static bool _bUkoncenSlovnik = false;
        private static string _sSlovoZeSlovniku = "";

        /// <summary>
        /// Seznam kde první slovo v kmenářeku je zde jako první. V druhé listu je druhé slovo zde jako druhé.
        /// </summary>
        private static List<KeyValuePair<String, String>> _listFullText = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Receives exactly the same pairs as _listSortStrangeWords. The loaders sort this list by
        /// Value and the other by Key, so each list is ordered by its own side of the pair.
        /// </summary>
        private static List<KeyValuePair<String, String>> _listSortYourWords = new List<KeyValuePair<string, string>>();
        private static List<KeyValuePair<String, String>> _listSortStrangeWords = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Proniná důležité pro scrool event v dataGridView
        /// </summary>
        private bool _bJeSlovnikTab = true; // zda je tab vybrán
        private static string _sJazykComboboxu="";

        /// <summary>
        /// Tohle je proměnná nesloužící k replikaci! Je to proměnná pro UC dataGridView_MouseWheel, pro zrychlení jeho reakce při nastavovaní vysky
        /// </summary>
        private static int _nHodnotaAltu = 0;

        /// <summary>
        /// Proměnné pro psaní, mazání textu u znaků
        /// </summary>
        private static bool _bNewSymbol = false;
        private static String _sSymbol = "";

        /// <summary>
        /// proměnná může sloužit jako seznam pro zkoušení
        /// </summary>
        private static ArrayList _arrList;

        /// <summary>
        /// Poslední dobry text.
        /// </summary>
        private static RichTextBox rich = new RichTextBox();
        /// <summary>
        /// Static cancel flag reached only through CancelPomocna; the shown code only stores and
        /// returns it.
        /// </summary>
        private static bool bCancelPomocna = false;
        #endregion

        #region get set

        /// <summary>
        /// Every gs_ property below is a plain pass-through with no checks. Those over static
        /// fields share their value across all clPomocna instances, while gs_eDat,
        /// gs_pThisLocation, gs_ThisSize, gs_nSreenWidth, gs_nSreenHeight and gs_bJeSlovnikTab are
        /// per instance.
        /// </summary>
        public bool gs_bMinimAppToTray
        {
            get { return _bMinimAppToTray; }
            set { _bMinimAppToTray = value; }
        }
        public string gs_sLastDicty
        {
            get { return _sLastDicty; }
            set { _sLastDicty = value; }
        }

        public eDatabase gs_eDat
        {
            get { return eDat; }
            set { eDat = value; }
        }

       public bool gs_bNewDictionary
        {
            get { return _bNewDictionary; }
            set { _bNewDictionary = value; }
        }
       public bool gs_bFirstStartOfDictionary
       {
           get { return _bFirstStartOfDictionary; }
           set { _bFirstStartOfDictionary = value; }
       }

       public bool gs_bDictionaryMinimized
       {
           get { return _bDictionaryMinimized; }
           set { _bDictionaryMinimized = value; }
       }
       
       public bool gs_bDictionaryClosed
       {
           get { return _bDictionaryClosed; }
           set { _bDictionaryClosed = value; }
       }

       public bool gs_bNaplnTxboxyCesky
       {
           get { return _bNaplnTxboxyCesky; }
           set { _bNaplnTxboxyCesky = value; }
       }

        public Point gs_pThisLocation
        {
            get { return _pThisLocation; }
            set { _pThisLocation = value; }
        }
        public Size gs_ThisSize
        {
            get { return _ThisSize; }
            set { _ThisSize = value; }
        }
        public int gs_nSreenWidth
        {
            get { return _nScreenWidth; }
            set { _nScreenWidth = value; }
        }
        public int gs_nSreenHeight
        {
            get { return _nSreenHeight; }
            set { _nSreenHeight = value; }
        }

       public bool gs_bJeSlovnikTab
       {
           get { return _bJeSlovnikTab; }
           set { _bJeSlovnikTab = value; }
       }

       public bool gs_bUkoncenSlovnik
       {
           get { return _bUkoncenSlovnik; }
           set { _bUkoncenSlovnik = value; }
       }
       public String gs_sSlovoZeSlovniku
       {
           get { return _sSlovoZeSlovniku; }
           set { _sSlovoZeSlovniku = value; }
       }
        /// <summary>
        /// The setters replace the static list reference itself. The static loaders then fill and
        /// sort the new list, while any reference obtained earlier keeps pointing at the old one.
        /// </summary>
        public List<KeyValuePair<String, String>> getsetListFull
        {
            get { return _listFullText; }
            set { _listFullText = value; }
        }
        public List<KeyValuePair<String, String>> getsetListSortYourWords
        {
            get { return _listSortYourWords; }
            set { _listSortYourWords = value; }
        }
        public List<KeyValuePair<String, String>> getsetListSortStrangeWords
        {
            get { return _listSortStrangeWords; }
            set { _listSortStrangeWords = value; }
        }
        public String gs_sJazykComboboxu
        {
            get { return _sJazykComboboxu; }
            set { _sJazykComboboxu = value; }
        }
        public int gs_nHodnotaAltu 
        {
            get{ return _nHodnotaAltu; }
            set{ _nHodnotaAltu = value; }
        }
        public bool gs_bNewSymbol
        {
            get { return _bNewSymbol; }           
            set { _bNewSymbol = value; }

        }

        public String gs_sSymbol
        {
            get { return _sSymbol; }            
            set { _sSymbol = value; }

        }
        /// <summary>
        /// Returns the static ArrayList, which is null until something assigns it.
        /// </summary>
        public ArrayList gs_arrList
        {
            get { return _arrList; }
            set { _arrList = value; }
        }

        #endregion


        /// <summary>
        /// Returns the shared static RichTextBox. Until setRichDolniPomocna is called, this is the
        /// box created by the field initializer.
        /// </summary>
        public static RichTextBox getRichPomocna()
        {
            return rich;
        }
        /// <summary>
        /// Replaces the shared reference with the caller's box, so every later getRichPomocna call
        /// returns that same control.
        /// </summary>
        public static void setRichDolniPomocna(ref RichTextBox richek) 
        {
            rich = richek; 
        }

        public static bool CancelPomocna
        {
            get{ return bCancelPomocna;}
            set{ bCancelPomocna = value;}
        }
        /// <summary>
        /// Appends pairs from tab-separated lines to both static lists without clearing them first.
        /// A line needs at least one tab, and only its first two columns are used. Each column is
        /// split on ';' and trimmed, and every left piece is paired with every right piece.
        /// Example: "a; b\tx;y" gives (a,x), (a,y), (b,x), (b,y). Returns true when it finishes;
        /// exceptions propagate to the caller.
        /// </summary>
        public static bool roztriditListNaSlova(List<string> listS)
        {
            try
            {
                KeyValuePair<string, string> kv;
                string[] slova;
                string[] pSlovaLevo, pSlovaPrava;
                foreach (string s in listS)
                {
                    slova = s.Split('\t');
                    // Lines with no tab produce a single element and are skipped entirely.
                    if (slova.Length > 1 )
                    {
                        pSlovaLevo = slova[0].Split(';');
                        pSlovaPrava = slova[1].Split(';');
                        foreach (string sL in pSlovaLevo)
                        {
                            string LeftS = sL.Trim();
                            foreach (string sP in pSlovaPrava)
                            {
                                string RightS = sP.Trim();
                                // Pairs whose trimmed left or right side is empty are dropped
                                // here, for example the piece coming from "a;;b" or from a
                                // trailing ';'.
                                if (LeftS != null && RightS != null)
                                {
                                    if (LeftS.Length > 0 && RightS.Length > 0)
                                    {
                                        kv = new KeyValuePair<String, String>(LeftS, RightS);
                                        // The same pair goes into both lists; each list is sorted
                                        // separately later, so their orders differ.
                                        _listSortStrangeWords.Add(kv);
                                        _listSortYourWords.Add(kv);
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { }
        }

        /// <summary>
        /// Click handler shared by every dictionary sub-item that menuSubItemCreateFC creates. The
        /// sender's text is a file name, which is opened under DATABAZE relative to the process's
        /// current directory. clp is created first because eDat, written below, is an instance
        /// field.
        /// </summary>
        public static void czechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (clp == null)
                clp = new clPomocna();
            
            // The backslash separator makes this path Windows-specific.
            String s = @"DATABAZE\" + ((ToolStripMenuItem)sender).Text.Trim();
            // Reloads only when a different file is chosen; clicking the current dictionary again
            // leaves the lists and flags unchanged.
            if (!((ToolStripMenuItem)sender).Text.Trim().Equals(_sLastDicty))
            {
                // On failure, NacteniLekceDoListuFC has already shown a message. If the file had
                // opened, the lists may be partly filled. _sLastDicty keeps the old name, so the
                // same item can be clicked again.
                if (!NacteniLekceDoListuFC(s))
                    return;
                
                // Both lists are sorted before _bNewDictionary is raised below, so the flag is
                // only set once both are ordered.
                _listSortStrangeWords.Sort(CompareKVPByKey);
                _listSortYourWords.Sort(CompareKVPByValue);
                
                _sLastDicty = ((ToolStripMenuItem)sender).Text.Trim();
                _bNewDictionary = true;
                // The first match wins, so the order matters. The two English files are matched by
                // full name, while any other name containing "german", "italian", "latin" or
                // "croatian" maps to the Czech variant. For example, "german-slovak.txt" gives
                // gerCzech, and "english-french.txt" falls to othersDictionary. Contains here is
                // case-sensitive.
                if (_sLastDicty.Contains("english-czech.txt")) clp.eDat = eDatabase.engCzech;
                else if (_sLastDicty.Contains("english-slovak.txt")) clp.eDat = eDatabase.engSlovak;
                else if (_sLastDicty.Contains("german")) clp.eDat = eDatabase.gerCzech;
                else if (_sLastDicty.Contains("italian")) clp.eDat = eDatabase.italCzech;
                else if (_sLastDicty.Contains("latin")) clp.eDat = eDatabase.latinCzech;
                else if (_sLastDicty.Contains("croatian")) clp.eDat = eDatabase.croatianCzech;
                else clp.eDat = eDatabase.othersDictionary;

            }


        }
        /// <summary>
        /// Alternative loader. It reads the file through CteniPomociStreamReaderuOdKrizku, sorts
        /// the lines and drops repeated lines, then has roztriditListNaSlova append the pairs to
        /// the just-cleared lists, and sorts both lists. It returns true whenever it finishes; read
        /// errors propagate out. The local classProgress receives 10, 0, 0 and 100 as stages, and
        /// because its counter is static, these values are visible through any classProgress
        /// instance.
        /// </summary>
        private bool fillingLists(string root)
        {
            classProgress clPr = new classProgress();
            clPr.setProgressPlneniListu(10);
            getsetListSortYourWords.Clear();
            getsetListSortStrangeWords.Clear();
            
            string currentDir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory is only checked for being empty; that just shows a message and the
            // method continues, with root used as given.
            if (0 == currentDir.Length)
            {
                MessageBox.Show("Is file in DATABAZE directory?");
            }
            List<String> listSortOut = new List<string>();
            // This call does not catch errors, so a missing file ends fillingLists with an
            // exception before the progress is reset.
            List<String> listS = CteniPomociStreamReaderuOdKrizku(root);
            // The loop below compares each line only with the previous one, so it relies on this
            // sort placing identical lines next to each other. Example: "b","a","b" sorts to
            // "a","b","b", and the loop keeps "a","b".
            listS.Sort();
            string current = ""; // pomocný sting
            string tempS; // pomocný sting
            foreach (string s in listS)
            {
                tempS = s;
                if (!tempS.Equals(current)) listSortOut.Add(tempS);
                current = tempS;
            }
            listS.Clear();
            clPr.setProgressPlneniListu(0);
            // The bool result is ignored; the pairs are appended to the lists cleared at the top
            // of this method.
            roztriditListNaSlova(listSortOut);
            listSortOut.Clear();
            getsetListSortStrangeWords.Sort(CompareKVPByKey);
            clPr.setProgressPlneniListu(0);
            getsetListSortYourWords.Sort(CompareKVPByValue);
            clPr.setProgressPlneniListu(100);
            _bNewDictionary = true;
            return true;
        }
        /// <summary>
        /// Both comparers ignore case under the current culture, so "Apple" and "apple" compare
        /// equal. List.Sort is not stable, so the relative order of such equal entries is not
        /// defined.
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
        /// Loads one dictionary file into both static lists. It clears them only after the file has
        /// opened, so a missing file leaves the previous dictionary in place. Empty lines and lines
        /// starting with '#' are skipped, and the rest is split like roztriditListNaSlova, except
        /// that empty trimmed pieces are kept: "a;\tx" yields (a,x) and ("",x). Any exception is
        /// shown in a message box and reported by returning false. The lists are not sorted here.
        /// </summary>
        public static bool NacteniLekceDoListuFC(String sPath)
        {
            Stream sr = null;
            try
            {
                String sLine;
                KeyValuePair<String, String> kvUkolFC;
                string[] slova;
                string[] pSlovaLevo, pSlovaPrava;
                // FileMode.Open throws if the file does not exist; the catch below turns that into
                // a false result.
                sr = new FileStream(sPath, FileMode.Open);
                _listSortStrangeWords.Clear();
                _listSortYourWords.Clear();
                TextReader txr = new StreamReader(sr, System.Text.Encoding.UTF8);
                while ((sLine = txr.ReadLine()) != null)
                {
                    if (sLine.Length > 0)
                    {
                        // Comment lines are skipped anywhere in the file here, unlike
                        // CteniPomociStreamReaderuOdKrizku, which skips them only near the start.
                        if (!sLine[0].Equals('#'))
                        {
                            slova = sLine.Split('\t');
                            if (slova.Length > 1)
                            {
                                pSlovaLevo = slova[0].Split(';');
                                pSlovaPrava = slova[1].Split(';');
                                foreach (string pSL in pSlovaLevo)
                                {
                                    string LeftS = pSL.Trim();
                                    foreach (string pSP in pSlovaPrava)
                                    {
                                        string RightS = pSP.Trim();
                                        kvUkolFC = new KeyValuePair<String, String>(LeftS, RightS);
                                        _listSortStrangeWords.Add(kvUkolFC);
                                        _listSortYourWords.Add(kvUkolFC);                                      
                                    }
                                }
                            }
                        }
                    }
                }
                sr.Close();  
                return true;
            }
            catch (Exception err)
            {
                // Only the method name and the exception message are shown, not the stack trace.
                MessageBox.Show("NacteniLekceDoListuFC \n" + err.Message);
            }
            finally { }
            return false;
           
        }

        /// <summary>
        /// Returns every non-empty line of a UTF-8 file except '#' comment lines near the start.
        /// The finally block closes the stream whether or not reading succeeds, and open or read
        /// errors are rethrown to the caller.
        /// </summary>
        public static List<String> CteniPomociStreamReaderuOdKrizku(string sPathFile)
        {
            List<string> listPom = new List<string>();
            Stream sr = null;
            try
            {
                sr = new FileStream(sPathFile, FileMode.Open);
                TextReader txr = new StreamReader(sr, System.Text.Encoding.UTF8);
                String sPom;
                // nLine counts empty and kept lines but not skipped comment lines, because
                // continue jumps past the increment. '#' lines are therefore dropped until 100
                // other lines have been counted, after which they are returned as data. Example:
                // 100 word lines followed by "#x" keeps "#x".
                int nLine = 0;
                while ((sPom = txr.ReadLine()) != null)
                {
                    if (sPom.Length > 0)
                    {
                        if (nLine < 100 && sPom[0].Equals('#'))
                        {
                            continue;
                            
                        }
				        listPom.Add(sPom);
				    }
                    nLine++;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
            return listPom;
        }
        #region slovnikFullMenu
        /// <summary>
        /// Builds a two-level language menu from the files in sPath. A file name containing '-'
        /// contributes its part before the first '-' and its second part up to the first '.', so
        /// "english-czech.txt" gives "english" and "czech". Each distinct token becomes a top-level
        /// item, and every file whose name contains that token becomes a sub-item of it, so a pair
        /// file appears under both of its languages.
        /// </summary>
        public static void menuIemsFromDirFC(string sPath, ToolStripMenuItem toolStripMenuItem, System.Windows.Forms.ImageList imageListFlagsPNG)
        {
            DirectoryInfo d = new DirectoryInfo(sPath);

            FileInfo[] Files = d.GetFiles();
            List<String> listStrng = new List<String>();


            foreach (FileInfo file in Files)
            {
                String nameS = file.Name;
                string[] nameParts = nameS.Split('-');
                if (nameParts != null)
                {
                    // Names without '-' add no tokens.
                    if (nameParts.Length < 2) continue;
                    if (!listStrng.Contains(nameParts[0])) listStrng.Add(nameParts[0]);
                    string[] endFile = nameParts[1].Split('.');
                    if (endFile != null)
                    {
                        if (endFile.Length > 0)
                            if (!listStrng.Contains(endFile[0])) listStrng.Add(endFile[0]);
                    }
                }
            }

            // Items are appended in the order in which tokens were first met in the GetFiles
            // result, and GetFiles does not guarantee any order.
            foreach (String s in listStrng)
            {
                toolStripMenuItem.DropDownItems.Add(menuItemCreateFC(s, imageListFlagsPNG));
            }

            // This loop casts every drop-down item of toolStripMenuItem, including any added
            // before this call, to ToolStripMenuItem, so that menu must contain only such items.
            foreach (ToolStripMenuItem item in toolStripMenuItem.DropDownItems)
            {
                if (listStrng.Contains(item.Name))
                {
                    foreach (FileInfo file in Files)
                    {
                        // Matching is by case-sensitive substring, so a token also picks up files
                        // that merely contain it. For example, "japanese" also matches a
                        // "japanese_romaji-..." file, and a file without '-', such as
                        // "english.txt", still becomes a sub-item of "english".
                        if (file.Name.Contains(item.Name))
                        {
                            ToolStripMenuItem subItem = menuSubItemCreateFC(item.Name, file.Name, imageListFlagsPNG);
                            if (subItem != null)
                                item.DropDownItems.Add(subItem);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Creates a top-level item whose Name and Text are the token, with a flag chosen from the
        /// token's prefix.
        /// </summary>
        private static ToolStripMenuItem menuItemCreateFC(String s, System.Windows.Forms.ImageList imageListFlagsPNG)
        {
            ToolStripMenuItem toolItem = new ToolStripMenuItem();
            toolItem.Name = s;
            toolItem.Size = new System.Drawing.Size(152, 22);
            toolItem.Text = s;
            if (s.Length >= 0)
            {
                // Prefix checks run top to bottom and stop at the first hit, so "japanese_romaji"
                // must stay before "japanese", which would also match it. The checks are
                // case-sensitive, and any unmatched token gets image 0, the same image as
                // "afrikaans". The image list needs at least 66 images for every branch to work.
                if (s.StartsWith("afrikaans"))
                    toolItem.Image = imageListFlagsPNG.Images[0];
                else if (s.StartsWith("albanian"))
                    toolItem.Image = imageListFlagsPNG.Images[1];
                else if (s.StartsWith("arabic"))           
                    toolItem.Image = imageListFlagsPNG.Images[2];
                else if (s.StartsWith("armenian"))
                    toolItem.Image = imageListFlagsPNG.Images[3];
                else if (s.StartsWith("basque"))
                    toolItem.Image = imageListFlagsPNG.Images[4];
                else if (s.StartsWith("bengali"))
                    toolItem.Image = imageListFlagsPNG.Images[5];
                else if (s.StartsWith("bosnian"))
                    toolItem.Image = imageListFlagsPNG.Images[6];
                else if (s.StartsWith("brazilian"))
                    toolItem.Image = imageListFlagsPNG.Images[7];
                else if (s.StartsWith("breton"))
                    toolItem.Image = imageListFlagsPNG.Images[8];
                else if (s.StartsWith("bulgarian"))
                    toolItem.Image = imageListFlagsPNG.Images[9];
                else if (s.StartsWith("catalan"))
                    toolItem.Image = imageListFlagsPNG.Images[10];
                else if (s.StartsWith("croatian"))
                    toolItem.Image = imageListFlagsPNG.Images[11];
                else if (s.StartsWith("czech"))
                    toolItem.Image = imageListFlagsPNG.Images[12];
                else if (s.StartsWith("danish"))
                    toolItem.Image = imageListFlagsPNG.Images[13];
                else if (s.StartsWith("dutch"))
                    toolItem.Image = imageListFlagsPNG.Images[14];
                else if (s.StartsWith("english"))
                    toolItem.Image = imageListFlagsPNG.Images[15];
                else if (s.StartsWith("esperanto"))
                    toolItem.Image = imageListFlagsPNG.Images[16];
                else if (s.StartsWith("estonian"))
                    toolItem.Image = imageListFlagsPNG.Images[17];
                else if (s.StartsWith("faroese"))
                    toolItem.Image = imageListFlagsPNG.Images[18];
                else if (s.StartsWith("finnish"))
                    toolItem.Image = imageListFlagsPNG.Images[19];
                else if (s.StartsWith("french"))
                    toolItem.Image = imageListFlagsPNG.Images[20];
                else if (s.StartsWith("frisian"))
                    toolItem.Image = imageListFlagsPNG.Images[21];
                else if (s.StartsWith("galician"))
                    toolItem.Image = imageListFlagsPNG.Images[22];
                else if (s.StartsWith("georgian"))
                    toolItem.Image = imageListFlagsPNG.Images[23];
                else if (s.StartsWith("german"))
                    toolItem.Image = imageListFlagsPNG.Images[24];
                else if (s.StartsWith("greek"))
                    toolItem.Image = imageListFlagsPNG.Images[25];
                else if (s.StartsWith("hebrew"))
                    toolItem.Image = imageListFlagsPNG.Images[26];
                else if (s.StartsWith("hindi"))
                    toolItem.Image = imageListFlagsPNG.Images[27];
                else if (s.StartsWith("hungarian"))
                    toolItem.Image = imageListFlagsPNG.Images[28];
                else if (s.StartsWith("chinese"))
                    toolItem.Image = imageListFlagsPNG.Images[29];
                else if (s.StartsWith("icelandic"))
                    toolItem.Image = imageListFlagsPNG.Images[30];
                else if (s.StartsWith("indonesian"))
                    toolItem.Image = imageListFlagsPNG.Images[31];
                else if (s.StartsWith("interlingua"))
                    toolItem.Image = imageListFlagsPNG.Images[32];
                else if (s.StartsWith("irish"))
                    toolItem.Image = imageListFlagsPNG.Images[33];
                else if (s.StartsWith("italian"))
                    toolItem.Image = imageListFlagsPNG.Images[34];
                else if (s.StartsWith("japanese_romaji"))
                    toolItem.Image = imageListFlagsPNG.Images[36];
                else if (s.StartsWith("japanese"))
                    toolItem.Image = imageListFlagsPNG.Images[35];
                else if (s.StartsWith("korean"))
                    toolItem.Image = imageListFlagsPNG.Images[37];
                else if (s.StartsWith("latin"))
                    toolItem.Image = imageListFlagsPNG.Images[38];
                else if (s.StartsWith("latvian"))
                    toolItem.Image = imageListFlagsPNG.Images[39];
                else if (s.StartsWith("lithuanian"))
                    toolItem.Image = imageListFlagsPNG.Images[40];
                else if (s.StartsWith("macedonian"))
                    toolItem.Image = imageListFlagsPNG.Images[41];
                else if (s.StartsWith("maltese"))
                    toolItem.Image = imageListFlagsPNG.Images[42];
                else if (s.StartsWith("mongolian"))
                    toolItem.Image = imageListFlagsPNG.Images[43];
                else if (s.StartsWith("nepali"))
                    toolItem.Image = imageListFlagsPNG.Images[44];
                else if (s.StartsWith("norwegian_bokmal"))
                    toolItem.Image = imageListFlagsPNG.Images[45];
                else if (s.StartsWith("norwegian_nynorsk"))
                    toolItem.Image = imageListFlagsPNG.Images[46];
                else if (s.StartsWith("papiamento"))
                    toolItem.Image = imageListFlagsPNG.Images[47];
                else if (s.StartsWith("persian"))
                    toolItem.Image = imageListFlagsPNG.Images[48];
                else if (s.StartsWith("polish"))
                    toolItem.Image = imageListFlagsPNG.Images[49];
                else if (s.StartsWith("portuguese"))
                    toolItem.Image = imageListFlagsPNG.Images[50];
                else if (s.StartsWith("romanian"))
                    toolItem.Image = imageListFlagsPNG.Images[51];
                else if (s.StartsWith("russian"))
                    toolItem.Image = imageListFlagsPNG.Images[52];
                else if (s.StartsWith("serbian"))
                    toolItem.Image = imageListFlagsPNG.Images[53];
                else if (s.StartsWith("slovak"))
                    toolItem.Image = imageListFlagsPNG.Images[54];
                else if (s.StartsWith("slovene"))
                    toolItem.Image = imageListFlagsPNG.Images[55];
                else if (s.StartsWith("spanish"))
                    toolItem.Image = imageListFlagsPNG.Images[56];
                else if (s.StartsWith("swahili"))
                    toolItem.Image = imageListFlagsPNG.Images[57];
                else if (s.StartsWith("swedish"))
                    toolItem.Image = imageListFlagsPNG.Images[58];
                else if (s.StartsWith("tagalog"))
                    toolItem.Image = imageListFlagsPNG.Images[59];
                else if (s.StartsWith("tamil"))
                    toolItem.Image = imageListFlagsPNG.Images[60];
                else if (s.StartsWith("telugu"))
                    toolItem.Image = imageListFlagsPNG.Images[61];
                else if (s.StartsWith("thai"))
                    toolItem.Image = imageListFlagsPNG.Images[62];
                else if (s.StartsWith("turkish"))
                    toolItem.Image = imageListFlagsPNG.Images[63];
                else if (s.StartsWith("vietnamese"))
                    toolItem.Image = imageListFlagsPNG.Images[64];
                else if (s.StartsWith("welsh"))
                    toolItem.Image = imageListFlagsPNG.Images[65];
                else
                    toolItem.Image = imageListFlagsPNG.Images[0];
            }
            return toolItem;
        }
        /// <summary>
        /// Creates the sub-item for file s under the token sNameOfParentMenu. Name and Text are the
        /// full file name, and the flag shows the other language of the pair. Any exception is
        /// shown in a message box and null is returned, which menuIemsFromDirFC skips.
        /// </summary>
        private static ToolStripMenuItem menuSubItemCreateFC(String sNameOfParentMenu, String s, System.Windows.Forms.ImageList imageListFlagsPNG)
        {
            String ss = ""; // podstatna pomocna promena
            try
            {
                string[] itemName = s.Split(new Char[] { '-' });
                ToolStripMenuItem toolSubMenuItem = new ToolStripMenuItem();
                toolSubMenuItem.Name = s;
                toolSubMenuItem.Size = new System.Drawing.Size(152, 22);
                toolSubMenuItem.Text = s;
                // Every sub-item gets the same static handler, which tells the files apart only by
                // the sender's Text.
                toolSubMenuItem.Click += new System.EventHandler(czechToolStripMenuItem_Click);

                if (itemName != null)
                {
                    if (itemName.Length >= 2)
                    {
                        // If the file name begins with the parent token, the flag comes from the
                        // part after the first '-'; otherwise it comes from the part before it.
                        // Example: under "czech", "english-czech.txt" gives "english"; under
                        // "english", it gives "czech.txt", which still matches the "czech" prefix.
                        // A name with no '-' leaves ss empty, which gets image 0.
                        ss = s.StartsWith(sNameOfParentMenu) ? itemName[1] : itemName[0];
                    }
                }
                if (itemName != null)
                {
                    if (itemName.Length >= 0)
                    {
                        // This is the same ordered prefix table as in menuItemCreateFC, so the
                        // "japanese_romaji" ordering and the 66-image requirement apply here too.
                        if (ss.StartsWith("afrikaans"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[0];
                        else if (ss.StartsWith("albanian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[1];
                        else if (ss.StartsWith("arabic"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[2];
                        else if (ss.StartsWith("armenian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[3];
                        else if (ss.StartsWith("basque"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[4];
                        else if (ss.StartsWith("bengali"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[5];
                        else if (ss.StartsWith("bosnian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[6];
                        else if (ss.StartsWith("brazilian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[7];
                        else if (ss.StartsWith("breton"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[8];
                        else if (ss.StartsWith("bulgarian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[9];
                        else if (ss.StartsWith("catalan"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[10];
                        else if (ss.StartsWith("croatian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[11];
                        else if (ss.StartsWith("czech"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[12];
                        else if (ss.StartsWith("danish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[13];
                        else if (ss.StartsWith("dutch"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[14];
                        else if (ss.StartsWith("english"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[15];
                        else if (ss.StartsWith("esperanto"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[16];
                        else if (ss.StartsWith("estonian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[17];
                        else if (ss.StartsWith("faroese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[18];
                        else if (ss.StartsWith("finnish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[19];
                        else if (ss.StartsWith("french"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[20];
                        else if (ss.StartsWith("frisian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[21];
                        else if (ss.StartsWith("galician"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[22];
                        else if (ss.StartsWith("georgian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[23];
                        else if (ss.StartsWith("german"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[24];
                        else if (ss.StartsWith("greek"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[25];
                        else if (ss.StartsWith("hebrew"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[26];
                        else if (ss.StartsWith("hindi"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[27];
                        else if (ss.StartsWith("hungarian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[28];
                        else if (ss.StartsWith("chinese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[29];
                        else if (ss.StartsWith("icelandic"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[30];
                        else if (ss.StartsWith("indonesian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[31];
                        else if (ss.StartsWith("interlingua"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[32];
                        else if (ss.StartsWith("irish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[33];
                        else if (ss.StartsWith("italian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[34];
                        else if (ss.StartsWith("japanese_romaji"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[36];
                        else if (ss.StartsWith("japanese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[35];
                        else if (ss.StartsWith("korean"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[37];
                        else if (ss.StartsWith("latin"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[38];
                        else if (ss.StartsWith("latvian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[39];
                        else if (ss.StartsWith("lithuanian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[40];
                        else if (ss.StartsWith("macedonian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[41];
                        else if (ss.StartsWith("maltese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[42];
                        else if (ss.StartsWith("mongolian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[43];
                        else if (ss.StartsWith("nepali"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[44];
                        else if (ss.StartsWith("norwegian_bokmal"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[45];
                        else if (ss.StartsWith("norwegian_nynorsk"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[46];
                        else if (ss.StartsWith("papiamento"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[47];
                        else if (ss.StartsWith("persian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[48];
                        else if (ss.StartsWith("polish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[49];
                        else if (ss.StartsWith("portuguese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[50];
                        else if (ss.StartsWith("romanian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[51];
                        else if (ss.StartsWith("russian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[52];
                        else if (ss.StartsWith("serbian"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[53];
                        else if (ss.StartsWith("slovak"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[54];
                        else if (ss.StartsWith("slovene"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[55];
                        else if (ss.StartsWith("spanish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[56];
                        else if (ss.StartsWith("swahili"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[57];
                        else if (ss.StartsWith("swedish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[58];
                        else if (ss.StartsWith("tagalog"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[59];
                        else if (ss.StartsWith("tamil"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[60];
                        else if (ss.StartsWith("telugu"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[61];
                        else if (ss.StartsWith("thai"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[62];
                        else if (ss.StartsWith("turkish"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[63];
                        else if (ss.StartsWith("vietnamese"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[64];
                        else if (ss.StartsWith("welsh"))
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[65];
                        else
                            toolSubMenuItem.Image = imageListFlagsPNG.Images[0];
                    }
                }
                return toolSubMenuItem;
            }
            catch (Exception e1)
            {
                // Exception.ToString begins with the type name, a colon and the message, followed
                // by a line break. When that layout is found, the text between the first ':' and
                // the first '\n' becomes the message and the text before the ':' becomes the
                // caption; otherwise the whole string is shown.
                String sE = e1.ToString();
                int nPos = sE.IndexOf('\n');
                int nPosColon = sE.IndexOf(':');
                if (nPos != -1 && nPosColon != -1 && nPosColon + 1 < sE.Length && nPos > nPosColon)
                    MessageBox.Show("menuSubItemCreateFC \n" + sE.Substring(nPosColon + 1, nPos - nPosColon - 1), sE.Substring(0, nPosColon));
                else
                {
                    MessageBox.Show("menuSubItemCreateFC \n" + e1.ToString());
                }
                return null;
            }

        }
        #endregion

    }

    /// <summary>
    /// Holds one progress number in a static field, so every instance reads and writes the same
    /// value. Constructing a new instance resets it to 0.
    /// </summary>
    public class classProgress : Form
    {
        static int nProgressPlneniListu;

        public classProgress()
        {
            nProgressPlneniListu = 0;
        }

        public int getProgressPlneniListu()
        {
            return nProgressPlneniListu;
        }
        public void setProgressPlneniListu(int n)
        {
            nProgressPlneniListu = n;
        }
    }

    public class My2ndClass
    {
        private int counter;

        /// <summary>
        /// Creates a FormTranslation and shows it modeless on the calling thread, which needs a
        /// running message loop to keep the form responsive.
        /// </summary>
        public void MyThreadProc()
        {
            ShowFormTranslation();
        }

        private void ShowFormTranslation()
        {
            FormTranslation frm =
                new FormTranslation();
            frm.Show();
        }
    }

    /// <summary>
    /// Constructing this class immediately starts a new thread, which runs its own message loop for
    /// a FormTranslation.
    /// </summary>
    public class MyThread
    {
        /// <summary>
        /// Handle to the started thread; the thread ends when its form's message loop exits.
        /// </summary>
        public Thread thrd;
        public MyThread(string name)
        {
            thrd = new Thread(new ThreadStart(run));
            thrd.Name = name;
            // The apartment state must be set before Start. Windows Forms needs an STA thread for
            // its windows and message loop.
            thrd.SetApartmentState(ApartmentState.STA);
            thrd.Start();
        }

        // Entry point of thread.
        private void run()
        {
            FormTranslation frm =
                new FormTranslation();
            // Application.Run blocks this thread until the form closes, after which run returns
            // and the thread ends.
            Application.Run(frm);
        }

    }

    /// <summary>
    /// Exposes a static flag that starts false. The class has no member that changes it, so
    /// GetAbort returns false for every instance.
    /// </summary>
    public class ClassAbort
    {
        private static bool bAbortAbort = false;

        public ClassAbort()
        {
        }

        public bool GetAbort()
        {
            return bAbortAbort;
        }
    }

}
