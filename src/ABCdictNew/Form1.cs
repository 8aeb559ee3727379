using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;

namespace ABCdictNew
{
    public partial class Form1 : Form
    {
        #region data_D
        /// <summary>
        /// constant which is added to last database, when translating from your database to foreign database
        /// </summary>
        public string stCiziVlozItem = "";
        /// <summary>
        /// variable which check mouse up event. TextPanel for editing words is active after mouse up event
        /// </summary>
        private bool bMouseUp = false;
        /// <summary>
        /// panel for more words translation
        /// </summary>
        private System.Windows.Forms.Panel panelTexboxuViceSlov = null;
        /// <summary>
        /// flag for translating rows. Method checks original wor from table in whole line
        /// </summary>
        private bool _bTranlateRowsG = false;
        /// <summary>
        /// for spliting line string to single strings
        /// </summary>
        private string[] seznam = new string[7];
        /// <summary>
        /// regular expression, which will find single words
        /// </summary>
        private Regex _wordMy = new Regex(@"(\s\bwww\.([^\s]+)|((ftp)://(www\.)?([^\.]+)\.([^\s]+))|(http://(www\.)?([^\.]+)\.([^\s]+))|\b\w+[']\b[st]|\w+|\W)", RegexOptions.Compiled);
        /// <summary>
        /// regular expression for splited part, if this part contain special signs
        /// </summary>
        private Regex _neznakyReg = new Regex(@"(\W)", RegexOptions.Compiled);
        /// <summary>
        /// this form is for dictionary, whole dictionary is in this form and their contain method for shpw, hide form
        /// </summary>
        private FormDictionary fmSlovnik = null;
        #endregion


        #region icon
        /// <summary>
        /// Tray icon and its context menu items.
        /// </summary>
        private NotifyIcon appIcon = new NotifyIcon();
        private ContextMenu sysTrayMenu = new ContextMenu();
        private MenuItem displayFiles = new MenuItem("Show Translator");
        private MenuItem displayDictionary = new MenuItem("Show Dictionary");
        private MenuItem minimizeAppToTray = new MenuItem("Minimize Applikation to system tray?");
        private MenuItem exitApp = new MenuItem("Exit");
        #endregion

        #region data
        /// <summary>
        /// last location of europe flags
        /// </summary>
        Point ptLastLocacionFlag = new Point(0, 0);

        /// <summary>
        /// point on first location of Dictionary form, when first position
        /// </summary>
        Point ptLastLocacionSpliDictionary = new Point(0, 0);

        /// <summary>
        /// last distance of split oridinary and your translator
        /// </summary>
        int nLastDistOfSplit = 470;

        /// <summary>
        /// id some file load, then his name is stored in this variable. Garbage
        /// </summary>
        string fileOriginalName_G = "Original-noname";
        /// <summary>
        /// id some file load, then his name is stored in this variable. Garbage
        /// </summary>
        string fileTranslationName_G = "Translation-noname";
        /// <summary>
        /// type of translating direction. From your database to foreign one or reverse. 
        /// </summary>
        bool bForeignTranslationToYour_G = true;
        /// <summary>
        /// True = translate foreign database to Slovak, False = translate foreign database to Czech
        /// </summary>
        bool bFraSlovak_G = false;
        /// <summary>
        /// If I want translate text from one rcihtectext box, then code fill all rich textBox of Translator.
        /// </summary>
        bool bCiziFullTextClick_G = false;
        /// <summary>
        /// flag for signed interupuntic. 
        /// </summary>
        bool bInterpunc_G = false;
        /// <summary>
        /// true if there is interpunctuation sign before.
        /// </summary>
        bool bPredJeInterpunkce_G = false;
        /// <summary>
        /// flag if right text box is focused
        /// </summary>
        bool _brichVstupENGfocused = false;

