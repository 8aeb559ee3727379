namespace ABCdictNew
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFultxtNas = new System.Windows.Forms.Button();
            this.btnFultxtCizi = new System.Windows.Forms.Button();
            this.btnNemecU = new System.Windows.Forms.Button();
            this.btnNemecA = new System.Windows.Forms.Button();
            this.btnNemecO = new System.Windows.Forms.Button();
            this.btnChangeTranslationOur = new System.Windows.Forms.Button();
            this.btnProhodSmerPrekladu = new System.Windows.Forms.Button();
            this.btnTotalDown = new System.Windows.Forms.Button();
            this.btnTotalUp = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.btnDowOne = new System.Windows.Forms.Button();
            this.btnUpOne = new System.Windows.Forms.Button();
            this.btnOnlyDictionary = new System.Windows.Forms.Button();
            this.chckBxTop = new System.Windows.Forms.CheckBox();
            this.btnAddWordFromEdit = new System.Windows.Forms.Button();
            this.btnOurWordAddToTranslation = new System.Windows.Forms.Button();
            this.btnFirstUpper = new System.Windows.Forms.Button();
            this.btnWordToUpper = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openOrginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOriginalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOriginalAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newTranslationFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTranslationAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadDatabasesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.czechotherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromDictsinfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databazeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermSlovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermanCzechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openGermanSlovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openLatinCzechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipboardToEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openEngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateWordF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateRowF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateWordWithVoiceF7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replySelectedWordToVoicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.japanModeArialUnicodeFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedTextToSpeechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkNewVersionToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openDownloadSiteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkHomeWebToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.thenxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSpellCheck = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.richDolni = new System.Windows.Forms.RichTextBox();
            this.btnTrans = new System.Windows.Forms.Button();
            this.richUp = new System.Windows.Forms.RichTextBox();
            this.btnNextWord = new System.Windows.Forms.Button();
            this.picBxLatinFlag = new System.Windows.Forms.PictureBox();
            this.grBxItal = new System.Windows.Forms.GroupBox();
            this.btItalO = new System.Windows.Forms.Button();
            this.btItalU = new System.Windows.Forms.Button();
            this.btItalC = new System.Windows.Forms.Button();
            this.btItalA = new System.Windows.Forms.Button();
            this.btItalE = new System.Windows.Forms.Button();
            this.btItalI = new System.Windows.Forms.Button();
            this.grpBxGerman = new System.Windows.Forms.GroupBox();
            this.btnNemecS = new System.Windows.Forms.Button();
            this.lbDictionary = new System.Windows.Forms.Label();
            this.pictboxRight = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.operaVoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelPravySroll = new System.Windows.Forms.Panel();
            this.panelLevyTlacitka = new System.Windows.Forms.Panel();
            this.panelSpellCheck = new System.Windows.Forms.Panel();
            this.btSpellWithAbort = new System.Windows.Forms.Button();
            this.IgnoreHtmlCheck = new System.Windows.Forms.CheckBox();
            this.IgnoreUpperCheck = new System.Windows.Forms.CheckBox();
            this.IgnoreDigitsCheck = new System.Windows.Forms.CheckBox();
            this.btnEndSpell = new System.Windows.Forms.Button();
            this.btnSpellCheck = new System.Windows.Forms.Button();
            this.bnAsync = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxFrenchKeys = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.buttonAfrench = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBoxSpanishKeys = new System.Windows.Forms.GroupBox();
            this.btnUuspanish = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnObracenyOtazniSpanish = new System.Windows.Forms.Button();
            this.btnOspanish = new System.Windows.Forms.Button();
            this.btnUspanish = new System.Windows.Forms.Button();
            this.btnNspanish = new System.Windows.Forms.Button();
            this.btnAspanish = new System.Windows.Forms.Button();
            this.btnEspanish = new System.Windows.Forms.Button();
            this.btnIspanish = new System.Windows.Forms.Button();
            this.btnAddOrginalUnderNext = new System.Windows.Forms.Button();
            this.picBoxLeftPoint = new System.Windows.Forms.PictureBox();
            this.splitContDictionary = new System.Windows.Forms.SplitContainer();
            this.richEntryENG = new System.Windows.Forms.RichTextBox();
            this.richTextBox11 = new System.Windows.Forms.RichTextBox();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.txbEntryCZ = new System.Windows.Forms.RichTextBox();
            this.richTextBox12 = new System.Windows.Forms.RichTextBox();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.toolStripSpellCheckMain = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNewFileToolbar = new System.Windows.Forms.ToolStripButton();
            this.cmdOpenOrginal = new System.Windows.Forms.ToolStripButton();
            this.cmdSaveOriginal = new System.Windows.Forms.ToolStripButton();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolCut = new System.Windows.Forms.ToolStripButton();
            this.toolPaste = new System.Windows.Forms.ToolStripButton();
            this.toolUndo = new System.Windows.Forms.ToolStripButton();
            this.toolRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSaveTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSonar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClipboardToEditDictionary = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonCheckSpell = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripBTNautosave = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnTranslateRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnPrepnoutSmerPrekladu = new System.Windows.Forms.ToolStripButton();
            this.cmdOpenTranslation = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtSymbolsDialog = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxFirstFlag = new System.Windows.Forms.PictureBox();
            this.pictureBoxSecondFlag = new System.Windows.Forms.PictureBox();
            this.imageListFlagsPNG = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLatinFlag)).BeginInit();
            this.grBxItal.SuspendLayout();
            this.grpBxGerman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictboxRight)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelPravySroll.SuspendLayout();
            this.panelLevyTlacitka.SuspendLayout();
            this.panelSpellCheck.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxFrenchKeys.SuspendLayout();
            this.groupBoxSpanishKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftPoint)).BeginInit();
            this.splitContDictionary.Panel1.SuspendLayout();
            this.splitContDictionary.Panel2.SuspendLayout();
            this.splitContDictionary.SuspendLayout();
            this.toolStripSpellCheckMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirstFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // btnFultxtNas
            // 
            this.btnFultxtNas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFultxtNas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFultxtNas.Location = new System.Drawing.Point(-1, 18);
            this.btnFultxtNas.Name = "btnFultxtNas";
            this.btnFultxtNas.Size = new System.Drawing.Size(18, 18);
            this.btnFultxtNas.TabIndex = 42;
            this.btnFultxtNas.Text = "Full";
            this.toolTip1.SetToolTip(this.btnFultxtNas, "Full text search");
            this.btnFultxtNas.UseVisualStyleBackColor = true;
            this.btnFultxtNas.Click += new System.EventHandler(this.btnFultxtNas_Click);
            // 
            // btnFultxtCizi
            // 
            this.btnFultxtCizi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFultxtCizi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnFultxtCizi.Location = new System.Drawing.Point(0, 18);
            this.btnFultxtCizi.Name = "btnFultxtCizi";
            this.btnFultxtCizi.Size = new System.Drawing.Size(18, 18);
            this.btnFultxtCizi.TabIndex = 43;
            this.btnFultxtCizi.Text = "Full";
            this.toolTip1.SetToolTip(this.btnFultxtCizi, "Full text search");
            this.btnFultxtCizi.UseVisualStyleBackColor = true;
            this.btnFultxtCizi.Click += new System.EventHandler(this.btnFultxtCizi_Click);
            // 
            // btnNemecU
            // 
            this.btnNemecU.Location = new System.Drawing.Point(96, 30);
            this.btnNemecU.Name = "btnNemecU";
            this.btnNemecU.Size = new System.Drawing.Size(25, 22);
            this.btnNemecU.TabIndex = 53;
            this.btnNemecU.Text = "ü";
            this.toolTip1.SetToolTip(this.btnNemecU, "Shift + for big letter");
            this.btnNemecU.UseVisualStyleBackColor = true;
            this.btnNemecU.Click += new System.EventHandler(this.button4_Click);
            this.btnNemecU.MouseHover += new System.EventHandler(this.btnNemecU_MouseHover);
            // 
            // btnNemecA
            // 
            this.btnNemecA.Location = new System.Drawing.Point(37, 30);
            this.btnNemecA.Name = "btnNemecA";
            this.btnNemecA.Size = new System.Drawing.Size(25, 22);
            this.btnNemecA.TabIndex = 51;
            this.btnNemecA.Text = "ä";
            this.toolTip1.SetToolTip(this.btnNemecA, "Shift + for big letter");
            this.btnNemecA.UseVisualStyleBackColor = true;
            this.btnNemecA.Click += new System.EventHandler(this.button4_Click);
            this.btnNemecA.MouseHover += new System.EventHandler(this.btnNemecA_MouseHover);
            // 
            // btnNemecO
            // 
            this.btnNemecO.Location = new System.Drawing.Point(68, 30);
            this.btnNemecO.Name = "btnNemecO";
            this.btnNemecO.Size = new System.Drawing.Size(25, 22);
            this.btnNemecO.TabIndex = 52;
            this.btnNemecO.Text = "ö";
            this.toolTip1.SetToolTip(this.btnNemecO, "Shift + for big letter");
            this.btnNemecO.UseVisualStyleBackColor = true;
            this.btnNemecO.Click += new System.EventHandler(this.button4_Click);
            this.btnNemecO.MouseHover += new System.EventHandler(this.btnNemecO_MouseHover);
            // 
            // btnChangeTranslationOur
            // 
            this.btnChangeTranslationOur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeTranslationOur.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeTranslationOur.BackgroundImage")));
            this.btnChangeTranslationOur.Location = new System.Drawing.Point(129, 0);
            this.btnChangeTranslationOur.Name = "btnChangeTranslationOur";
            this.btnChangeTranslationOur.Size = new System.Drawing.Size(127, 32);
            this.btnChangeTranslationOur.TabIndex = 49;
            this.toolTip1.SetToolTip(this.btnChangeTranslationOur, "Change direct of translation exactly: English to Czech");
            this.btnChangeTranslationOur.UseVisualStyleBackColor = true;
            this.btnChangeTranslationOur.Visible = false;
            this.btnChangeTranslationOur.Click += new System.EventHandler(this.btnChangeTranslationOur_Click);
            // 
            // btnProhodSmerPrekladu
            // 
            this.btnProhodSmerPrekladu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProhodSmerPrekladu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProhodSmerPrekladu.BackgroundImage")));
            this.btnProhodSmerPrekladu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnProhodSmerPrekladu.Location = new System.Drawing.Point(129, -1);
            this.btnProhodSmerPrekladu.Name = "btnProhodSmerPrekladu";
            this.btnProhodSmerPrekladu.Size = new System.Drawing.Size(127, 32);
            this.btnProhodSmerPrekladu.TabIndex = 48;
            this.toolTip1.SetToolTip(this.btnProhodSmerPrekladu, "Change direct of translation exactly: Czech to English ");
            this.btnProhodSmerPrekladu.UseVisualStyleBackColor = true;
            this.btnProhodSmerPrekladu.Click += new System.EventHandler(this.btnProhodSmerPrekladu_Click);
            // 
            // btnTotalDown
            // 
            this.btnTotalDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTotalDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTotalDown.BackgroundImage")));
            this.btnTotalDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTotalDown.Location = new System.Drawing.Point(0, 146);
            this.btnTotalDown.Name = "btnTotalDown";
            this.btnTotalDown.Size = new System.Drawing.Size(18, 16);
            this.btnTotalDown.TabIndex = 35;
            this.toolTip1.SetToolTip(this.btnTotalDown, "Get end of list");
            this.btnTotalDown.UseVisualStyleBackColor = true;
            this.btnTotalDown.Click += new System.EventHandler(this.btnTotalDown_Click);
            // 
            // btnTotalUp
            // 
            this.btnTotalUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTotalUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTotalUp.BackgroundImage")));
            this.btnTotalUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTotalUp.Location = new System.Drawing.Point(-1, 37);
            this.btnTotalUp.Name = "btnTotalUp";
            this.btnTotalUp.Size = new System.Drawing.Size(18, 16);
            this.btnTotalUp.TabIndex = 34;
            this.toolTip1.SetToolTip(this.btnTotalUp, "Get top of list");
            this.btnTotalUp.UseVisualStyleBackColor = true;
            this.btnTotalUp.Click += new System.EventHandler(this.btnTotalUp_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageDown.BackgroundImage")));
            this.btnPageDown.Location = new System.Drawing.Point(563, 43);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(29, 30);
            this.btnPageDown.TabIndex = 33;
            this.toolTip1.SetToolTip(this.btnPageDown, "PageDown");
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Visible = false;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPageUp.BackgroundImage")));
            this.btnPageUp.Location = new System.Drawing.Point(528, 75);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(29, 30);
            this.btnPageUp.TabIndex = 32;
            this.toolTip1.SetToolTip(this.btnPageUp, "PageUp");
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Visible = false;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnDowOne
            // 
            this.btnDowOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDowOne.BackgroundImage")));
            this.btnDowOne.Location = new System.Drawing.Point(563, 75);
            this.btnDowOne.Name = "btnDowOne";
            this.btnDowOne.Size = new System.Drawing.Size(29, 30);
            this.btnDowOne.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btnDowOne, "Down one row");
            this.btnDowOne.UseVisualStyleBackColor = true;
            this.btnDowOne.Visible = false;
            this.btnDowOne.Click += new System.EventHandler(this.btnDowOne_Click);
            // 
            // btnUpOne
            // 
            this.btnUpOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpOne.BackgroundImage")));
            this.btnUpOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btnUpOne.Location = new System.Drawing.Point(528, 43);
            this.btnUpOne.Name = "btnUpOne";
            this.btnUpOne.Size = new System.Drawing.Size(29, 30);
            this.btnUpOne.TabIndex = 30;
            this.toolTip1.SetToolTip(this.btnUpOne, "Up one row");
            this.btnUpOne.UseVisualStyleBackColor = true;
            this.btnUpOne.Visible = false;
            this.btnUpOne.Click += new System.EventHandler(this.btnUpOne_Click);
            this.btnUpOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.btnUpOne.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseMy);
            // 
            // btnOnlyDictionary
            // 
            this.btnOnlyDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOnlyDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOnlyDictionary.Location = new System.Drawing.Point(0, 107);
            this.btnOnlyDictionary.Name = "btnOnlyDictionary";
            this.btnOnlyDictionary.Size = new System.Drawing.Size(18, 20);
            this.btnOnlyDictionary.TabIndex = 44;
            this.btnOnlyDictionary.Text = "D";
            this.toolTip1.SetToolTip(this.btnOnlyDictionary, "Switch to dictionary or aplication");
            this.btnOnlyDictionary.UseVisualStyleBackColor = true;
            this.btnOnlyDictionary.Visible = false;
            this.btnOnlyDictionary.Click += new System.EventHandler(this.btnOnlyDictionary_Click);
            // 
            // chckBxTop
            // 
            this.chckBxTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chckBxTop.AutoSize = true;
            this.chckBxTop.Location = new System.Drawing.Point(0, 48);
            this.chckBxTop.Name = "chckBxTop";
            this.chckBxTop.Size = new System.Drawing.Size(15, 14);
            this.chckBxTop.TabIndex = 61;
            this.toolTip1.SetToolTip(this.chckBxTop, "Always on TOP");
            this.chckBxTop.UseVisualStyleBackColor = true;
            this.chckBxTop.CheckedChanged += new System.EventHandler(this.chckBxTop_CheckedChanged);
            // 
            // btnAddWordFromEdit
            // 
            this.btnAddWordFromEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddWordFromEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAddWordFromEdit.Location = new System.Drawing.Point(0, 1);
            this.btnAddWordFromEdit.Name = "btnAddWordFromEdit";
            this.btnAddWordFromEdit.Size = new System.Drawing.Size(18, 18);
            this.btnAddWordFromEdit.TabIndex = 62;
            this.btnAddWordFromEdit.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAddWordFromEdit, "Add this word to translation");
            this.btnAddWordFromEdit.UseVisualStyleBackColor = true;
            this.btnAddWordFromEdit.Click += new System.EventHandler(this.btnAddWordFromEdit_Click);
            // 
            // btnOurWordAddToTranslation
            // 
            this.btnOurWordAddToTranslation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOurWordAddToTranslation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOurWordAddToTranslation.Location = new System.Drawing.Point(-1, 1);
            this.btnOurWordAddToTranslation.Name = "btnOurWordAddToTranslation";
            this.btnOurWordAddToTranslation.Size = new System.Drawing.Size(18, 18);
            this.btnOurWordAddToTranslation.TabIndex = 63;
            this.btnOurWordAddToTranslation.Text = "Add";
            this.toolTip1.SetToolTip(this.btnOurWordAddToTranslation, "Add this word to translation");
            this.btnOurWordAddToTranslation.UseVisualStyleBackColor = true;
            this.btnOurWordAddToTranslation.Click += new System.EventHandler(this.btnOurWordAddToTranslation_Click);
            // 
            // btnFirstUpper
            // 
            this.btnFirstUpper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirstUpper.Location = new System.Drawing.Point(92, 35);
            this.btnFirstUpper.Name = "btnFirstUpper";
            this.btnFirstUpper.Size = new System.Drawing.Size(82, 23);
            this.btnFirstUpper.TabIndex = 65;
            this.btnFirstUpper.Text = "First to upper";
            this.toolTip1.SetToolTip(this.btnFirstUpper, "First char of selected word to upper");
            this.btnFirstUpper.UseVisualStyleBackColor = true;
            this.btnFirstUpper.Click += new System.EventHandler(this.btnFirstUpper_Click);
            // 
            // btnWordToUpper
            // 
            this.btnWordToUpper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWordToUpper.Location = new System.Drawing.Point(181, 35);
            this.btnWordToUpper.Name = "btnWordToUpper";
            this.btnWordToUpper.Size = new System.Drawing.Size(75, 23);
            this.btnWordToUpper.TabIndex = 66;
            this.btnWordToUpper.Text = "Word upper";
            this.toolTip1.SetToolTip(this.btnWordToUpper, "Word to upper selected in lower editor");
            this.btnWordToUpper.UseVisualStyleBackColor = true;
            this.btnWordToUpper.Click += new System.EventHandler(this.btnWordToUpper_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(526, 106);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolStripMenuItemDictionary,
            this.databazeToolStripMenuItem,
            this.translationToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(801, 24);
            this.menuStrip1.TabIndex = 29;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileToolStripMenuItem,
            this.openOrginalToolStripMenuItem,
            this.saveOriginalToolStripMenuItem,
            this.saveOriginalAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.newTranslationFileToolStripMenuItem,
            this.openTranslationToolStripMenuItem,
            this.saveTranslationToolStripMenuItem,
            this.saveTranslationAsToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newFileToolStripMenuItem
            // 
            this.newFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newFileToolStripMenuItem.Image")));
            this.newFileToolStripMenuItem.Name = "newFileToolStripMenuItem";
            this.newFileToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.newFileToolStripMenuItem.Text = "New original file";
            this.newFileToolStripMenuItem.Click += new System.EventHandler(this.newFileToolStripMenuItem_Click);
            // 
            // openOrginalToolStripMenuItem
            // 
            this.openOrginalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openOrginalToolStripMenuItem.Image")));
            this.openOrginalToolStripMenuItem.Name = "openOrginalToolStripMenuItem";
            this.openOrginalToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.openOrginalToolStripMenuItem.Text = "Open original";
            this.openOrginalToolStripMenuItem.Click += new System.EventHandler(this.openOrginalToolStripMenuItem_Click);
            // 
            // saveOriginalToolStripMenuItem
            // 
            this.saveOriginalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveOriginalToolStripMenuItem.Image")));
            this.saveOriginalToolStripMenuItem.Name = "saveOriginalToolStripMenuItem";
            this.saveOriginalToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.saveOriginalToolStripMenuItem.Text = "Save original";
            this.saveOriginalToolStripMenuItem.Click += new System.EventHandler(this.saveOriginalToolStripMenuItem_Click);
            // 
            // saveOriginalAsToolStripMenuItem
            // 
            this.saveOriginalAsToolStripMenuItem.Name = "saveOriginalAsToolStripMenuItem";
            this.saveOriginalAsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.saveOriginalAsToolStripMenuItem.Text = "Save original as";
            this.saveOriginalAsToolStripMenuItem.Click += new System.EventHandler(this.saveOriginalAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // 
            // newTranslationFileToolStripMenuItem
            // 
            this.newTranslationFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newTranslationFileToolStripMenuItem.Image")));
            this.newTranslationFileToolStripMenuItem.Name = "newTranslationFileToolStripMenuItem";
            this.newTranslationFileToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.newTranslationFileToolStripMenuItem.Text = "New translation file";
            this.newTranslationFileToolStripMenuItem.Click += new System.EventHandler(this.newTranslationFileToolStripMenuItem_Click);
            // 
            // openTranslationToolStripMenuItem
            // 
            this.openTranslationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openTranslationToolStripMenuItem.Image")));
            this.openTranslationToolStripMenuItem.Name = "openTranslationToolStripMenuItem";
            this.openTranslationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.openTranslationToolStripMenuItem.Text = "Open translation";
            this.openTranslationToolStripMenuItem.Click += new System.EventHandler(this.openTranslationToolStripMenuItem_Click);
            // 
            // saveTranslationToolStripMenuItem
            // 
            this.saveTranslationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveTranslationToolStripMenuItem.Image")));
            this.saveTranslationToolStripMenuItem.Name = "saveTranslationToolStripMenuItem";
            this.saveTranslationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.saveTranslationToolStripMenuItem.Text = "Save translation";
            this.saveTranslationToolStripMenuItem.Click += new System.EventHandler(this.saveTranslationToolStripMenuItem_Click);
            // 
            // saveTranslationAsToolStripMenuItem
            // 
            this.saveTranslationAsToolStripMenuItem.Name = "saveTranslationAsToolStripMenuItem";
            this.saveTranslationAsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.saveTranslationAsToolStripMenuItem.Text = "Save translation as";
            this.saveTranslationAsToolStripMenuItem.Click += new System.EventHandler(this.saveTranslationAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(174, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem
            // 
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Name = "selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem";
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Text = "Selected text in upper editor to voice \"F6\"";
            this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem.Click += new System.EventHandler(this.selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDictionary
            // 
            this.toolStripMenuItemDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseToolStripMenuItem,
            this.downloadDatabasesToolStripMenuItem1});
            this.toolStripMenuItemDictionary.Name = "toolStripMenuItemDictionary";
            this.toolStripMenuItemDictionary.Size = new System.Drawing.Size(67, 20);
            this.toolStripMenuItemDictionary.Text = "Dictionary";
            // 
            // chooseToolStripMenuItem
            // 
            this.chooseToolStripMenuItem.Name = "chooseToolStripMenuItem";
            this.chooseToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.chooseToolStripMenuItem.Text = "Choose dictionary";
            this.chooseToolStripMenuItem.Click += new System.EventHandler(this.chooseToolStripMenuItem_Click);
            // 
            // downloadDatabasesToolStripMenuItem1
            // 
            this.downloadDatabasesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.czechotherToolStripMenuItem,
            this.fromDictsinfoToolStripMenuItem});
            this.downloadDatabasesToolStripMenuItem1.Name = "downloadDatabasesToolStripMenuItem1";
            this.downloadDatabasesToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.downloadDatabasesToolStripMenuItem1.Text = "Download databases";
            // 
            // czechotherToolStripMenuItem
            // 
            this.czechotherToolStripMenuItem.Name = "czechotherToolStripMenuItem";
            this.czechotherToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.czechotherToolStripMenuItem.Text = "Czech-other";
            this.czechotherToolStripMenuItem.Click += new System.EventHandler(this.czechotherToolStripMenuItem_Click);
            // 
            // fromDictsinfoToolStripMenuItem
            // 
            this.fromDictsinfoToolStripMenuItem.Name = "fromDictsinfoToolStripMenuItem";
            this.fromDictsinfoToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.fromDictsinfoToolStripMenuItem.Text = "From dicts.info";
            this.fromDictsinfoToolStripMenuItem.Click += new System.EventHandler(this.fromDictsinfoToolStripMenuItem_Click);
            // 
            // databazeToolStripMenuItem
            // 
            this.databazeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.openGermSlovakToolStripMenuItem,
            this.openGermanCzechToolStripMenuItem,
            this.openGermanSlovakToolStripMenuItem,
            this.openToolStripMenuItem1,
            this.openLatinCzechToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.clipboardToEditToolStripMenuItem,
            this.openDatabaseToolStripMenuItem});
            this.databazeToolStripMenuItem.Name = "databazeToolStripMenuItem";
            this.databazeToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.databazeToolStripMenuItem.Text = "Data open";
            this.databazeToolStripMenuItem.Visible = false;
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openToolStripMenuItem.Text = "Open Engl-Czech";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openGermSlovakToolStripMenuItem
            // 
            this.openGermSlovakToolStripMenuItem.Name = "openGermSlovakToolStripMenuItem";
            this.openGermSlovakToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openGermSlovakToolStripMenuItem.Text = "Open Engl-Slovak";
            this.openGermSlovakToolStripMenuItem.Click += new System.EventHandler(this.openGermSlovakToolStripMenuItem_Click);
            // 
            // openGermanCzechToolStripMenuItem
            // 
            this.openGermanCzechToolStripMenuItem.Name = "openGermanCzechToolStripMenuItem";
            this.openGermanCzechToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openGermanCzechToolStripMenuItem.Text = "Open German-Czech";
            this.openGermanCzechToolStripMenuItem.Click += new System.EventHandler(this.openGermanCzechToolStripMenuItem_Click);
            // 
            // openGermanSlovakToolStripMenuItem
            // 
            this.openGermanSlovakToolStripMenuItem.Name = "openGermanSlovakToolStripMenuItem";
            this.openGermanSlovakToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openGermanSlovakToolStripMenuItem.Text = "Open German-Slovak";
            this.openGermanSlovakToolStripMenuItem.Click += new System.EventHandler(this.openGermanSlovakToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            this.openToolStripMenuItem1.Text = "Open Italian-Czech";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // openLatinCzechToolStripMenuItem
            // 
            this.openLatinCzechToolStripMenuItem.Name = "openLatinCzechToolStripMenuItem";
            this.openLatinCzechToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openLatinCzechToolStripMenuItem.Text = "Open Latin-Czech";
            this.openLatinCzechToolStripMenuItem.Click += new System.EventHandler(this.openLatinCzechToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // clipboardToEditToolStripMenuItem
            // 
            this.clipboardToEditToolStripMenuItem.Name = "clipboardToEditToolStripMenuItem";
            this.clipboardToEditToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.clipboardToEditToolStripMenuItem.Text = "Clipboard text into edit of dictionary";
            this.clipboardToEditToolStripMenuItem.Click += new System.EventHandler(this.clipboardToEditToolStripMenuItem_Click);
            // 
            // openDatabaseToolStripMenuItem
            // 
            this.openDatabaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openEngToolStripMenuItem});
            this.openDatabaseToolStripMenuItem.Name = "openDatabaseToolStripMenuItem";
            this.openDatabaseToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.openDatabaseToolStripMenuItem.Text = "Open database with notepad";
            // 
            // openEngToolStripMenuItem
            // 
            this.openEngToolStripMenuItem.Name = "openEngToolStripMenuItem";
            this.openEngToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.openEngToolStripMenuItem.Text = "Open Eng";
            // 
            // translationToolStripMenuItem
            // 
            this.translationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateWordF4ToolStripMenuItem,
            this.translateRowF5ToolStripMenuItem,
            this.translateWordWithVoiceF7ToolStripMenuItem,
            this.replySelectedWordToVoicToolStripMenuItem,
            this.japanModeArialUnicodeFontToolStripMenuItem,
            this.selectedTextToSpeechToolStripMenuItem});
            this.translationToolStripMenuItem.Name = "translationToolStripMenuItem";
            this.translationToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.translationToolStripMenuItem.Text = "Translation";
            // 
            // translateWordF4ToolStripMenuItem
            // 
            this.translateWordF4ToolStripMenuItem.Name = "translateWordF4ToolStripMenuItem";
            this.translateWordF4ToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.translateWordF4ToolStripMenuItem.Text = "Translate word \"F4\"";
            this.translateWordF4ToolStripMenuItem.Click += new System.EventHandler(this.btnNextWord_Click);
            // 
            // translateRowF5ToolStripMenuItem
            // 
            this.translateRowF5ToolStripMenuItem.Name = "translateRowF5ToolStripMenuItem";
            this.translateRowF5ToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.translateRowF5ToolStripMenuItem.Text = "Translate row \"F5\"";
            this.translateRowF5ToolStripMenuItem.Click += new System.EventHandler(this.translateRowF5ToolStripMenuItem_Click);
            // 
            // translateWordWithVoiceF7ToolStripMenuItem
            // 
            this.translateWordWithVoiceF7ToolStripMenuItem.Name = "translateWordWithVoiceF7ToolStripMenuItem";
            this.translateWordWithVoiceF7ToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.translateWordWithVoiceF7ToolStripMenuItem.Text = "Next word with voice \"F7\"";
            this.translateWordWithVoiceF7ToolStripMenuItem.Click += new System.EventHandler(this.translateWordWithVoiceF7ToolStripMenuItem_Click);
            // 
            // replySelectedWordToVoicToolStripMenuItem
            // 
            this.replySelectedWordToVoicToolStripMenuItem.Name = "replySelectedWordToVoicToolStripMenuItem";
            this.replySelectedWordToVoicToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.replySelectedWordToVoicToolStripMenuItem.Text = "Repeat selected word to voice \"F8\"";
            this.replySelectedWordToVoicToolStripMenuItem.Click += new System.EventHandler(this.replySelectedWordToVoicToolStripMenuItem_Click);
            // 
            // japanModeArialUnicodeFontToolStripMenuItem
            // 
            this.japanModeArialUnicodeFontToolStripMenuItem.Name = "japanModeArialUnicodeFontToolStripMenuItem";
            this.japanModeArialUnicodeFontToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.japanModeArialUnicodeFontToolStripMenuItem.Text = "Japanese mode enable \"MS Arial Unicode\" font";
            this.japanModeArialUnicodeFontToolStripMenuItem.Click += new System.EventHandler(this.switshToArialUnicodeMSToolStripMenuItem_Click);
            // 
            // selectedTextToSpeechToolStripMenuItem
            // 
            this.selectedTextToSpeechToolStripMenuItem.Name = "selectedTextToSpeechToolStripMenuItem";
            this.selectedTextToSpeechToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.selectedTextToSpeechToolStripMenuItem.Text = "Selected Text-To-Speech";
            this.selectedTextToSpeechToolStripMenuItem.Click += new System.EventHandler(this.toolStripBtnTTS_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripMenuItem1});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // fontToolStripMenuItem1
            // 
            this.fontToolStripMenuItem1.Name = "fontToolStripMenuItem1";
            this.fontToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.fontToolStripMenuItem1.Text = "Font";
            this.fontToolStripMenuItem1.Click += new System.EventHandler(this.toolStripButtonFontChoose_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.homeSiteToolStripMenuItem,
            this.mailMeToolStripMenuItem,
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem,
            this.checkNewVersionToolStripMenuItem2,
            this.openDownloadSiteToolStripMenuItem1,
            this.checkHomeWebToolStripMenuItem1,
            this.thenxToolStripMenuItem,
            this.toolStripSeparator12,
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.aboutToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // homeSiteToolStripMenuItem
            // 
            this.homeSiteToolStripMenuItem.Name = "homeSiteToolStripMenuItem";
            this.homeSiteToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.homeSiteToolStripMenuItem.Text = "Home site";
            this.homeSiteToolStripMenuItem.Click += new System.EventHandler(this.homeSiteToolStripMenuItem_Click);
            // 
            // mailMeToolStripMenuItem
            // 
            this.mailMeToolStripMenuItem.Name = "mailMeToolStripMenuItem";
            this.mailMeToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.mailMeToolStripMenuItem.Text = "Feedback:";
            this.mailMeToolStripMenuItem.Click += new System.EventHandler(this.mailMeToolStripMenuItem_Click);
            // 
            // pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem
            // 
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Name = "pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem";
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Text = "Please participate on this famous database project";
            this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem.Click += new System.EventHandler(this.pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem_Click);
            // 
            // checkNewVersionToolStripMenuItem2
            // 
            this.checkNewVersionToolStripMenuItem2.Name = "checkNewVersionToolStripMenuItem2";
            this.checkNewVersionToolStripMenuItem2.Size = new System.Drawing.Size(339, 22);
            this.checkNewVersionToolStripMenuItem2.Text = "Check new version";
            this.checkNewVersionToolStripMenuItem2.Click += new System.EventHandler(this.checkNewVersionToolStripMenuItem1_Click);
            // 
            // openDownloadSiteToolStripMenuItem1
            // 
            this.openDownloadSiteToolStripMenuItem1.Name = "openDownloadSiteToolStripMenuItem1";
            this.openDownloadSiteToolStripMenuItem1.Size = new System.Drawing.Size(339, 22);
            this.openDownloadSiteToolStripMenuItem1.Text = "Open download site";
            this.openDownloadSiteToolStripMenuItem1.Click += new System.EventHandler(this.openDownloadSiteToolStripMenuItem_Click);
            // 
            // checkHomeWebToolStripMenuItem1
            // 
            this.checkHomeWebToolStripMenuItem1.Name = "checkHomeWebToolStripMenuItem1";
            this.checkHomeWebToolStripMenuItem1.Size = new System.Drawing.Size(339, 22);
            this.checkHomeWebToolStripMenuItem1.Text = "Check home web";
            this.checkHomeWebToolStripMenuItem1.Visible = false;
            this.checkHomeWebToolStripMenuItem1.Click += new System.EventHandler(this.checkHomewebToolStripMenuItem_Click);
            // 
            // thenxToolStripMenuItem
            // 
            this.thenxToolStripMenuItem.Name = "thenxToolStripMenuItem";
            this.thenxToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.thenxToolStripMenuItem.Text = "Thanks to Karel Brown for PSPad spell-check dictionaries";
            this.thenxToolStripMenuItem.Click += new System.EventHandler(this.thenxToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(336, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(339, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelSpellCheck,
            this.toolStripStatusLabel2,
            this.toolStripDropDownButtonZoom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 591);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(801, 22);
            this.statusStrip1.TabIndex = 38;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabel1.Text = "Items";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabelSpellCheck
            // 
            this.toolStripStatusLabelSpellCheck.Name = "toolStripStatusLabelSpellCheck";
            this.toolStripStatusLabelSpellCheck.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripDropDownButtonZoom
            // 
            this.toolStripDropDownButtonZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem6,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2});
            this.toolStripDropDownButtonZoom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonZoom.Image")));
            this.toolStripDropDownButtonZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonZoom.Name = "toolStripDropDownButtonZoom";
            this.toolStripDropDownButtonZoom.Size = new System.Drawing.Size(78, 20);
            this.toolStripDropDownButtonZoom.Text = "Zoom 100%";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem7.Text = "300%";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem6.Text = "200%";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem5.Text = "150%";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem4.Text = "125%";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem3.Text = "100%";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(114, 22);
            this.toolStripMenuItem2.Text = "75%";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vScrollBar1.LargeChange = 13;
            this.vScrollBar1.Location = new System.Drawing.Point(0, 54);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 90);
            this.vScrollBar1.TabIndex = 40;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // richDolni
            // 
            this.richDolni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richDolni.EnableAutoDragDrop = true;
            this.richDolni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richDolni.HideSelection = false;
            this.richDolni.Location = new System.Drawing.Point(0, 0);
            this.richDolni.Name = "richDolni";
            this.richDolni.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richDolni.ShowSelectionMargin = true;
            this.richDolni.Size = new System.Drawing.Size(801, 176);
            this.richDolni.TabIndex = 44;
            this.richDolni.Text = "";
            this.richDolni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MujKeyDownHandler);
            this.richDolni.SelectionChanged += new System.EventHandler(this.richDolni_SelectionChanged);
            this.richDolni.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richDolni_LinkClicked);
            this.richDolni.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richDolni_MouseClick);
            this.richDolni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richDolni_KeyPress);
            this.richDolni.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MujKeyUpHandler);
            this.richDolni.TextChanged += new System.EventHandler(this.richDolni_TextChanged);
            // 
            // btnTrans
            // 
            this.btnTrans.Location = new System.Drawing.Point(513, 135);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(127, 30);
            this.btnTrans.TabIndex = 45;
            this.btnTrans.Text = "Translate ALL";
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Visible = false;
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // richUp
            // 
            this.richUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richUp.EnableAutoDragDrop = true;
            this.richUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richUp.HideSelection = false;
            this.richUp.Location = new System.Drawing.Point(0, 21);
            this.richUp.Name = "richUp";
            this.richUp.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richUp.ShowSelectionMargin = true;
            this.richUp.Size = new System.Drawing.Size(798, 190);
            this.richUp.TabIndex = 46;
            this.richUp.Text = "";
            this.richUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MujKeyDownHandler);
            this.richUp.SelectionChanged += new System.EventHandler(this.richUp_SelectionChanged);
            this.richUp.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richUp_LinkClicked);
            this.richUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.richUp_mouseMove);
            this.richUp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MujKeyUpHandler);
            this.richUp.TextChanged += new System.EventHandler(this.richHorni_TextChanged);
            // 
            // btnNextWord
            // 
            this.btnNextWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNextWord.Location = new System.Drawing.Point(0, 0);
            this.btnNextWord.Name = "btnNextWord";
            this.btnNextWord.Size = new System.Drawing.Size(127, 32);
            this.btnNextWord.TabIndex = 47;
            this.btnNextWord.Text = "Next word   F4";
            this.btnNextWord.UseVisualStyleBackColor = true;
            this.btnNextWord.Click += new System.EventHandler(this.btnNextWord_Click);
            // 
            // picBxLatinFlag
            // 
            this.picBxLatinFlag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBxLatinFlag.BackgroundImage")));
            this.picBxLatinFlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBxLatinFlag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBxLatinFlag.Location = new System.Drawing.Point(383, 39);
            this.picBxLatinFlag.Name = "picBxLatinFlag";
            this.picBxLatinFlag.Size = new System.Drawing.Size(125, 63);
            this.picBxLatinFlag.TabIndex = 57;
            this.picBxLatinFlag.TabStop = false;
            this.picBxLatinFlag.Visible = false;
            // 
            // grBxItal
            // 
            this.grBxItal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grBxItal.BackColor = System.Drawing.SystemColors.Control;
            this.grBxItal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grBxItal.Controls.Add(this.btItalO);
            this.grBxItal.Controls.Add(this.btItalU);
            this.grBxItal.Controls.Add(this.btItalC);
            this.grBxItal.Controls.Add(this.btItalA);
            this.grBxItal.Controls.Add(this.btItalE);
            this.grBxItal.Controls.Add(this.btItalI);
            this.grBxItal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grBxItal.Location = new System.Drawing.Point(140, 61);
            this.grBxItal.Name = "grBxItal";
            this.grBxItal.Size = new System.Drawing.Size(127, 83);
            this.grBxItal.TabIndex = 55;
            this.grBxItal.TabStop = false;
            this.grBxItal.Text = "ITALIAN KEYS";
            this.grBxItal.Visible = false;
            // 
            // btItalO
            // 
            this.btItalO.Location = new System.Drawing.Point(18, 45);
            this.btItalO.Name = "btItalO";
            this.btItalO.Size = new System.Drawing.Size(25, 22);
            this.btItalO.TabIndex = 53;
            this.btItalO.Text = "ò";
            this.btItalO.UseVisualStyleBackColor = true;
            this.btItalO.Click += new System.EventHandler(this.button4_Click);
            this.btItalO.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btItalU
            // 
            this.btItalU.Location = new System.Drawing.Point(51, 45);
            this.btItalU.Name = "btItalU";
            this.btItalU.Size = new System.Drawing.Size(25, 22);
            this.btItalU.TabIndex = 54;
            this.btItalU.Text = "ù";
            this.btItalU.UseVisualStyleBackColor = true;
            this.btItalU.Click += new System.EventHandler(this.button4_Click);
            this.btItalU.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btItalC
            // 
            this.btItalC.Location = new System.Drawing.Point(84, 45);
            this.btItalC.Name = "btItalC";
            this.btItalC.Size = new System.Drawing.Size(25, 22);
            this.btItalC.TabIndex = 55;
            this.btItalC.Text = "ç";
            this.btItalC.UseVisualStyleBackColor = true;
            this.btItalC.Click += new System.EventHandler(this.button4_Click);
            this.btItalC.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btItalA
            // 
            this.btItalA.Location = new System.Drawing.Point(18, 19);
            this.btItalA.Name = "btItalA";
            this.btItalA.Size = new System.Drawing.Size(25, 22);
            this.btItalA.TabIndex = 50;
            this.btItalA.Text = "à";
            this.btItalA.UseVisualStyleBackColor = true;
            this.btItalA.Click += new System.EventHandler(this.button4_Click);
            this.btItalA.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btItalE
            // 
            this.btItalE.Location = new System.Drawing.Point(51, 19);
            this.btItalE.Name = "btItalE";
            this.btItalE.Size = new System.Drawing.Size(25, 22);
            this.btItalE.TabIndex = 51;
            this.btItalE.Text = "è";
            this.btItalE.UseVisualStyleBackColor = true;
            this.btItalE.Click += new System.EventHandler(this.button4_Click);
            this.btItalE.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btItalI
            // 
            this.btItalI.Location = new System.Drawing.Point(84, 19);
            this.btItalI.Name = "btItalI";
            this.btItalI.Size = new System.Drawing.Size(25, 22);
            this.btItalI.TabIndex = 52;
            this.btItalI.Text = "ì";
            this.btItalI.UseVisualStyleBackColor = true;
            this.btItalI.Click += new System.EventHandler(this.button4_Click);
            this.btItalI.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // grpBxGerman
            // 
            this.grpBxGerman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpBxGerman.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpBxGerman.Controls.Add(this.btnNemecS);
            this.grpBxGerman.Controls.Add(this.btnNemecU);
            this.grpBxGerman.Controls.Add(this.btnNemecA);
            this.grpBxGerman.Controls.Add(this.btnNemecO);
            this.grpBxGerman.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpBxGerman.Location = new System.Drawing.Point(273, 12);
            this.grpBxGerman.Name = "grpBxGerman";
            this.grpBxGerman.Size = new System.Drawing.Size(127, 83);
            this.grpBxGerman.TabIndex = 54;
            this.grpBxGerman.TabStop = false;
            this.grpBxGerman.Text = "GERMAN KEYS";
            this.grpBxGerman.Visible = false;
            this.grpBxGerman.MouseHover += new System.EventHandler(this.btnNemecS_MouseHover);
            // 
            // btnNemecS
            // 
            this.btnNemecS.Location = new System.Drawing.Point(6, 30);
            this.btnNemecS.Name = "btnNemecS";
            this.btnNemecS.Size = new System.Drawing.Size(25, 22);
            this.btnNemecS.TabIndex = 50;
            this.btnNemecS.Text = "ß";
            this.btnNemecS.UseVisualStyleBackColor = true;
            this.btnNemecS.Click += new System.EventHandler(this.button4_Click);
            this.btnNemecS.MouseHover += new System.EventHandler(this.btnNemecS_MouseHover);
            // 
            // lbDictionary
            // 
            this.lbDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDictionary.AutoSize = true;
            this.lbDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDictionary.Location = new System.Drawing.Point(398, 362);
            this.lbDictionary.Name = "lbDictionary";
            this.lbDictionary.Size = new System.Drawing.Size(172, 13);
            this.lbDictionary.TabIndex = 58;
            this.lbDictionary.Text = "Choose Dictionary from menu";
            // 
            // pictboxRight
            // 
            this.pictboxRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictboxRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictboxRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictboxRight.Location = new System.Drawing.Point(136, 59);
            this.pictboxRight.Name = "pictboxRight";
            this.pictboxRight.Size = new System.Drawing.Size(33, 32);
            this.pictboxRight.TabIndex = 59;
            this.pictboxRight.TabStop = false;
            this.pictboxRight.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.operaVoiceToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 26);
            // 
            // operaVoiceToolStripMenuItem
            // 
            this.operaVoiceToolStripMenuItem.Name = "operaVoiceToolStripMenuItem";
            this.operaVoiceToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.operaVoiceToolStripMenuItem.Text = "Opera voice";
            this.operaVoiceToolStripMenuItem.Click += new System.EventHandler(this.operaVoiceToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.panelPravySroll);
            this.splitContainer1.Panel1.Controls.Add(this.panelLevyTlacitka);
            this.splitContainer1.Panel1.Controls.Add(this.panelSpellCheck);
            this.splitContainer1.Panel1.Controls.Add(this.bnAsync);
            this.splitContainer1.Panel1.Controls.Add(this.picBxLatinFlag);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.splitContDictionary);
            this.splitContainer1.Panel1.Controls.Add(this.btnTrans);
            this.splitContainer1.Panel1.Controls.Add(this.btnPageDown);
            this.splitContainer1.Panel1.Controls.Add(this.btnPageUp);
            this.splitContainer1.Panel1.Controls.Add(this.lbDictionary);
            this.splitContainer1.Panel1.Controls.Add(this.btnDowOne);
            this.splitContainer1.Panel1.Controls.Add(this.toolStripSpellCheckMain);
            this.splitContainer1.Panel1.Controls.Add(this.btnUpOne);
            this.splitContainer1.Panel1.Controls.Add(this.btnOK);
            this.splitContainer1.Panel1.Controls.Add(this.richUp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richDolni);
            this.splitContainer1.Size = new System.Drawing.Size(801, 561);
            this.splitContainer1.SplitterDistance = 381;
            this.splitContainer1.TabIndex = 64;
            // 
            // panelPravySroll
            // 
            this.panelPravySroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelPravySroll.Controls.Add(this.btnOurWordAddToTranslation);
            this.panelPravySroll.Controls.Add(this.btnTotalDown);
            this.panelPravySroll.Controls.Add(this.vScrollBar1);
            this.panelPravySroll.Controls.Add(this.btnTotalUp);
            this.panelPravySroll.Controls.Add(this.btnFultxtNas);
            this.panelPravySroll.Location = new System.Drawing.Point(378, 217);
            this.panelPravySroll.Name = "panelPravySroll";
            this.panelPravySroll.Size = new System.Drawing.Size(17, 162);
            this.panelPravySroll.TabIndex = 72;
            // 
            // panelLevyTlacitka
            // 
            this.panelLevyTlacitka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLevyTlacitka.Controls.Add(this.btnAddWordFromEdit);
            this.panelLevyTlacitka.Controls.Add(this.btnFultxtCizi);
            this.panelLevyTlacitka.Controls.Add(this.chckBxTop);
            this.panelLevyTlacitka.Controls.Add(this.btnOnlyDictionary);
            this.panelLevyTlacitka.Location = new System.Drawing.Point(0, 217);
            this.panelLevyTlacitka.Name = "panelLevyTlacitka";
            this.panelLevyTlacitka.Size = new System.Drawing.Size(17, 147);
            this.panelLevyTlacitka.TabIndex = 71;
            // 
            // panelSpellCheck
            // 
            this.panelSpellCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSpellCheck.BackColor = System.Drawing.SystemColors.Control;
            this.panelSpellCheck.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSpellCheck.Controls.Add(this.btSpellWithAbort);
            this.panelSpellCheck.Controls.Add(this.IgnoreHtmlCheck);
            this.panelSpellCheck.Controls.Add(this.IgnoreUpperCheck);
            this.panelSpellCheck.Controls.Add(this.IgnoreDigitsCheck);
            this.panelSpellCheck.Controls.Add(this.btnEndSpell);
            this.panelSpellCheck.Controls.Add(this.btnSpellCheck);
            this.panelSpellCheck.Location = new System.Drawing.Point(121, 28);
            this.panelSpellCheck.Name = "panelSpellCheck";
            this.panelSpellCheck.Size = new System.Drawing.Size(256, 148);
            this.panelSpellCheck.TabIndex = 70;
            this.panelSpellCheck.Visible = false;
            // 
            // btSpellWithAbort
            // 
            this.btSpellWithAbort.Location = new System.Drawing.Point(126, 9);
            this.btSpellWithAbort.Name = "btSpellWithAbort";
            this.btSpellWithAbort.Size = new System.Drawing.Size(116, 23);
            this.btSpellWithAbort.TabIndex = 72;
            this.btSpellWithAbort.Text = "Spell with Abort";
            this.btSpellWithAbort.UseVisualStyleBackColor = true;
            this.btSpellWithAbort.Click += new System.EventHandler(this.btSpellWithAbort_Click);
            // 
            // IgnoreHtmlCheck
            // 
            this.IgnoreHtmlCheck.AutoSize = true;
            this.IgnoreHtmlCheck.Checked = true;
            this.IgnoreHtmlCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreHtmlCheck.Location = new System.Drawing.Point(15, 118);
            this.IgnoreHtmlCheck.Name = "IgnoreHtmlCheck";
            this.IgnoreHtmlCheck.Size = new System.Drawing.Size(113, 17);
            this.IgnoreHtmlCheck.TabIndex = 71;
            this.IgnoreHtmlCheck.Text = "Ignore HTML links";
            this.IgnoreHtmlCheck.UseVisualStyleBackColor = true;
            // 
            // IgnoreUpperCheck
            // 
            this.IgnoreUpperCheck.AutoSize = true;
            this.IgnoreUpperCheck.Checked = true;
            this.IgnoreUpperCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreUpperCheck.Location = new System.Drawing.Point(15, 94);
            this.IgnoreUpperCheck.Name = "IgnoreUpperCheck";
            this.IgnoreUpperCheck.Size = new System.Drawing.Size(166, 17);
            this.IgnoreUpperCheck.TabIndex = 70;
            this.IgnoreUpperCheck.Text = "Ignore words is all upper case";
            this.IgnoreUpperCheck.UseVisualStyleBackColor = true;
            // 
            // IgnoreDigitsCheck
            // 
            this.IgnoreDigitsCheck.AutoSize = true;
            this.IgnoreDigitsCheck.Checked = true;
            this.IgnoreDigitsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IgnoreDigitsCheck.Location = new System.Drawing.Point(15, 69);
            this.IgnoreDigitsCheck.Name = "IgnoreDigitsCheck";
            this.IgnoreDigitsCheck.Size = new System.Drawing.Size(136, 17);
            this.IgnoreDigitsCheck.TabIndex = 69;
            this.IgnoreDigitsCheck.Text = "Ignore words with digits";
            this.IgnoreDigitsCheck.UseVisualStyleBackColor = true;
            // 
            // btnEndSpell
            // 
            this.btnEndSpell.Location = new System.Drawing.Point(3, 38);
            this.btnEndSpell.Name = "btnEndSpell";
            this.btnEndSpell.Size = new System.Drawing.Size(117, 23);
            this.btnEndSpell.TabIndex = 68;
            this.btnEndSpell.Text = "End-spell-check";
            this.btnEndSpell.UseVisualStyleBackColor = true;
            this.btnEndSpell.Click += new System.EventHandler(this.btnEndSpell_Click);
            // 
            // btnSpellCheck
            // 
            this.btnSpellCheck.Location = new System.Drawing.Point(3, 9);
            this.btnSpellCheck.Name = "btnSpellCheck";
            this.btnSpellCheck.Size = new System.Drawing.Size(117, 23);
            this.btnSpellCheck.TabIndex = 67;
            this.btnSpellCheck.Text = "Spell-Check \"F3\"";
            this.btnSpellCheck.UseVisualStyleBackColor = true;
            this.btnSpellCheck.Click += new System.EventHandler(this.btnSpellCheck_Click);
            // 
            // bnAsync
            // 
            this.bnAsync.Location = new System.Drawing.Point(616, 53);
            this.bnAsync.Name = "bnAsync";
            this.bnAsync.Size = new System.Drawing.Size(117, 23);
            this.bnAsync.TabIndex = 68;
            this.bnAsync.Text = "btnAsynchron";
            this.bnAsync.UseVisualStyleBackColor = true;
            this.bnAsync.Visible = false;
            this.bnAsync.Click += new System.EventHandler(this.bnAsync_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.grBxItal);
            this.panel1.Controls.Add(this.groupBoxFrenchKeys);
            this.panel1.Controls.Add(this.groupBoxSpanishKeys);
            this.panel1.Controls.Add(this.btnAddOrginalUnderNext);
            this.panel1.Controls.Add(this.btnFirstUpper);
            this.panel1.Controls.Add(this.btnWordToUpper);
            this.panel1.Controls.Add(this.grpBxGerman);
            this.panel1.Controls.Add(this.btnNextWord);
            this.panel1.Controls.Add(this.picBoxLeftPoint);
            this.panel1.Controls.Add(this.btnProhodSmerPrekladu);
            this.panel1.Controls.Add(this.btnChangeTranslationOur);
            this.panel1.Controls.Add(this.pictboxRight);
            this.panel1.Location = new System.Drawing.Point(401, 214);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(421, 145);
            this.panel1.TabIndex = 69;
            // 
            // groupBoxFrenchKeys
            // 
            this.groupBoxFrenchKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxFrenchKeys.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxFrenchKeys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBoxFrenchKeys.Controls.Add(this.button12);
            this.groupBoxFrenchKeys.Controls.Add(this.button7);
            this.groupBoxFrenchKeys.Controls.Add(this.button11);
            this.groupBoxFrenchKeys.Controls.Add(this.button1);
            this.groupBoxFrenchKeys.Controls.Add(this.button2);
            this.groupBoxFrenchKeys.Controls.Add(this.button3);
            this.groupBoxFrenchKeys.Controls.Add(this.button4);
            this.groupBoxFrenchKeys.Controls.Add(this.button5);
            this.groupBoxFrenchKeys.Controls.Add(this.button6);
            this.groupBoxFrenchKeys.Controls.Add(this.buttonAfrench);
            this.groupBoxFrenchKeys.Controls.Add(this.button9);
            this.groupBoxFrenchKeys.Controls.Add(this.button10);
            this.groupBoxFrenchKeys.ForeColor = System.Drawing.Color.Black;
            this.groupBoxFrenchKeys.Location = new System.Drawing.Point(291, 59);
            this.groupBoxFrenchKeys.Name = "groupBoxFrenchKeys";
            this.groupBoxFrenchKeys.Size = new System.Drawing.Size(127, 83);
            this.groupBoxFrenchKeys.TabIndex = 59;
            this.groupBoxFrenchKeys.TabStop = false;
            this.groupBoxFrenchKeys.Text = "FRENCH KEYS";
            this.groupBoxFrenchKeys.Visible = false;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(96, 59);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(25, 22);
            this.button12.TabIndex = 61;
            this.button12.Text = "û";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button4_Click);
            this.button12.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(96, 34);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(25, 22);
            this.button7.TabIndex = 60;
            this.button7.Text = "ô";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button4_Click);
            this.button7.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(96, 10);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(25, 22);
            this.button11.TabIndex = 59;
            this.button11.Text = "œ";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button4_Click);
            this.button11.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 59);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 22);
            this.button1.TabIndex = 56;
            this.button1.Text = "î";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button4_Click);
            this.button1.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(36, 59);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 22);
            this.button2.TabIndex = 57;
            this.button2.Text = "¡";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button4_Click);
            this.button2.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(66, 59);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 22);
            this.button3.TabIndex = 58;
            this.button3.Text = "ï";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button4_Click);
            this.button3.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 34);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 22);
            this.button4.TabIndex = 53;
            this.button4.Text = "è";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(36, 34);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(25, 22);
            this.button5.TabIndex = 54;
            this.button5.Text = "é";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button4_Click);
            this.button5.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(66, 34);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(25, 22);
            this.button6.TabIndex = 55;
            this.button6.Text = "ê";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button4_Click);
            this.button6.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // buttonAfrench
            // 
            this.buttonAfrench.Location = new System.Drawing.Point(6, 10);
            this.buttonAfrench.Name = "buttonAfrench";
            this.buttonAfrench.Size = new System.Drawing.Size(25, 22);
            this.buttonAfrench.TabIndex = 50;
            this.buttonAfrench.Text = "à";
            this.buttonAfrench.UseVisualStyleBackColor = true;
            this.buttonAfrench.Click += new System.EventHandler(this.button4_Click);
            this.buttonAfrench.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(36, 10);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(25, 22);
            this.button9.TabIndex = 51;
            this.button9.Text = "â";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button4_Click);
            this.button9.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(66, 10);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(25, 22);
            this.button10.TabIndex = 52;
            this.button10.Text = "ç";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button4_Click);
            this.button10.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // groupBoxSpanishKeys
            // 
            this.groupBoxSpanishKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxSpanishKeys.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSpanishKeys.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBoxSpanishKeys.Controls.Add(this.btnUuspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.button8);
            this.groupBoxSpanishKeys.Controls.Add(this.btnObracenyOtazniSpanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnOspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnUspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnNspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnAspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnEspanish);
            this.groupBoxSpanishKeys.Controls.Add(this.btnIspanish);
            this.groupBoxSpanishKeys.ForeColor = System.Drawing.Color.Black;
            this.groupBoxSpanishKeys.Location = new System.Drawing.Point(3, 62);
            this.groupBoxSpanishKeys.Name = "groupBoxSpanishKeys";
            this.groupBoxSpanishKeys.Size = new System.Drawing.Size(127, 83);
            this.groupBoxSpanishKeys.TabIndex = 56;
            this.groupBoxSpanishKeys.TabStop = false;
            this.groupBoxSpanishKeys.Text = "SPANISH KEYS";
            this.groupBoxSpanishKeys.Visible = false;
            // 
            // btnUuspanish
            // 
            this.btnUuspanish.Location = new System.Drawing.Point(18, 60);
            this.btnUuspanish.Name = "btnUuspanish";
            this.btnUuspanish.Size = new System.Drawing.Size(25, 22);
            this.btnUuspanish.TabIndex = 56;
            this.btnUuspanish.Text = "ü";
            this.btnUuspanish.UseVisualStyleBackColor = true;
            this.btnUuspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnUuspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(51, 60);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(25, 22);
            this.button8.TabIndex = 57;
            this.button8.Text = "¡";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button4_Click);
            this.button8.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnObracenyOtazniSpanish
            // 
            this.btnObracenyOtazniSpanish.Location = new System.Drawing.Point(84, 60);
            this.btnObracenyOtazniSpanish.Name = "btnObracenyOtazniSpanish";
            this.btnObracenyOtazniSpanish.Size = new System.Drawing.Size(25, 22);
            this.btnObracenyOtazniSpanish.TabIndex = 58;
            this.btnObracenyOtazniSpanish.Text = "¿";
            this.btnObracenyOtazniSpanish.UseVisualStyleBackColor = true;
            this.btnObracenyOtazniSpanish.Click += new System.EventHandler(this.button4_Click);
            this.btnObracenyOtazniSpanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnOspanish
            // 
            this.btnOspanish.Location = new System.Drawing.Point(18, 35);
            this.btnOspanish.Name = "btnOspanish";
            this.btnOspanish.Size = new System.Drawing.Size(25, 22);
            this.btnOspanish.TabIndex = 53;
            this.btnOspanish.Text = "ó";
            this.btnOspanish.UseVisualStyleBackColor = true;
            this.btnOspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnOspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnUspanish
            // 
            this.btnUspanish.Location = new System.Drawing.Point(51, 35);
            this.btnUspanish.Name = "btnUspanish";
            this.btnUspanish.Size = new System.Drawing.Size(25, 22);
            this.btnUspanish.TabIndex = 54;
            this.btnUspanish.Text = "ú";
            this.btnUspanish.UseVisualStyleBackColor = true;
            this.btnUspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnUspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnNspanish
            // 
            this.btnNspanish.Location = new System.Drawing.Point(84, 35);
            this.btnNspanish.Name = "btnNspanish";
            this.btnNspanish.Size = new System.Drawing.Size(25, 22);
            this.btnNspanish.TabIndex = 55;
            this.btnNspanish.Text = "ñ";
            this.btnNspanish.UseVisualStyleBackColor = true;
            this.btnNspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnNspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnAspanish
            // 
            this.btnAspanish.Location = new System.Drawing.Point(18, 11);
            this.btnAspanish.Name = "btnAspanish";
            this.btnAspanish.Size = new System.Drawing.Size(25, 22);
            this.btnAspanish.TabIndex = 50;
            this.btnAspanish.Text = "á";
            this.btnAspanish.UseVisualStyleBackColor = true;
            this.btnAspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnAspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnEspanish
            // 
            this.btnEspanish.Location = new System.Drawing.Point(51, 11);
            this.btnEspanish.Name = "btnEspanish";
            this.btnEspanish.Size = new System.Drawing.Size(25, 22);
            this.btnEspanish.TabIndex = 51;
            this.btnEspanish.Text = "é";
            this.btnEspanish.UseVisualStyleBackColor = true;
            this.btnEspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnEspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnIspanish
            // 
            this.btnIspanish.Location = new System.Drawing.Point(84, 11);
            this.btnIspanish.Name = "btnIspanish";
            this.btnIspanish.Size = new System.Drawing.Size(25, 22);
            this.btnIspanish.TabIndex = 52;
            this.btnIspanish.Text = "í";
            this.btnIspanish.UseVisualStyleBackColor = true;
            this.btnIspanish.Click += new System.EventHandler(this.button4_Click);
            this.btnIspanish.MouseHover += new System.EventHandler(this.buttonCizichZnaku_MouseHover);
            // 
            // btnAddOrginalUnderNext
            // 
            this.btnAddOrginalUnderNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddOrginalUnderNext.Location = new System.Drawing.Point(0, 35);
            this.btnAddOrginalUnderNext.Name = "btnAddOrginalUnderNext";
            this.btnAddOrginalUnderNext.Size = new System.Drawing.Size(85, 23);
            this.btnAddOrginalUnderNext.TabIndex = 64;
            this.btnAddOrginalUnderNext.Text = "Add original";
            this.btnAddOrginalUnderNext.UseVisualStyleBackColor = true;
            this.btnAddOrginalUnderNext.Click += new System.EventHandler(this.btnAddWordFromEdit_Click);
            // 
            // picBoxLeftPoint
            // 
            this.picBoxLeftPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxLeftPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxLeftPoint.Location = new System.Drawing.Point(0, 59);
            this.picBoxLeftPoint.Name = "picBoxLeftPoint";
            this.picBoxLeftPoint.Size = new System.Drawing.Size(25, 21);
            this.picBoxLeftPoint.TabIndex = 56;
            this.picBoxLeftPoint.TabStop = false;
            // 
            // splitContDictionary
            // 
            this.splitContDictionary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContDictionary.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.splitContDictionary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.splitContDictionary.Location = new System.Drawing.Point(18, 217);
            this.splitContDictionary.Name = "splitContDictionary";
            // 
            // splitContDictionary.Panel1
            // 
            this.splitContDictionary.Panel1.BackColor = System.Drawing.Color.Coral;
            this.splitContDictionary.Panel1.Controls.Add(this.richEntryENG);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox11);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox9);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox7);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox5);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox3);
            this.splitContDictionary.Panel1.Controls.Add(this.richTextBox1);
            // 
            // splitContDictionary.Panel2
            // 
            this.splitContDictionary.Panel2.BackColor = System.Drawing.Color.YellowGreen;
            this.splitContDictionary.Panel2.Controls.Add(this.txbEntryCZ);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox12);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox10);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox8);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox6);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox4);
            this.splitContDictionary.Panel2.Controls.Add(this.richTextBox2);
            this.splitContDictionary.Size = new System.Drawing.Size(359, 158);
            this.splitContDictionary.SplitterDistance = 174;
            this.splitContDictionary.TabIndex = 0;
            // 
            // richEntryENG
            // 
            this.richEntryENG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richEntryENG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richEntryENG.Location = new System.Drawing.Point(0, 1);
            this.richEntryENG.Multiline = false;
            this.richEntryENG.Name = "richEntryENG";
            this.richEntryENG.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richEntryENG.ShowSelectionMargin = true;
            this.richEntryENG.Size = new System.Drawing.Size(171, 32);
            this.richEntryENG.TabIndex = 40;
            this.richEntryENG.Text = "";
            this.richEntryENG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MujKeyDownHandler);
            this.richEntryENG.TextChanged += new System.EventHandler(this.txbEnterENG_TextChanged);
            // 
            // richTextBox11
            // 
            this.richTextBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox11.BackColor = System.Drawing.Color.White;
            this.richTextBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox11.Location = new System.Drawing.Point(0, 138);
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox11.ReadOnly = true;
            this.richTextBox11.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox11.ShowSelectionMargin = true;
            this.richTextBox11.Size = new System.Drawing.Size(171, 19);
            this.richTextBox11.TabIndex = 39;
            this.richTextBox11.Text = "";
            this.richTextBox11.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox9
            // 
            this.richTextBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox9.BackColor = System.Drawing.Color.White;
            this.richTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox9.Location = new System.Drawing.Point(0, 118);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.ReadOnly = true;
            this.richTextBox9.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox9.ShowSelectionMargin = true;
            this.richTextBox9.Size = new System.Drawing.Size(171, 19);
            this.richTextBox9.TabIndex = 37;
            this.richTextBox9.Text = "";
            this.richTextBox9.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox7
            // 
            this.richTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox7.BackColor = System.Drawing.Color.White;
            this.richTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox7.Location = new System.Drawing.Point(0, 98);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.ReadOnly = true;
            this.richTextBox7.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox7.ShowSelectionMargin = true;
            this.richTextBox7.Size = new System.Drawing.Size(171, 19);
            this.richTextBox7.TabIndex = 35;
            this.richTextBox7.Text = "";
            this.richTextBox7.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox5
            // 
            this.richTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox5.BackColor = System.Drawing.Color.White;
            this.richTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox5.Location = new System.Drawing.Point(0, 78);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.ReadOnly = true;
            this.richTextBox5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox5.ShowSelectionMargin = true;
            this.richTextBox5.Size = new System.Drawing.Size(171, 19);
            this.richTextBox5.TabIndex = 33;
            this.richTextBox5.Text = "";
            this.richTextBox5.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox3.BackColor = System.Drawing.Color.White;
            this.richTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox3.Location = new System.Drawing.Point(0, 58);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox3.ShowSelectionMargin = true;
            this.richTextBox3.Size = new System.Drawing.Size(171, 19);
            this.richTextBox3.TabIndex = 31;
            this.richTextBox3.Text = "";
            this.richTextBox3.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 38);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.ShowSelectionMargin = true;
            this.richTextBox1.Size = new System.Drawing.Size(171, 19);
            this.richTextBox1.TabIndex = 29;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new System.EventHandler(this.leftRichesOnDictionary_Click);
            // 
            // txbEntryCZ
            // 
            this.txbEntryCZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbEntryCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbEntryCZ.Location = new System.Drawing.Point(-1, 0);
            this.txbEntryCZ.Multiline = false;
            this.txbEntryCZ.Name = "txbEntryCZ";
            this.txbEntryCZ.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txbEntryCZ.ShowSelectionMargin = true;
            this.txbEntryCZ.Size = new System.Drawing.Size(182, 33);
            this.txbEntryCZ.TabIndex = 41;
            this.txbEntryCZ.Text = "";
            this.txbEntryCZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MujKeyDownHandler);
            this.txbEntryCZ.TextChanged += new System.EventHandler(this.txtbVstupNas_TextChanged);
            // 
            // richTextBox12
            // 
            this.richTextBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox12.BackColor = System.Drawing.Color.White;
            this.richTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox12.Location = new System.Drawing.Point(-1, 138);
            this.richTextBox12.Name = "richTextBox12";
            this.richTextBox12.ReadOnly = true;
            this.richTextBox12.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox12.ShowSelectionMargin = true;
            this.richTextBox12.Size = new System.Drawing.Size(182, 19);
            this.richTextBox12.TabIndex = 40;
            this.richTextBox12.Text = "";
            this.richTextBox12.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox10
            // 
            this.richTextBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox10.BackColor = System.Drawing.Color.White;
            this.richTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox10.Location = new System.Drawing.Point(-1, 118);
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.ReadOnly = true;
            this.richTextBox10.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox10.ShowSelectionMargin = true;
            this.richTextBox10.Size = new System.Drawing.Size(182, 19);
            this.richTextBox10.TabIndex = 38;
            this.richTextBox10.Text = "";
            this.richTextBox10.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox8
            // 
            this.richTextBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox8.BackColor = System.Drawing.Color.White;
            this.richTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox8.Location = new System.Drawing.Point(-1, 98);
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.ReadOnly = true;
            this.richTextBox8.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox8.ShowSelectionMargin = true;
            this.richTextBox8.Size = new System.Drawing.Size(182, 19);
            this.richTextBox8.TabIndex = 36;
            this.richTextBox8.Text = "";
            this.richTextBox8.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox6
            // 
            this.richTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox6.BackColor = System.Drawing.Color.White;
            this.richTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox6.Location = new System.Drawing.Point(-1, 78);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.ReadOnly = true;
            this.richTextBox6.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox6.ShowSelectionMargin = true;
            this.richTextBox6.Size = new System.Drawing.Size(182, 19);
            this.richTextBox6.TabIndex = 34;
            this.richTextBox6.Text = "";
            this.richTextBox6.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox4.BackColor = System.Drawing.Color.White;
            this.richTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox4.Location = new System.Drawing.Point(-1, 58);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox4.ShowSelectionMargin = true;
            this.richTextBox4.Size = new System.Drawing.Size(182, 19);
            this.richTextBox4.TabIndex = 32;
            this.richTextBox4.Text = "";
            this.richTextBox4.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.BackColor = System.Drawing.Color.White;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox2.Location = new System.Drawing.Point(-1, 38);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox2.ShowSelectionMargin = true;
            this.richTextBox2.Size = new System.Drawing.Size(182, 19);
            this.richTextBox2.TabIndex = 30;
            this.richTextBox2.Text = "";
            this.richTextBox2.Click += new System.EventHandler(this.rightRichesOnDictionary_Click);
            // 
            // toolStripSpellCheckMain
            // 
            this.toolStripSpellCheckMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNewFileToolbar,
            this.cmdOpenOrginal,
            this.cmdSaveOriginal,
            this.toolCopy,
            this.toolCut,
            this.toolPaste,
            this.toolUndo,
            this.toolRedo,
            this.toolStripSeparator3,
            this.cmdSaveTranslation,
            this.toolStripButtonSonar,
            this.toolStripSeparator9,
            this.toolStripButtonClipboardToEditDictionary,
            this.toolStripSeparator8,
            this.toolStripDropDownButtonCheckSpell,
            this.toolStripBTNautosave,
            this.toolStripBtnTranslateRow,
            this.toolStripBtnPrepnoutSmerPrekladu,
            this.cmdOpenTranslation,
            this.toolStripBtSymbolsDialog});
            this.toolStripSpellCheckMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripSpellCheckMain.Name = "toolStripSpellCheckMain";
            this.toolStripSpellCheckMain.Size = new System.Drawing.Size(801, 25);
            this.toolStripSpellCheckMain.TabIndex = 47;
            this.toolStripSpellCheckMain.Text = "Spell";
            // 
            // toolStripBtnNewFileToolbar
            // 
            this.toolStripBtnNewFileToolbar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnNewFileToolbar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnNewFileToolbar.Image")));
            this.toolStripBtnNewFileToolbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnNewFileToolbar.Name = "toolStripBtnNewFileToolbar";
            this.toolStripBtnNewFileToolbar.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnNewFileToolbar.Text = "New file";
            this.toolStripBtnNewFileToolbar.ToolTipText = "Put new file into editor what have focus";
            this.toolStripBtnNewFileToolbar.MouseHover += new System.EventHandler(this.fcKteryRichMaFocus);
            this.toolStripBtnNewFileToolbar.Click += new System.EventHandler(this.toolStripBtnNewFileToolbar_Click);
            // 
            // cmdOpenOrginal
            // 
            this.cmdOpenOrginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdOpenOrginal.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenOrginal.Image")));
            this.cmdOpenOrginal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdOpenOrginal.Name = "cmdOpenOrginal";
            this.cmdOpenOrginal.Size = new System.Drawing.Size(23, 22);
            this.cmdOpenOrginal.Text = "Open original";
            this.cmdOpenOrginal.ToolTipText = "Open original or translation if this editor have focus";
            this.cmdOpenOrginal.Click += new System.EventHandler(this.openOrginalToolStripMenuItem_Click);
            // 
            // cmdSaveOriginal
            // 
            this.cmdSaveOriginal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSaveOriginal.Image = ((System.Drawing.Image)(resources.GetObject("cmdSaveOriginal.Image")));
            this.cmdSaveOriginal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSaveOriginal.Name = "cmdSaveOriginal";
            this.cmdSaveOriginal.Size = new System.Drawing.Size(23, 22);
            this.cmdSaveOriginal.Text = "Save original";
            this.cmdSaveOriginal.Click += new System.EventHandler(this.saveOriginalToolStripMenuItem_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
            this.toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new System.Drawing.Size(23, 22);
            this.toolCopy.Text = "Copy";
            this.toolCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // toolCut
            // 
            this.toolCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCut.Image = ((System.Drawing.Image)(resources.GetObject("toolCut.Image")));
            this.toolCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCut.Name = "toolCut";
            this.toolCut.Size = new System.Drawing.Size(23, 22);
            this.toolCut.Text = "Cut";
            this.toolCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // toolPaste
            // 
            this.toolPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolPaste.Image")));
            this.toolPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPaste.Name = "toolPaste";
            this.toolPaste.Size = new System.Drawing.Size(23, 22);
            this.toolPaste.Text = "Paste";
            this.toolPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // toolUndo
            // 
            this.toolUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolUndo.Image")));
            this.toolUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUndo.Name = "toolUndo";
            this.toolUndo.Size = new System.Drawing.Size(23, 22);
            this.toolUndo.Text = "Undo";
            this.toolUndo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // toolRedo
            // 
            this.toolRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolRedo.Image")));
            this.toolRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRedo.Name = "toolRedo";
            this.toolRedo.Size = new System.Drawing.Size(23, 22);
            this.toolRedo.Text = "redo";
            this.toolRedo.Click += new System.EventHandler(this.toolRedo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdSaveTranslation
            // 
            this.cmdSaveTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSaveTranslation.Image = ((System.Drawing.Image)(resources.GetObject("cmdSaveTranslation.Image")));
            this.cmdSaveTranslation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSaveTranslation.Name = "cmdSaveTranslation";
            this.cmdSaveTranslation.Size = new System.Drawing.Size(23, 22);
            this.cmdSaveTranslation.Text = "Save translation";
            this.cmdSaveTranslation.Click += new System.EventHandler(this.saveTranslationToolStripMenuItem_Click);
            // 
            // toolStripButtonSonar
            // 
            this.toolStripButtonSonar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSonar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSonar.Image")));
            this.toolStripButtonSonar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSonar.Name = "toolStripButtonSonar";
            this.toolStripButtonSonar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSonar.Text = "Mouse sonar";
            this.toolStripButtonSonar.ToolTipText = "Mouse sonar ";
            this.toolStripButtonSonar.Click += new System.EventHandler(this.MouseSonar_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonClipboardToEditDictionary
            // 
            this.toolStripButtonClipboardToEditDictionary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClipboardToEditDictionary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripButtonClipboardToEditDictionary.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonClipboardToEditDictionary.Image")));
            this.toolStripButtonClipboardToEditDictionary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClipboardToEditDictionary.Name = "toolStripButtonClipboardToEditDictionary";
            this.toolStripButtonClipboardToEditDictionary.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClipboardToEditDictionary.Text = "C";
            this.toolStripButtonClipboardToEditDictionary.ToolTipText = "Clipboard to dictionary";
            this.toolStripButtonClipboardToEditDictionary.Click += new System.EventHandler(this.toolStripButtonClipboardToEditDictionary_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonCheckSpell
            // 
            this.toolStripDropDownButtonCheckSpell.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripDropDownButtonCheckSpell.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonCheckSpell.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonCheckSpell.Image")));
            this.toolStripDropDownButtonCheckSpell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonCheckSpell.Name = "toolStripDropDownButtonCheckSpell";
            this.toolStripDropDownButtonCheckSpell.Size = new System.Drawing.Size(58, 22);
            this.toolStripDropDownButtonCheckSpell.Text = "spelldict";
            this.toolStripDropDownButtonCheckSpell.ToolTipText = "Spell-Check";
            this.toolStripDropDownButtonCheckSpell.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButtonCheckSpell_DropDownItemClicked);
            // 
            // toolStripBTNautosave
            // 
            this.toolStripBTNautosave.Checked = true;
            this.toolStripBTNautosave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripBTNautosave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBTNautosave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripBTNautosave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBTNautosave.Image")));
            this.toolStripBTNautosave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBTNautosave.Name = "toolStripBTNautosave";
            this.toolStripBTNautosave.Size = new System.Drawing.Size(26, 22);
            this.toolStripBTNautosave.Text = "AS";
            this.toolStripBTNautosave.ToolTipText = "Auto save translation";
            this.toolStripBTNautosave.Click += new System.EventHandler(this.toolStripBTNautosave_Click);
            // 
            // toolStripBtnTranslateRow
            // 
            this.toolStripBtnTranslateRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnTranslateRow.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnTranslateRow.Image")));
            this.toolStripBtnTranslateRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnTranslateRow.Name = "toolStripBtnTranslateRow";
            this.toolStripBtnTranslateRow.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnTranslateRow.Text = "Translate row";
            this.toolStripBtnTranslateRow.ToolTipText = "Translate row - switch and press \"F5\"";
            this.toolStripBtnTranslateRow.Click += new System.EventHandler(this.toolStripBtnTranslateRow_Click);
            // 
            // toolStripBtnPrepnoutSmerPrekladu
            // 
            this.toolStripBtnPrepnoutSmerPrekladu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnPrepnoutSmerPrekladu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnPrepnoutSmerPrekladu.Image")));
            this.toolStripBtnPrepnoutSmerPrekladu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPrepnoutSmerPrekladu.Name = "toolStripBtnPrepnoutSmerPrekladu";
            this.toolStripBtnPrepnoutSmerPrekladu.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnPrepnoutSmerPrekladu.Text = "Change direct of translation";
            this.toolStripBtnPrepnoutSmerPrekladu.Click += new System.EventHandler(this.toolStripBtnPrepnoutSmerPrekladu_Click);
            // 
            // cmdOpenTranslation
            // 
            this.cmdOpenTranslation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdOpenTranslation.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenTranslation.Image")));
            this.cmdOpenTranslation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdOpenTranslation.Name = "cmdOpenTranslation";
            this.cmdOpenTranslation.Size = new System.Drawing.Size(23, 22);
            this.cmdOpenTranslation.Text = "Open translation";
            this.cmdOpenTranslation.Visible = false;
            this.cmdOpenTranslation.Click += new System.EventHandler(this.openTranslationToolStripMenuItem_Click);
            // 
            // toolStripBtSymbolsDialog
            // 
            this.toolStripBtSymbolsDialog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtSymbolsDialog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripBtSymbolsDialog.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtSymbolsDialog.Image")));
            this.toolStripBtSymbolsDialog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtSymbolsDialog.Name = "toolStripBtSymbolsDialog";
            this.toolStripBtSymbolsDialog.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtSymbolsDialog.Text = "S";
            this.toolStripBtSymbolsDialog.ToolTipText = "Symbol\'s dialog";
            this.toolStripBtSymbolsDialog.MouseHover += new System.EventHandler(this.fcKteryRichMaFocus);
            this.toolStripBtSymbolsDialog.Click += new System.EventHandler(this.toolStripBtSymbolsDialog_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tb12-sub.bmp");
            this.imageList1.Images.SetKeyName(1, "tb1-left.bmp");
            this.imageList1.Images.SetKeyName(2, "tb01-open.bmp");
            this.imageList1.Images.SetKeyName(3, "tb2-right.bmp");
            this.imageList1.Images.SetKeyName(4, "tb02-save.bmp");
            this.imageList1.Images.SetKeyName(5, "tb3-center.bmp");
            this.imageList1.Images.SetKeyName(6, "tb4-bold.bmp");
            this.imageList1.Images.SetKeyName(7, "tb5-italic.bmp");
            this.imageList1.Images.SetKeyName(8, "tb6-underline.bmp");
            this.imageList1.Images.SetKeyName(9, "tb7-strikeout.bmp");
            this.imageList1.Images.SetKeyName(10, "tb8-list.bmp");
            this.imageList1.Images.SetKeyName(11, "tb9-font.bmp");
            this.imageList1.Images.SetKeyName(12, "tb10-color.bmp");
            this.imageList1.Images.SetKeyName(13, "tb11-super.bmp");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBoxFirstFlag
            // 
            this.pictureBoxFirstFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxFirstFlag.Location = new System.Drawing.Point(709, 593);
            this.pictureBoxFirstFlag.Name = "pictureBoxFirstFlag";
            this.pictureBoxFirstFlag.Size = new System.Drawing.Size(30, 20);
            this.pictureBoxFirstFlag.TabIndex = 65;
            this.pictureBoxFirstFlag.TabStop = false;
            // 
            // pictureBoxSecondFlag
            // 
            this.pictureBoxSecondFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSecondFlag.Location = new System.Drawing.Point(745, 593);
            this.pictureBoxSecondFlag.Name = "pictureBoxSecondFlag";
            this.pictureBoxSecondFlag.Size = new System.Drawing.Size(30, 20);
            this.pictureBoxSecondFlag.TabIndex = 66;
            this.pictureBoxSecondFlag.TabStop = false;
            // 
            // imageListFlagsPNG
            // 
            this.imageListFlagsPNG.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFlagsPNG.ImageStream")));
            this.imageListFlagsPNG.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListFlagsPNG.Images.SetKeyName(0, "afrikaans.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(1, "albanian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(2, "arabic.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(3, "armenian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(4, "basque.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(5, "bengali.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(6, "bosnian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(7, "brazilian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(8, "breton.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(9, "bulgarian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(10, "catalan.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(11, "croatian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(12, "czech.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(13, "danish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(14, "dutch.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(15, "english.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(16, "esperanto.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(17, "estonian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(18, "faroese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(19, "finnish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(20, "french.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(21, "frisian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(22, "galician.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(23, "georgian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(24, "german.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(25, "greek.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(26, "hebrew.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(27, "hindi.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(28, "hungarian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(29, "chinese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(30, "icelandic.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(31, "indonesian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(32, "interlingua.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(33, "irish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(34, "italian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(35, "japanese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(36, "japanese_romaji.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(37, "korean.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(38, "latin.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(39, "latvian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(40, "lithuanian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(41, "macedonian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(42, "maltese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(43, "mongolian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(44, "nepali.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(45, "norwegian_bokmal.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(46, "norwegian_nynorsk.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(47, "papiamento.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(48, "persian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(49, "polish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(50, "portuguese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(51, "romanian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(52, "russian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(53, "serbian.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(54, "slovak.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(55, "slovene.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(56, "spanish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(57, "swahili.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(58, "swedish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(59, "tagalog.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(60, "tamil.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(61, "telugu.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(62, "thai.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(63, "turkish.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(64, "vietnamese.bmp");
            this.imageListFlagsPNG.Images.SetKeyName(65, "welsh.bmp");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 613);
            this.Controls.Add(this.pictureBoxSecondFlag);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pictureBoxFirstFlag);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABC TransDict .NET 2008 beta testing version";
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Activated += new System.EventHandler(this.thisActivated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLatinFlag)).EndInit();
            this.grBxItal.ResumeLayout(false);
            this.grpBxGerman.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictboxRight)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelPravySroll.ResumeLayout(false);
            this.panelLevyTlacitka.ResumeLayout(false);
            this.panelLevyTlacitka.PerformLayout();
            this.panelSpellCheck.ResumeLayout(false);
            this.panelSpellCheck.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBoxFrenchKeys.ResumeLayout(false);
            this.groupBoxSpanishKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLeftPoint)).EndInit();
            this.splitContDictionary.Panel1.ResumeLayout(false);
            this.splitContDictionary.Panel2.ResumeLayout(false);
            this.splitContDictionary.ResumeLayout(false);
            this.toolStripSpellCheckMain.ResumeLayout(false);
            this.toolStripSpellCheckMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFirstFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSecondFlag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnFultxtNas;
        private System.Windows.Forms.Button btnFultxtCizi;
        private System.Windows.Forms.Button btnNemecU;
        private System.Windows.Forms.Button btnNemecA;
        private System.Windows.Forms.Button btnNemecO;
        private System.Windows.Forms.Button btnChangeTranslationOur;
        private System.Windows.Forms.Button btnProhodSmerPrekladu;
        private System.Windows.Forms.Button btnTotalDown;
        private System.Windows.Forms.Button btnTotalUp;
        private System.Windows.Forms.Button btnPageDown;
        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Button btnDowOne;
        private System.Windows.Forms.Button btnOnlyDictionary;
        private System.Windows.Forms.CheckBox chckBxTop;
        private System.Windows.Forms.Button btnAddWordFromEdit;
        private System.Windows.Forms.Button btnOurWordAddToTranslation;
        private System.Windows.Forms.Button btnFirstUpper;
        private System.Windows.Forms.Button btnWordToUpper;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openOrginalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOriginalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOriginalAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem newTranslationFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTranslationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveTranslationAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedTextInUpperEditorToOperaBrowserVoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDictionary;
        private System.Windows.Forms.ToolStripMenuItem chooseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadDatabasesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem czechotherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromDictsinfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databazeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermSlovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermanCzechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openGermanSlovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openLatinCzechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clipboardToEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openEngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateWordF4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateRowF5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateWordWithVoiceF7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replySelectedWordToVoicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem japanModeArialUnicodeFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectedTextToSpeechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pleaseParticipateOnThisFamousDatabaseProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkNewVersionToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem openDownloadSiteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem checkHomeWebToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem thenxToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSpellCheck;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonZoom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Button btnTrans;
        private System.Windows.Forms.RichTextBox richUp;
        private System.Windows.Forms.Button btnNextWord;
        private System.Windows.Forms.PictureBox picBxLatinFlag;
        private System.Windows.Forms.GroupBox grBxItal;
        private System.Windows.Forms.Button btItalO;
        private System.Windows.Forms.Button btItalU;
        private System.Windows.Forms.Button btItalC;
        private System.Windows.Forms.Button btItalA;
        private System.Windows.Forms.Button btItalE;
        private System.Windows.Forms.Button btItalI;
        private System.Windows.Forms.GroupBox grpBxGerman;
        private System.Windows.Forms.Button btnNemecS;
        private System.Windows.Forms.PictureBox pictboxRight;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem operaVoiceToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelPravySroll;
        private System.Windows.Forms.Panel panelLevyTlacitka;
        private System.Windows.Forms.Panel panelSpellCheck;
        private System.Windows.Forms.Button btSpellWithAbort;
        private System.Windows.Forms.CheckBox IgnoreHtmlCheck;
        private System.Windows.Forms.CheckBox IgnoreUpperCheck;
        private System.Windows.Forms.CheckBox IgnoreDigitsCheck;
        private System.Windows.Forms.Button btnEndSpell;
        private System.Windows.Forms.Button btnSpellCheck;
        private System.Windows.Forms.Button bnAsync;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBoxFrenchKeys;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button buttonAfrench;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBoxSpanishKeys;
        private System.Windows.Forms.Button btnUuspanish;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btnObracenyOtazniSpanish;
        private System.Windows.Forms.Button btnOspanish;
        private System.Windows.Forms.Button btnUspanish;
        private System.Windows.Forms.Button btnNspanish;
        private System.Windows.Forms.Button btnAspanish;
        private System.Windows.Forms.Button btnEspanish;
        private System.Windows.Forms.Button btnIspanish;
        private System.Windows.Forms.Button btnAddOrginalUnderNext;
        private System.Windows.Forms.PictureBox picBoxLeftPoint;
        private System.Windows.Forms.SplitContainer splitContDictionary;
        private System.Windows.Forms.RichTextBox richTextBox11;
        private System.Windows.Forms.RichTextBox richTextBox9;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox12;
        private System.Windows.Forms.RichTextBox richTextBox10;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.ToolStrip toolStripSpellCheckMain;
        private System.Windows.Forms.ToolStripButton toolStripBtnNewFileToolbar;
        private System.Windows.Forms.ToolStripButton cmdOpenOrginal;
        private System.Windows.Forms.ToolStripButton cmdSaveOriginal;
        private System.Windows.Forms.ToolStripButton toolCopy;
        private System.Windows.Forms.ToolStripButton toolCut;
        private System.Windows.Forms.ToolStripButton toolPaste;
        private System.Windows.Forms.ToolStripButton toolUndo;
        private System.Windows.Forms.ToolStripButton toolRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdSaveTranslation;
        private System.Windows.Forms.ToolStripButton toolStripButtonSonar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButtonClipboardToEditDictionary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonCheckSpell;
        private System.Windows.Forms.ToolStripButton toolStripBTNautosave;
        private System.Windows.Forms.ToolStripButton toolStripBtnTranslateRow;
        private System.Windows.Forms.ToolStripButton toolStripBtnPrepnoutSmerPrekladu;
        private System.Windows.Forms.ToolStripButton cmdOpenTranslation;
        private System.Windows.Forms.ToolStripButton toolStripBtSymbolsDialog;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
    }
}