        /// <summary>
        /// flag if left text box is focused
        /// </summary>
        bool _brichVstupCZfocused = false;
        /// <summary>
        /// flag if upper text box is focused
        /// </summary>
        bool bUpRichFocused_G = false;
        /// <summary>
        /// flag if lower text box is focused
        /// </summary>
        bool bDolniRichFocused_G = false;
        /// <summary>
        /// flag if form of dictionary is open and whole app use it like dictionary withour any translation
        /// </summary>
        bool bOnlyDicitonary_G = false;
        /// <summary>
        /// Maximize is after restore
        /// </summary>
        bool bShiftUpiRich_G = false;
        /// <summary>
        /// Signed if data are beeing saved on named files or save as
        /// </summary>
        bool bOnClosing_G = false;
        bool bRichUp_TextChanged_G = false;
        bool bRichDown_TextChanged_G = false;
        /// <summary>
        /// flag for On exit. Is is true, whole app will be closed
        /// </summary>
        bool bExit_G = false;
        /// <summary>
        /// flag if code save Toprich box to form of left to right
        /// </summary>
        bool _bNejdiDoRichUpSelectionChanged = false;
        /// <summary>
        /// if part of row is selectec for dictionary. 
        /// </summary>
        bool _bVybranaJenCastRadku = false;
        bool bMaximized_G = false;
        bool bMouseSonar_G = false;
        /// <summary>
        /// pgm is waiting on enter, when call method for word to translate
        /// </summary>
        bool bClipboardCizi_G = false;
        bool bClipboardNas_G = false;
        /// <summary>
        /// flag for spell check. It is called by enter press in foreign lang.
        /// </summary>
        bool bSpellCheck_G = false;
        /// <summary>
        /// extension of file for save as
        /// </summary>
        string sExtension_G = "";

        string znakKlavesy_G = "";
        string sDatabaseName_G = "";
        /// <summary>
        /// path to database 
        /// </summary>
        public string stPathDatabEngCzech_G = @"\DATABAZE\english-czech.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabEngSlovak_G = @"\DATABAZE\english-slovak.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabGerCzech_G = @"\DATABAZE\german-czech.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabGerSlovak_G = @"\DATABAZE\german-slovak.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabItalianCzech_G = @"\DATABAZE\italian-czech.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabLatinCzech_G = @"\DATABAZE\latin-czech.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabCroatianCzech_G = @"\DATABAZE\croatian-czech.txt";
        /// <summary>
        /// path to database 
        /// </summary>
        string stPathDatabCroatianSlovak_G = @"\DATABAZE\croatian-slovak.txt";
        string stYourDatab_G = "";

        bool bAutoSave = true;
        DateTime dtAutoSaveTime = default(DateTime);
        DateTime dtAutoSaveTimeLast = default(DateTime);
        /// <summary>
        /// time in second for starting autosave
        /// </summary>
        int nStartAutosave = 0;
        /// <summary>
        /// last autosave 
        /// </summary>
        int nLastAutoSave = 0;

        string sNameSpellDict_G = "";
        /// <summary>
        /// true at the start of the program, when the new version is checked
        /// </summary>
        bool bFirstStart_G = true;
        /// <summary>
        /// true until the form is activated first time
        /// </summary>
        bool _bFirstActivate = true;
        /// <summary>
        /// true if the dictionary is loaded into lists
        /// </summary>
        bool bFill_List = false;

        #endregion

        /// <summary>
        /// Created together with the form and reused for every autocomplete popup.
        /// </summary>
        FormWordCheck mAutoCompleteForm_G = new FormWordCheck();
        bool bKontrolaPravopisu_G = false;
        bool bHideAutoCompleteFormDeactivate_G = false;

        fmProgress m_fmProgress_G = null;
        System.ComponentModel.BackgroundWorker m_AsyncWorker_G = new System.ComponentModel.BackgroundWorker();
        #region variable for spell check
        /// <summary>
        /// A match anywhere means the word contains a digit.
        /// </summary>
        private Regex _digitRegex = new Regex(@"\d", RegexOptions.Compiled);
        private Regex _htmlRegex = new Regex("http://\\w+\\.\\w+", RegexOptions.None);
        private Regex _ftpRegex = new Regex("ftp://\\w+\\.\\w+", RegexOptions.None);
        private Regex _wwwRegex = new Regex("www.\\w+\\.\\w+", RegexOptions.None);
        /// <summary>
        /// A match means the word contains at least one non-digit.
        /// </summary>
        private Regex _letterRegex = new Regex(@"\D", RegexOptions.Compiled);
        /// <summary>
        /// A word with no match here contains only A-Z, which marks it as all capitals.
        /// </summary>
        private Regex _upperRegex = new Regex(@"[^A-Z]", RegexOptions.Compiled);
        private Regex _wordEx = new Regex(@"\b[A-Za-z0-9_'Ŕ-˙]+\b", RegexOptions.Compiled);

        #endregion

        /// <summary>
        /// databases, which the keys and flags are shown for
        /// </summary>
        enum eDatabLast { engCzech, engSlovak, gerCzech, gerSlovak, italCzech, italSlovak, latinCzech, croatianCzech, croatianSlovak };
        /// <summary>
        /// flag for changed database. If dictionary is opening, the last selected database is selected
        /// </summary>
        eDatabLast eDatLast = eDatabLast.engCzech;
        /// <summary>
        /// last directory
        /// </summary>
        string currentDirectory_G = Directory.GetCurrentDirectory();

        /// <summary>
        /// IE for copy from clipboard
        /// </summary>
        IEHwd o = new IEHwd();

        int counter_G = 0;

        #region spelling class data
        private bool _alertComplete = true;
        private bool _ignoreAllCapsWords = true;
        private bool _ignoreHtml = true;
        private ArrayList _ignoreList = new ArrayList();
        private bool _ignoreWordsWithDigits = false;
        private int _maxSuggestions = 25;

        private Hashtable _replaceList = new Hashtable();
        private string _replacementWord = "";
        private bool _showDialog = true;
        private ArrayList _suggestions = new ArrayList();
        private System.Text.StringBuilder _text = new System.Text.StringBuilder();
        private int _wordIndex = 0;
        #endregion


        public Form1()
        {
            InitializeComponent();
            _voice = new SpeechLib.SpVoiceClass();
            _clp = new clPomocna();
            _clp.gs_arrList = new ArrayList();
            try
            {
                // Order matters. fillTextBoxs treats even positions as the key box and the
                // following odd position as the value box of the same row, giving six rows of two.
                _clp.gs_arrList.Add(richTextBox1);
               _clp.gs_arrList.Add(richTextBox2);
                _clp.gs_arrList.Add(  richTextBox3);
               _clp.gs_arrList.Add(  richTextBox4);
               _clp.gs_arrList.Add(  richTextBox5);
               _clp.gs_arrList.Add(  richTextBox6);
               _clp.gs_arrList.Add(  richTextBox7);
               _clp.gs_arrList.Add(  richTextBox8);
               _clp.gs_arrList.Add(  richTextBox9);
               _clp.gs_arrList.Add(  richTextBox10);
               _clp.gs_arrList.Add(  richTextBox11);
               _clp.gs_arrList.Add(  richTextBox12);
                Start();
            }
            catch (Exception ex)
            {
                string sChyba = ex.ToString();
                // Only the first line of the exception text is shown, which holds the exception
                // type and message without the stack trace.
                int nKonecRadku = sChyba.IndexOf('\n');
                if (nKonecRadku != -1)
                    MessageBox.Show("Ctor \n" + sChyba.Substring(0, nKonecRadku));
                else
                    MessageBox.Show("Ctor \n" + ex.ToString());
            }
            // The version check and autosave start time run once per form instance.
            if (bFirstStart_G)
            {
                bFirstStart_G = false;
                checkNewVersion();

                
                dtAutoSaveTime = DateTime.Now;
                FormMessages formMes = new FormMessages("ABC Transdict sorting data wait please");
            }

            BuildMenuSystem();
            fillEditsFromList("");
            strFormatSlova.bBold = false;
            strFormatSlova.bItal = false;
            strFormatSlova.bUnder = false;
            strFormatSlova.font = richUp.SelectionFont;
            strFormatSlova.ss = "";
            strFormatSlova.color = richUp.SelectionColor;
            strFormatSlova.colorBack = richUp.SelectionBackColor;

            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and CancelAsync needs WorkerSupportsCancellation. Both are set before the
            // handlers are attached and the worker is started.
            m_AsyncWorker_G.WorkerReportsProgress = true;
            m_AsyncWorker_G.WorkerSupportsCancellation = true;
            m_AsyncWorker_G.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_AsyncWorker_G.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_AsyncWorker_G.DoWork += new DoWorkEventHandler(bwAsync_DoWork);

            clPomocna.menuIemsFromDirFC(@"DATABAZE", toolStripMenuItemDictionary, imageListFlagsPNG);
        }


        #region nove polozky databaze
        /// <summary>
        /// z dialogove okno se dostanou polozky v hashmape do databaze
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            NEWITEMSTRUCT strNewItem = new NEWITEMSTRUCT();
            using (FormVlozItems frmVlozItem = new FormVlozItems(strNewItem))
            {
                // Cancel leaves both lists untouched. Data is read only after OK, and only while
                // the dialog is still alive inside the using block.
                if (frmVlozItem.ShowDialog(this) == DialogResult.Cancel)
                    return;
                frmVlozItem.GetDlgPridejItemData(out strNewItem);
            }
            #region tvorba polozky
            // The same pair object is inserted into both lists: foreign word as Key, native word
            // as Value.
            KeyValuePair<string, string> hmNoveSlovo = new KeyValuePair<string, string>(strNewItem.FirstName, strNewItem.LastName);
            #endregion
            #region vkladani do ciziho pole
            int nCount = 0;
            int nCmpStrCount = 1;
            // Linear scan with a case-insensitive compare. It stops at the first stored key that
            // sorts after the new key. nCount is post-incremented, so it ends one past the
            // compared index.
            while (nCmpStrCount != -1 && _clp.getsetListSortStrangeWords.Count > nCount)//najdu position v poli,kde se vlozi pismeno
            {
                nCmpStrCount = string.Compare(hmNoveSlovo.Key, _clp.getsetListSortStrangeWords[nCount++].Key, true);
            }
            if (nCmpStrCount != -1)
                nCount++;
            if (nCount < 0)
                nCount = 0;
            // When a larger key stops the scan at index k, nCount is k+1 and the word goes to k,
            // just before it. When the scan runs off the end, the extra increment makes nCount-1
            // equal Count, so the word is appended. With keys "a","c" and new "b", "b" is inserted
            // at 1. With an empty list it goes to 0.
            _clp.getsetListSortStrangeWords.Insert(nCount - 1, hmNoveSlovo);
            #endregion
            #region vkladani do naseho pole
            // Only the list shown in the textboxes is redrawn, and only after it has the new word.
            // That is why this call comes after the foreign insert and the one below comes after
            // the native insert.
            if (!_clp.gs_bNaplnTxboxyCesky)
                fillTextBoxs(nCount - 1);
            nCmpStrCount = 1;
            nCount = 0;
            string sCzechWord = hmNoveSlovo.Value;
            // Same scan on the native list, comparing against Value, because that list is ordered
            // by the native word.
            while (nCmpStrCount != -1 && _clp.getsetListSortYourWords.Count > nCount)//najdu position v poli,kde se vlozi pismeno
            {
                nCmpStrCount = string.Compare(sCzechWord, _clp.getsetListSortYourWords[nCount++].Value, true);
            }
            if (nCmpStrCount != -1)
                nCount++;
            if (nCount < 0)
                nCount = 0;
            _clp.getsetListSortYourWords.Insert(nCount - 1, hmNoveSlovo);
            if (_clp.gs_bNaplnTxboxyCesky)
                fillTextBoxs(nCount - 1);
            #endregion

        }
        #endregion


        #region Komprese
        /// <summary>
        /// komprese bytovych streamu 
        /// </summary>
        private void Compress(Stream source, Stream destination)
        {
            // Disposing the GZipStream writes the gzip footer and also closes destination, so the
            // caller cannot use destination afterwards.
            using (System.IO.Compression.GZipStream archiver = new System.IO.Compression.GZipStream(destination, System.IO.Compression.CompressionMode.Compress))
            {
                CopyStream(source, archiver);
            }
        }
        /// <summary>
        /// dekomprese bytovych streamu 
        /// </summary>
        private void Decompress(Stream source, Stream destination)
        {
            // Disposing the decompressing GZipStream also closes source.
            using (System.IO.Compression.GZipStream archiver = new System.IO.Compression.GZipStream(source, System.IO.Compression.CompressionMode.Decompress))
            {
                CopyStream(archiver, destination);
            }
        }
        /// <summary>
        /// pomocna funkce pro kompresi a dekompresi bytoveho proudu
        /// </summary>
        private void CopyStream(Stream input, Stream output)
        {
            // Copies in 4096-byte blocks.
            byte[] b = new byte[0x1000];
            int half;
            // Read returns 0 only at end of stream. Only the bytes actually read are written, so a
            // short last block is copied exactly.
            while ((half = input.Read(b, 0, b.Length)) != 0)
            {
                output.Write(b, 0, half);
            }
        }
        #endregion

        #region funkce pro funkcni tlacitka
        /// <summary>
        /// naplni texboxy z aktualniho seznamu
        /// </summary>
        private void fillTextBoxs(int nPos)
        {
            int nStart = 0;
            int nMax = 6;
            // Reading Handle forces the window handles of the first two boxes to be created before
            // their text is set.
            IntPtr xxx = richTextBox1.Handle;
            IntPtr xxx1 = richTextBox2.Handle;
            nIndexMain = nPos;
            {
                if (nPos < 0)
                {
                    nPos = 0;
                }
                if (_clp.gs_bNaplnTxboxyCesky && !bKontrolaPravopisu_G)
                {
                    int nCount = 0;
                    int nKde = 0;
                    // Limits the rows to what remains after nPos. With 10 entries and nPos 7, only
                    // 3 rows are written. Each row fills two consecutive boxes of gs_arrList, key
                    // then value.
                    if (nMax + nPos >= _clp.getsetListSortYourWords.Count)
                        nMax = _clp.getsetListSortYourWords.Count - nPos;
                    for (int i = nPos; i < nPos + nMax; i++)
                    {
                        ((RichTextBox)_clp.gs_arrList[nKde]).Text = _clp.getsetListSortYourWords[nPos + nCount].Key;
                        ((RichTextBox)_clp.gs_arrList[++nKde]).Text = _clp.getsetListSortYourWords[nPos + nCount].Value;
                        nKde++;
                        nCount++;
                    }

                }
                else if (!_clp.gs_bNaplnTxboxyCesky && !bKontrolaPravopisu_G)
                {
                    int nCount = 0;
                    int nKde = 0;
                    if (nMax + nPos >= _clp.getsetListSortStrangeWords.Count)
                        nMax = _clp.getsetListSortStrangeWords.Count - nPos;
                    for (int i = nPos; i < nPos + nMax; i++)
                    {
                        ((RichTextBox)_clp.gs_arrList[nKde]).Text = _clp.getsetListSortStrangeWords[nPos + nCount].Key;
                        ((RichTextBox)_clp.gs_arrList[++nKde]).Text = _clp.getsetListSortStrangeWords[nPos + nCount].Value;
                        nKde++;
                        nCount++;
                    }
                }
                else if (bKontrolaPravopisu_G)
                {
                    // Spell-check mode shows six consecutive list words, only in the right-hand
                    // boxes. The start is pulled back so the window ends at the last word, and
                    // never goes below 0.
                    if (nPos > Form1.listFileWords.Count - nMax)
                    {
                        nPos = Math.Max(Form1.listFileWords.Count - nMax, 0);
                    }
                    // ElementAtOrDefault yields null past the end of a list shorter than six, so
                    // those boxes get no text instead of throwing.
                    richTextBox2.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox4.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox6.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox8.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox10.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                    richTextBox12.Text = Form1.listFileWords.ElementAtOrDefault(nPos++);
                }



            } nStart = bKontrolaPravopisu_G ? nPos - 6 : nPos;
            nIndexMain = nStart;
            if (bKontrolaPravopisu_G)
                vScrollBar1.Maximum = Form1.listFileWords.Count;
            else
                vScrollBar1.Maximum = _clp.getsetListSortYourWords.Count;

            // Assigning a ScrollBar Value outside its range throws ArgumentOutOfRangeException, so
            // the value is set only when 0 <= nStart < Maximum.
            if (nStart < vScrollBar1.Maximum)
            {
                if (nStart >= 0)
                    vScrollBar1.Value = nStart;
            }
            if (bKontrolaPravopisu_G)
            {
                int count = Form1.listFileWords.Count;
                // Status shows a 1-based range of at most six rows. nStart 14 with 20 words gives
                // "15 - 20 of 20 items".
                int nFrom = nStart + 1;
                int nTo = Math.Min(nFrom + 5, count);
                toolStripStatusLabel1.Text = nFrom.ToString() + " - " + nTo.ToString() + " of " + count.ToString() + " items";
            }
            else
            {
                int count = _clp.getsetListSortYourWords.Count;
                int nFrom = nStart + 1;
                int nTo = Math.Min(nFrom + 5, count);
                toolStripStatusLabel1.Text = nFrom.ToString() + " - " + nTo.ToString() + " of " + count.ToString() + " items";
            }
        }
        /// <summary>
        /// pri stisku sipky dolu nebo sipky nahoru
        /// </summary>
        private void fillEditsFromList(string stSroolbar)
        {

            try
            {
                // Nothing is drawn until a dictionary has been loaded into the lists.
                if (bFill_List)//nacten slovnik s databazi
                {
                    fillTextBoxs(0);
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Error in fc fillEditsFromList : " + f.Message + " " + nCountCycles_G.ToString() + " myFirstCatch");
            }
            
        }
        private string fcGerman_Czech(string stValueFC)
        {
            // Entries containing "B2" get one set of marker removals and all others get another.
            // Markers are replaced by a space, and the padded forms such as " f " match only
            // tokens standing between spaces. Replace is case-sensitive.
            if (stValueFC.Contains("B2"))
            {
                stValueFC = stValueFC.Replace("B2", " ");
                stValueFC = stValueFC.Replace("v:", " ");
                stValueFC = stValueFC.Replace("adj:", " ");
                stValueFC = stValueFC.Replace(" m ", " ");
                stValueFC = stValueFC.Replace(" f ", " ");
                stValueFC = stValueFC.Replace(" pl ", " ");
                stValueFC = stValueFC.Replace(" n: ", " ");
                stValueFC = stValueFC.Replace(" n ", " ");
            }
            else
            {
                stValueFC = stValueFC.Replace("JanK", " ");
                stValueFC = stValueFC.Replace("Karel Horák", " ");
                stValueFC = stValueFC.Replace(" f ", " ");
                stValueFC = stValueFC.Replace(" pl ", " ");
                stValueFC = stValueFC.Replace(" n: ", " ");
                stValueFC = stValueFC.Replace(" n ", " ");
            }

            return stValueFC;
        }
        private string fcItalian_czech(string stValueFC)
        {

            // Strips fixed marker strings from the translation, each replaced by a space so
            // neighbouring words do not merge.
            stValueFC = stValueFC.Replace("Marek Bílý", " ");
            stValueFC = stValueFC.Replace("Ondřej Malý", " ");
            stValueFC = stValueFC.Replace("Jiří Černý", " ");
            stValueFC = stValueFC.Replace("jarek", " ");

            return stValueFC;
        }
        private void fcGermanCharsVisible(bool bGerCZ)
        {

            grpBxGerman.Visible = true;
            // Runs before eDatLast is changed, so it stores the position of the previously shown
            // flag or key group, and the German keys take that place.
            umisteniNoveVlajky();
            grpBxGerman.Location = ptLastLocacionFlag;
            grpBxGerman.Size = new System.Drawing.Size(127, 83);

            if (bGerCZ)
                eDatLast = eDatabLast.gerCzech;
            else
                eDatLast = eDatabLast.gerSlovak;
        }
        private void fcGermanCharsUnVisible()
        {
            grpBxGerman.Visible = false;

        }
        private void umisteniNoveVlajky()
        {
            // italSlovak and latinCzech leave ptLastLocacionFlag at its previous value.
            switch (eDatLast)
            {
                case eDatabLast.engCzech:
                    ptLastLocacionFlag = picBoxLeftPoint.Location;
                    break;
                case eDatabLast.engSlovak:
                    ptLastLocacionFlag = picBoxLeftPoint.Location;
                    break;
                case eDatabLast.gerCzech:
                    ptLastLocacionFlag = grpBxGerman.Location;
                    break;
                case eDatabLast.gerSlovak:
                    ptLastLocacionFlag = grpBxGerman.Location;
                    break;
                case eDatabLast.italCzech:
                    ptLastLocacionFlag = grBxItal.Location;
                    break;
                case eDatabLast.croatianCzech:
                    ptLastLocacionFlag = pictboxRight.Location;
                    break;
                case eDatabLast.croatianSlovak:
                    ptLastLocacionFlag = pictboxRight.Location;
                    break;
                case eDatabLast.italSlovak:
                    break;
                case eDatabLast.latinCzech:
                    break;
                default:
                    break;
            }

        }
        private void unvisibleAllKeysFC()
        {
            picBoxLeftPoint.Visible = false;
            fcGermanCharsUnVisible();
            grBxItal.Visible = false;
            picBxLatinFlag.Visible = false;
            pictboxRight.Visible = false;
            grpBxGerman.Visible = false;
            groupBoxSpanishKeys.Visible = false;
            groupBoxFrenchKeys.Visible = false;

        }
        /// <summary>
        /// zobrazi klavesy se specialnimi znaky podle jazyku posledni otevrene databaze
        /// </summary>
        private void fcKeyboard()
        {
           // The last dictionary name is expected as "foreign-native..." and must contain '-',
           // otherwise sDatabs[1] throws. The second part carries the file extension, for example
           // "czech.txt", so it is tested with StartsWith while the first part uses Equals.
           string[] sDatabs= _clp.gs_sLastDicty.Split('-');        
           // Everything is hidden first, so only the key groups of the current language pair stay
           // visible. Foreign keys go to the left anchor and second-language keys to the right
           // one.
           unvisibleAllKeysFC();
           if (sDatabs[0].Equals("german"))
           {
               grpBxGerman.Visible = true;
               grpBxGerman.Location = picBoxLeftPoint.Location;
              
           }
           if (sDatabs[1].StartsWith("german"))//ceska databaze je vzdy druha
           {

               grpBxGerman.Visible = true;
               grpBxGerman.Location = pictboxRight.Location;
          }
           if (sDatabs[0].Equals("italian"))
           {
              
               grBxItal.Location = picBoxLeftPoint.Location;
               grBxItal.Visible = true;
           }
           if (sDatabs[1].StartsWith("italian"))//ceska databaze je vzdy druha
           {
               grBxItal.Location = pictboxRight.Location;
               grBxItal.Visible = true;
           }
           if (sDatabs[0].Equals("spanish"))
           {

               groupBoxSpanishKeys.Location = picBoxLeftPoint.Location;
               groupBoxSpanishKeys.Visible = true;
           }
           if (sDatabs[1].StartsWith("spanish"))//ceska databaze je vzdy druha
           {
               groupBoxSpanishKeys.Location = pictboxRight.Location;
               groupBoxSpanishKeys.Visible = true;
           }
           if (sDatabs[0].Equals("french"))
           {

               groupBoxFrenchKeys.Location = picBoxLeftPoint.Location;
               groupBoxFrenchKeys.Visible = true;
           }
           if (sDatabs[1].StartsWith("french"))//ceska databaze je vzdy druha
           {
               groupBoxFrenchKeys.Location = pictboxRight.Location;
               groupBoxFrenchKeys.Visible = true;
           }

        }
        /// <summary>
        /// vlozi pismeno tlacitka do editu, ktery mel focus
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string stZnak = ((Button)sender).Text;
            // With the shift flag set, the special character is inserted upper-case.
            if (bShiftUpiRich_G)
                stZnak = stZnak.ToUpper();
            fcVlozCiziZnakDoRichEditu(stZnak);
        }
        private void btnNemecU_MouseHover(object sender, EventArgs e)
        {
            fcKteryRichMaFocus(sender, e);
        }
        private void btnNemecA_MouseHover(object sender, EventArgs e)
        {
            fcKteryRichMaFocus(sender, e);
        }
        private void btnNemecO_MouseHover(object sender, EventArgs e)
        {
            fcKteryRichMaFocus(sender, e);
        }
        private void btnNemecS_MouseHover(object sender, EventArgs e)
        {
            fcKteryRichMaFocus(sender, e);
        }
        private void buttonCizichZnaku_MouseHover(object sender, EventArgs e)
        {
            fcKteryRichMaFocus(sender, e);
        }
        /// <summary>
        /// okno se symboly, vybrany symbol vlozi thisActivated
        /// </summary>
        private void toolStripBtSymbolsDialog_Click(object sender, EventArgs e)
        {
            FormSymbols frmSymbols = new FormSymbols();
            frmSymbols.Show(this);
        }
        /// <summary>
        /// pocet radku seznamu, ktery je zobrazen v textboxech
        /// </summary>
        private int pocetRadkuFC()
        {
            // Row count of whichever list the textboxes currently show. The navigation buttons
            // derive their limits from it.
            if (bKontrolaPravopisu_G)
                return listFileWords.Count;
            return _clp.getsetListSortYourWords.Count;
        }
        private void btnUpOne_Click(object sender, EventArgs e)
        {
            if (nIndexMain > 0)
                fillTextBoxs(nIndexMain - 1);
        }
        private void btnDowOne_Click(object sender, EventArgs e)
        {
            // Moves down only while a full page of six rows still follows the current start.
            if (nIndexMain < pocetRadkuFC() - 6)
                fillTextBoxs(nIndexMain + 1);
        }
        private void btnPageUp_Click(object sender, EventArgs e)
        {
            // Page up stops at the top instead of passing a negative start.
            fillTextBoxs(nIndexMain > 6 ? nIndexMain - 6 : 0);
        }
        private void btnPageDown_Click(object sender, EventArgs e)
        {
            int nLast = pocetRadkuFC() - 6;
            // Page down stops at Count-6, so the last page is always full when the list has at
            // least six entries.
            fillTextBoxs(nIndexMain + 6 < nLast ? nIndexMain + 6 : nLast);
        }
        private void btnTotalUp_Click(object sender, EventArgs e)
        {
            fillTextBoxs(0);
        }
        private void btnTotalDown_Click(object sender, EventArgs e)
        {
            // For lists shorter than six this is negative, and fillTextBoxs clamps it to 0.
            fillTextBoxs(pocetRadkuFC() - 6);
        }
        /// <summary>
        /// kliknute slovo ze slovniku nahradi slova vlozena do prekladu
        /// </summary>
        private void leftRichesOnDictionary_Click(object sender, EventArgs e)
        {
            fcDolniEditVloz(((RichTextBox)sender).Text);
        }
        private void rightRichesOnDictionary_Click(object sender, EventArgs e)
        {
            fcDolniEditVloz(((RichTextBox)sender).Text);
        }
        #endregion

        #region nacteni slovniku
        /// <summary>
        /// nacteny novy slovnik z menu Dictionary se zobrazi
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_clp.gs_bNewDictionary)
            {
                // The flag is cleared first, so each loaded dictionary is displayed only once
                // however often the timer fires.
                _clp.gs_bNewDictionary = false;
                bFill_List = true;
                nastavVlajkyaKlavesy(_clp.gs_sLastDicty);
                fillTextBoxs(0);
            }
        }
        /// <summary>
        /// slovnik z libovolneho souboru
        /// </summary>
        private void chooseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Dictionary (*.txt)|*.txt|All files (*.*)|*.*";
                if (dlgOpen.ShowDialog(this) != DialogResult.OK)
                    return;
                if (!clPomocna.NacteniLekceDoListuFC(dlgOpen.FileName))
                    return;
                // The foreign list is kept ordered by key and the native list by value. The
                // insertion scans in btnOK_Click rely on these orders.
                _clp.getsetListSortStrangeWords.Sort(CompareKVPByKey);
                _clp.getsetListSortYourWords.Sort(CompareKVPByValue);
                _clp.gs_sLastDicty = Path.GetFileName(dlgOpen.FileName);
                // The textboxes are not refreshed here. timer1_Tick sees this flag and redraws on
                // its next tick.
                _clp.gs_bNewDictionary = true;
            }
        }
        #endregion
    }
}
