namespace MyScoreCraft
{
	partial class formSettings
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Layout");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Color Palette");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Hotkeys");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("General Settings", new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3});
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Overlay");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Races");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Scores");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Scoreboard", new System.Windows.Forms.TreeNode[] {treeNode5, treeNode6, treeNode7});
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Subbar");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Sounds");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Animations");
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Database");
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Advanced");
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Settings", new System.Windows.Forms.TreeNode[] {treeNode8, treeNode9, treeNode10, treeNode11, treeNode12, treeNode13});
			this.treeViewOptions = new System.Windows.Forms.TreeView();
			this.contextMenuStripRace = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonSaveLayoutAs = new System.Windows.Forms.Button();
			this.buttonSaveAll = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.openFileDialogImages = new System.Windows.Forms.OpenFileDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tabPageHotkeys = new System.Windows.Forms.TabPage();
			this.DecScoreP2Key = new System.Windows.Forms.ComboBox();
			this.DecScoreP2Mod2 = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.DecScoreP2Mod1 = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.DecScoreP1Key = new System.Windows.Forms.ComboBox();
			this.DecScoreP1Mod2 = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.DecScoreP1Mod1 = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.IncScoreP2Key = new System.Windows.Forms.ComboBox();
			this.IncScoreP2Mod2 = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.IncScoreP2Mod1 = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.IncScoreP1Key = new System.Windows.Forms.ComboBox();
			this.IncScoreP1Mod2 = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.IncScoreP1Mod1 = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.InvertPlayerKey = new System.Windows.Forms.ComboBox();
			this.ShowSubbarKey = new System.Windows.Forms.ComboBox();
			this.MovableKey = new System.Windows.Forms.ComboBox();
			this.ShowOverlayKey = new System.Windows.Forms.ComboBox();
			this.InvertPlayersMod2 = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.InvertPlayersMod1 = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.ShowSubbarMod2 = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.ShowSubbarMod1 = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.MovableMod2 = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.MovableMod1 = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.ShowOverlayMod2 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.ShowOverlayMod1 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.tabPageColor_Palette = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.PlayerColor12 = new System.Windows.Forms.Button();
			this.PlayerColor8 = new System.Windows.Forms.Button();
			this.PlayerColor2 = new System.Windows.Forms.Button();
			this.PlayerColor11 = new System.Windows.Forms.Button();
			this.PlayerColor3 = new System.Windows.Forms.Button();
			this.PlayerColor10 = new System.Windows.Forms.Button();
			this.PlayerColor4 = new System.Windows.Forms.Button();
			this.PlayerColor9 = new System.Windows.Forms.Button();
			this.PlayerColor5 = new System.Windows.Forms.Button();
			this.PlayerColor7 = new System.Windows.Forms.Button();
			this.PlayerColor6 = new System.Windows.Forms.Button();
			this.tabPageSubbar = new System.Windows.Forms.TabPage();
			this.checkBoxshadowsubbar = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label82 = new System.Windows.Forms.Label();
			this.textBoxSubbarColorBox2 = new System.Windows.Forms.TextBox();
			this.button9 = new System.Windows.Forms.Button();
			this.label83 = new System.Windows.Forms.Label();
			this.textBoxSubbarColorBox = new System.Windows.Forms.TextBox();
			this.button10 = new System.Windows.Forms.Button();
			this.label84 = new System.Windows.Forms.Label();
			this.textBoxSubbarPosX1 = new System.Windows.Forms.TextBox();
			this.textBoxSubbarPosY1 = new System.Windows.Forms.TextBox();
			this.label85 = new System.Windows.Forms.Label();
			this.checkBoxColorizeSubbar = new System.Windows.Forms.CheckBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.textBoxSubbarPosX2 = new System.Windows.Forms.TextBox();
			this.textBoxSubbarPosY2 = new System.Windows.Forms.TextBox();
			this.comboBoxSubbarFloat = new System.Windows.Forms.ComboBox();
			this.checkBoxPack = new System.Windows.Forms.CheckBox();
			this.textBoxFontPositionY = new System.Windows.Forms.TextBox();
			this.textBoxFontPositionX = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.textBoxSubbarImage = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.buttonSubbarColor = new System.Windows.Forms.Button();
			this.panelSubbarColorPrev = new System.Windows.Forms.Panel();
			this.textBoxSubbarColor = new System.Windows.Forms.TextBox();
			this.textBoxSubbarFont = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.buttonSubbarFont = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.tabPageRaces = new System.Windows.Forms.TabPage();
			this.label55 = new System.Windows.Forms.Label();
			this.textBoxRace2Y = new System.Windows.Forms.TextBox();
			this.textBoxRace2X = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.textBoxRace1Y = new System.Windows.Forms.TextBox();
			this.textBoxRace1X = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.buttonRaceAdd = new System.Windows.Forms.Button();
			this.textBoxRaceText = new System.Windows.Forms.TextBox();
			this.textBoxRaceImage = new System.Windows.Forms.TextBox();
			this.listViewRaces = new System.Windows.Forms.ListView();
			this.columnHeaderImage = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderText = new System.Windows.Forms.ColumnHeader();
			this.tabPageScoreboard = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxshadowscore = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxScore2PosY = new System.Windows.Forms.TextBox();
			this.textBoxScore2PosX = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxScore1PosY = new System.Windows.Forms.TextBox();
			this.textBoxScore1PosX = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.panelScoreColor = new System.Windows.Forms.Panel();
			this.buttonScoreColor = new System.Windows.Forms.Button();
			this.textBoxScoreColor = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonScoreFontBrowse = new System.Windows.Forms.Button();
			this.textBoxScoreFont = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxshadownames = new System.Windows.Forms.CheckBox();
			this.comboBoxN2align = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxN1align = new System.Windows.Forms.ComboBox();
			this.textBoxName2PosY = new System.Windows.Forms.TextBox();
			this.textBoxName2PosX = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxName1PosY = new System.Windows.Forms.TextBox();
			this.textBoxName1PosX = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.panelNameColor = new System.Windows.Forms.Panel();
			this.buttonNameColor = new System.Windows.Forms.Button();
			this.textBoxNameColor = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.buttonNameFont = new System.Windows.Forms.Button();
			this.textBoxNameFont = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonScoreboardBrowse = new System.Windows.Forms.Button();
			this.textBoxScoreboardImage = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPageLayout = new System.Windows.Forms.TabPage();
			this.comboBoxGUILayout = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label102 = new System.Windows.Forms.Label();
			this.textBoxSresy = new System.Windows.Forms.TextBox();
			this.textBoxSresx = new System.Windows.Forms.TextBox();
			this.label101 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.textBoxDresy = new System.Windows.Forms.TextBox();
			this.textBoxDresx = new System.Windows.Forms.TextBox();
			this.label99 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.checkedListBoxModules = new System.Windows.Forms.CheckedListBox();
			this.comboBoxDefault = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBoxLayout = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControlOptions = new System.Windows.Forms.TabControl();
			this.tabPageOverlay = new System.Windows.Forms.TabPage();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.label115 = new System.Windows.Forms.Label();
			this.textBoxRaceBgBox2 = new System.Windows.Forms.TextBox();
			this.button15 = new System.Windows.Forms.Button();
			this.label116 = new System.Windows.Forms.Label();
			this.textBoxRaceBgBox1 = new System.Windows.Forms.TextBox();
			this.button16 = new System.Windows.Forms.Button();
			this.label117 = new System.Windows.Forms.Label();
			this.textBoxRaceBgPos1X = new System.Windows.Forms.TextBox();
			this.textBoxRaceBgPos1Y = new System.Windows.Forms.TextBox();
			this.label118 = new System.Windows.Forms.Label();
			this.checkBoxRaceBg = new System.Windows.Forms.CheckBox();
			this.label119 = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this.textBoxRaceBgPos2X = new System.Windows.Forms.TextBox();
			this.textBoxRaceBgPos2Y = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label48 = new System.Windows.Forms.Label();
			this.textBoxColoringPath2 = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label50 = new System.Windows.Forms.Label();
			this.textBoxColoringPath = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label54 = new System.Windows.Forms.Label();
			this.textBoxColoringPosition1X = new System.Windows.Forms.TextBox();
			this.checkBoxcolRace = new System.Windows.Forms.CheckBox();
			this.textBoxColoringPosition1Y = new System.Windows.Forms.TextBox();
			this.checkBoxcolNick = new System.Windows.Forms.CheckBox();
			this.label53 = new System.Windows.Forms.Label();
			this.checkBoxcolImg = new System.Windows.Forms.CheckBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.textBoxColoringPosition2X = new System.Windows.Forms.TextBox();
			this.textBoxColoringPosition2Y = new System.Windows.Forms.TextBox();
			this.tabPageScores = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label76 = new System.Windows.Forms.Label();
			this.textBoxColoringBoxScores2 = new System.Windows.Forms.TextBox();
			this.button7 = new System.Windows.Forms.Button();
			this.label77 = new System.Windows.Forms.Label();
			this.textBoxColoringBoxScores1 = new System.Windows.Forms.TextBox();
			this.button8 = new System.Windows.Forms.Button();
			this.label78 = new System.Windows.Forms.Label();
			this.textBoxScoresPosX = new System.Windows.Forms.TextBox();
			this.textBoxScoresPosY = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.checkBoxColorizeImge = new System.Windows.Forms.CheckBox();
			this.label80 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.textBoxScoresPosX2 = new System.Windows.Forms.TextBox();
			this.textBoxScoresPosY2 = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBoxPackScore = new System.Windows.Forms.CheckBox();
			this.label72 = new System.Windows.Forms.Label();
			this.textBoxScoresFeaturedPosY2 = new System.Windows.Forms.TextBox();
			this.textBoxScoresFeaturedPosX2 = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.textBoxScoresFeaturedPosY1 = new System.Windows.Forms.TextBox();
			this.textBoxScoresFeaturedPosX1 = new System.Windows.Forms.TextBox();
			this.label75 = new System.Windows.Forms.Label();
			this.checkBoxSolo = new System.Windows.Forms.CheckBox();
			this.button6 = new System.Windows.Forms.Button();
			this.textBoxScoresFeaturedPath2 = new System.Windows.Forms.TextBox();
			this.label68 = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.textBoxScoresFeaturedPath = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.tabPageSounds = new System.Windows.Forms.TabPage();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label108 = new System.Windows.Forms.Label();
			this.button13 = new System.Windows.Forms.Button();
			this.textBoxSoundSOut = new System.Windows.Forms.TextBox();
			this.label109 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.textBoxSoundSIn = new System.Windows.Forms.TextBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.textBoxSoundBOut = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.button11 = new System.Windows.Forms.Button();
			this.textBoxSoundBIn = new System.Windows.Forms.TextBox();
			this.tabPageAnimations = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label91 = new System.Windows.Forms.Label();
			this.textBoxAniSubY = new System.Windows.Forms.TextBox();
			this.label92 = new System.Windows.Forms.Label();
			this.textBoxAniSubX = new System.Windows.Forms.TextBox();
			this.label93 = new System.Windows.Forms.Label();
			this.textBoxAniSubStay = new System.Windows.Forms.TextBox();
			this.textBoxAniSubout = new System.Windows.Forms.TextBox();
			this.label94 = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this.textBoxAniSubin = new System.Windows.Forms.TextBox();
			this.label98 = new System.Windows.Forms.Label();
			this.comboBoxAniSub = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label96 = new System.Windows.Forms.Label();
			this.textBoxStartY = new System.Windows.Forms.TextBox();
			this.label95 = new System.Windows.Forms.Label();
			this.textBoxStartX = new System.Windows.Forms.TextBox();
			this.label90 = new System.Windows.Forms.Label();
			this.textBoxStayScore = new System.Windows.Forms.TextBox();
			this.textBoxOutScore = new System.Windows.Forms.TextBox();
			this.label89 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.textBoxInScore = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.comboBoxAniScore = new System.Windows.Forms.ComboBox();
			this.tabPageDatabase = new System.Windows.Forms.TabPage();
			this.createDB = new System.Windows.Forms.Button();
			this.checkBoxAutoComplete = new System.Windows.Forms.CheckBox();
			this.label65 = new System.Windows.Forms.Label();
			this.textBoxAutoUpdate = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAutoUpdate = new System.Windows.Forms.CheckBox();
			this.button3 = new System.Windows.Forms.Button();
			this.textBoxDatabase = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.tabPageAdvanced = new System.Windows.Forms.TabPage();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.checkBoxBugtab = new System.Windows.Forms.CheckBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.textBoxContR = new System.Windows.Forms.TextBox();
			this.textBoxContG = new System.Windows.Forms.TextBox();
			this.label111 = new System.Windows.Forms.Label();
			this.textBoxContB = new System.Windows.Forms.TextBox();
			this.label112 = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.label114 = new System.Windows.Forms.Label();
			this.textBoxBrightR = new System.Windows.Forms.TextBox();
			this.textBoxBrightG = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.textBoxBrightB = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.textBoxGammaR = new System.Windows.Forms.TextBox();
			this.textBoxGammaG = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.textBoxGammaB = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.comboBoxBehave = new System.Windows.Forms.ComboBox();
			this.label110 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label106 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.textBoxSubbarStartX = new System.Windows.Forms.TextBox();
			this.textBoxSubbarStartY = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label104 = new System.Windows.Forms.Label();
			this.label105 = new System.Windows.Forms.Label();
			this.textBoxScoreStartX = new System.Windows.Forms.TextBox();
			this.textBoxScoreStartY = new System.Windows.Forms.TextBox();
			this.comboBoxAdvancedInvert = new System.Windows.Forms.ComboBox();
			this.label103 = new System.Windows.Forms.Label();
			this.toolTipDB = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipOnTop = new System.Windows.Forms.ToolTip(this.components);
			this.contextMenuStripRace.SuspendLayout();
			this.tabPageHotkeys.SuspendLayout();
			this.tabPageColor_Palette.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPageSubbar.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPageRaces.SuspendLayout();
			this.tabPageScoreboard.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPageLayout.SuspendLayout();
			this.tabControlOptions.SuspendLayout();
			this.tabPageOverlay.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPageScores.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPageSounds.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.tabPageAnimations.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPageDatabase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
			this.tabPageAdvanced.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeViewOptions
			// 
			this.treeViewOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.treeViewOptions.FullRowSelect = true;
			this.treeViewOptions.Location = new System.Drawing.Point(12, 12);
			this.treeViewOptions.Name = "treeViewOptions";
			treeNode1.Name = "Layout";
			treeNode1.Text = "Layout";
			treeNode2.Name = "Knoten0";
			treeNode2.Text = "Color Palette";
			treeNode3.Name = "Node4";
			treeNode3.Text = "Hotkeys";
			treeNode4.Name = "Node0";
			treeNode4.Text = "General Settings";
			treeNode5.Name = "Overlay";
			treeNode5.Text = "Overlay";
			treeNode6.Name = "Knoten0";
			treeNode6.Text = "Races";
			treeNode7.Name = "Scores";
			treeNode7.Text = "Scores";
			treeNode8.Name = "Knoten1";
			treeNode8.Text = "Scoreboard";
			treeNode9.Name = "Knoten0";
			treeNode9.Text = "Subbar";
			treeNode10.Name = "Sounds";
			treeNode10.Text = "Sounds";
			treeNode11.Name = "Animations";
			treeNode11.Text = "Animations";
			treeNode12.Name = "Database";
			treeNode12.Text = "Database";
			treeNode13.Name = "Advanced";
			treeNode13.Text = "Advanced";
			treeNode14.Name = "Node1";
			treeNode14.Text = "Settings";
			this.treeViewOptions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode14});
			this.treeViewOptions.ShowLines = false;
			this.treeViewOptions.Size = new System.Drawing.Size(142, 423);
			this.treeViewOptions.TabIndex = 1;
			this.treeViewOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOptions_AfterSelect);
			// 
			// contextMenuStripRace
			// 
			this.contextMenuStripRace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
			this.contextMenuStripRace.Name = "contextMenuStripRace";
			this.contextMenuStripRace.Size = new System.Drawing.Size(108, 26);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// buttonSaveLayoutAs
			// 
			this.buttonSaveLayoutAs.Location = new System.Drawing.Point(326, 447);
			this.buttonSaveLayoutAs.Name = "buttonSaveLayoutAs";
			this.buttonSaveLayoutAs.Size = new System.Drawing.Size(95, 23);
			this.buttonSaveLayoutAs.TabIndex = 2;
			this.buttonSaveLayoutAs.Text = "Save As";
			this.buttonSaveLayoutAs.UseVisualStyleBackColor = true;
			this.buttonSaveLayoutAs.Click += new System.EventHandler(this.buttonSaveLayoutAs_Click);
			// 
			// buttonSaveAll
			// 
			this.buttonSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSaveAll.Location = new System.Drawing.Point(427, 447);
			this.buttonSaveAll.Name = "buttonSaveAll";
			this.buttonSaveAll.Size = new System.Drawing.Size(94, 23);
			this.buttonSaveAll.TabIndex = 4;
			this.buttonSaveAll.Text = "Save";
			this.buttonSaveAll.UseVisualStyleBackColor = true;
			this.buttonSaveAll.Click += new System.EventHandler(this.buttonSaveAll_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(12, 447);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(142, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Exit";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "Layout settings (*.xml) |*.xml";
			// 
			// tabPageHotkeys
			// 
			this.tabPageHotkeys.Controls.Add(this.DecScoreP2Key);
			this.tabPageHotkeys.Controls.Add(this.DecScoreP2Mod2);
			this.tabPageHotkeys.Controls.Add(this.label44);
			this.tabPageHotkeys.Controls.Add(this.label45);
			this.tabPageHotkeys.Controls.Add(this.DecScoreP2Mod1);
			this.tabPageHotkeys.Controls.Add(this.label46);
			this.tabPageHotkeys.Controls.Add(this.DecScoreP1Key);
			this.tabPageHotkeys.Controls.Add(this.DecScoreP1Mod2);
			this.tabPageHotkeys.Controls.Add(this.label41);
			this.tabPageHotkeys.Controls.Add(this.label42);
			this.tabPageHotkeys.Controls.Add(this.DecScoreP1Mod1);
			this.tabPageHotkeys.Controls.Add(this.label43);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP2Key);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP2Mod2);
			this.tabPageHotkeys.Controls.Add(this.label38);
			this.tabPageHotkeys.Controls.Add(this.label39);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP2Mod1);
			this.tabPageHotkeys.Controls.Add(this.label40);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP1Key);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP1Mod2);
			this.tabPageHotkeys.Controls.Add(this.label35);
			this.tabPageHotkeys.Controls.Add(this.label36);
			this.tabPageHotkeys.Controls.Add(this.IncScoreP1Mod1);
			this.tabPageHotkeys.Controls.Add(this.label37);
			this.tabPageHotkeys.Controls.Add(this.InvertPlayerKey);
			this.tabPageHotkeys.Controls.Add(this.ShowSubbarKey);
			this.tabPageHotkeys.Controls.Add(this.MovableKey);
			this.tabPageHotkeys.Controls.Add(this.ShowOverlayKey);
			this.tabPageHotkeys.Controls.Add(this.InvertPlayersMod2);
			this.tabPageHotkeys.Controls.Add(this.label32);
			this.tabPageHotkeys.Controls.Add(this.label33);
			this.tabPageHotkeys.Controls.Add(this.InvertPlayersMod1);
			this.tabPageHotkeys.Controls.Add(this.label34);
			this.tabPageHotkeys.Controls.Add(this.ShowSubbarMod2);
			this.tabPageHotkeys.Controls.Add(this.label29);
			this.tabPageHotkeys.Controls.Add(this.label30);
			this.tabPageHotkeys.Controls.Add(this.ShowSubbarMod1);
			this.tabPageHotkeys.Controls.Add(this.label31);
			this.tabPageHotkeys.Controls.Add(this.MovableMod2);
			this.tabPageHotkeys.Controls.Add(this.label23);
			this.tabPageHotkeys.Controls.Add(this.label24);
			this.tabPageHotkeys.Controls.Add(this.MovableMod1);
			this.tabPageHotkeys.Controls.Add(this.label25);
			this.tabPageHotkeys.Controls.Add(this.ShowOverlayMod2);
			this.tabPageHotkeys.Controls.Add(this.label22);
			this.tabPageHotkeys.Controls.Add(this.label21);
			this.tabPageHotkeys.Controls.Add(this.ShowOverlayMod1);
			this.tabPageHotkeys.Controls.Add(this.label20);
			this.tabPageHotkeys.Location = new System.Drawing.Point(4, 25);
			this.tabPageHotkeys.Name = "tabPageHotkeys";
			this.tabPageHotkeys.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageHotkeys.Size = new System.Drawing.Size(357, 391);
			this.tabPageHotkeys.TabIndex = 2;
			this.tabPageHotkeys.Text = "Hotkeys";
			this.tabPageHotkeys.UseVisualStyleBackColor = true;
			// 
			// DecScoreP2Key
			// 
			this.DecScoreP2Key.DropDownHeight = 100;
			this.DecScoreP2Key.FormattingEnabled = true;
			this.DecScoreP2Key.IntegralHeight = false;
			this.DecScoreP2Key.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.DecScoreP2Key.Location = new System.Drawing.Point(264, 216);
			this.DecScoreP2Key.Name = "DecScoreP2Key";
			this.DecScoreP2Key.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP2Key.TabIndex = 60;
			// 
			// DecScoreP2Mod2
			// 
			this.DecScoreP2Mod2.FormattingEnabled = true;
			this.DecScoreP2Mod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.DecScoreP2Mod2.Location = new System.Drawing.Point(182, 216);
			this.DecScoreP2Mod2.Name = "DecScoreP2Mod2";
			this.DecScoreP2Mod2.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP2Mod2.TabIndex = 59;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(244, 219);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(13, 13);
			this.label44.TabIndex = 58;
			this.label44.Text = "+";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(163, 219);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(13, 13);
			this.label45.TabIndex = 57;
			this.label45.Text = "+";
			// 
			// DecScoreP2Mod1
			// 
			this.DecScoreP2Mod1.FormattingEnabled = true;
			this.DecScoreP2Mod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.DecScoreP2Mod1.Location = new System.Drawing.Point(100, 216);
			this.DecScoreP2Mod1.Name = "DecScoreP2Mod1";
			this.DecScoreP2Mod1.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP2Mod1.TabIndex = 56;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(6, 219);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(80, 13);
			this.label46.TabIndex = 55;
			this.label46.Text = "Dec. Score P2:";
			// 
			// DecScoreP1Key
			// 
			this.DecScoreP1Key.DropDownHeight = 100;
			this.DecScoreP1Key.FormattingEnabled = true;
			this.DecScoreP1Key.IntegralHeight = false;
			this.DecScoreP1Key.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.DecScoreP1Key.Location = new System.Drawing.Point(264, 187);
			this.DecScoreP1Key.Name = "DecScoreP1Key";
			this.DecScoreP1Key.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP1Key.TabIndex = 54;
			// 
			// DecScoreP1Mod2
			// 
			this.DecScoreP1Mod2.FormattingEnabled = true;
			this.DecScoreP1Mod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.DecScoreP1Mod2.Location = new System.Drawing.Point(182, 187);
			this.DecScoreP1Mod2.Name = "DecScoreP1Mod2";
			this.DecScoreP1Mod2.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP1Mod2.TabIndex = 53;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(245, 190);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(13, 13);
			this.label41.TabIndex = 52;
			this.label41.Text = "+";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(163, 190);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(13, 13);
			this.label42.TabIndex = 51;
			this.label42.Text = "+";
			// 
			// DecScoreP1Mod1
			// 
			this.DecScoreP1Mod1.FormattingEnabled = true;
			this.DecScoreP1Mod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.DecScoreP1Mod1.Location = new System.Drawing.Point(100, 187);
			this.DecScoreP1Mod1.Name = "DecScoreP1Mod1";
			this.DecScoreP1Mod1.Size = new System.Drawing.Size(57, 21);
			this.DecScoreP1Mod1.TabIndex = 50;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(6, 190);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(80, 13);
			this.label43.TabIndex = 49;
			this.label43.Text = "Dec. Score P1:";
			// 
			// IncScoreP2Key
			// 
			this.IncScoreP2Key.DropDownHeight = 100;
			this.IncScoreP2Key.FormattingEnabled = true;
			this.IncScoreP2Key.IntegralHeight = false;
			this.IncScoreP2Key.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.IncScoreP2Key.Location = new System.Drawing.Point(264, 159);
			this.IncScoreP2Key.Name = "IncScoreP2Key";
			this.IncScoreP2Key.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP2Key.TabIndex = 48;
			// 
			// IncScoreP2Mod2
			// 
			this.IncScoreP2Mod2.FormattingEnabled = true;
			this.IncScoreP2Mod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.IncScoreP2Mod2.Location = new System.Drawing.Point(182, 159);
			this.IncScoreP2Mod2.Name = "IncScoreP2Mod2";
			this.IncScoreP2Mod2.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP2Mod2.TabIndex = 47;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(245, 162);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(13, 13);
			this.label38.TabIndex = 46;
			this.label38.Text = "+";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(163, 162);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(13, 13);
			this.label39.TabIndex = 45;
			this.label39.Text = "+";
			// 
			// IncScoreP2Mod1
			// 
			this.IncScoreP2Mod1.FormattingEnabled = true;
			this.IncScoreP2Mod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.IncScoreP2Mod1.Location = new System.Drawing.Point(100, 159);
			this.IncScoreP2Mod1.Name = "IncScoreP2Mod1";
			this.IncScoreP2Mod1.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP2Mod1.TabIndex = 44;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(6, 162);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(75, 13);
			this.label40.TabIndex = 43;
			this.label40.Text = "Inc. Score P2:";
			// 
			// IncScoreP1Key
			// 
			this.IncScoreP1Key.DropDownHeight = 100;
			this.IncScoreP1Key.FormattingEnabled = true;
			this.IncScoreP1Key.IntegralHeight = false;
			this.IncScoreP1Key.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.IncScoreP1Key.Location = new System.Drawing.Point(264, 130);
			this.IncScoreP1Key.Name = "IncScoreP1Key";
			this.IncScoreP1Key.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP1Key.TabIndex = 42;
			// 
			// IncScoreP1Mod2
			// 
			this.IncScoreP1Mod2.FormattingEnabled = true;
			this.IncScoreP1Mod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.IncScoreP1Mod2.Location = new System.Drawing.Point(182, 130);
			this.IncScoreP1Mod2.Name = "IncScoreP1Mod2";
			this.IncScoreP1Mod2.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP1Mod2.TabIndex = 41;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(245, 133);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(13, 13);
			this.label35.TabIndex = 40;
			this.label35.Text = "+";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(163, 133);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(13, 13);
			this.label36.TabIndex = 39;
			this.label36.Text = "+";
			// 
			// IncScoreP1Mod1
			// 
			this.IncScoreP1Mod1.FormattingEnabled = true;
			this.IncScoreP1Mod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.IncScoreP1Mod1.Location = new System.Drawing.Point(100, 130);
			this.IncScoreP1Mod1.Name = "IncScoreP1Mod1";
			this.IncScoreP1Mod1.Size = new System.Drawing.Size(57, 21);
			this.IncScoreP1Mod1.TabIndex = 38;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(6, 133);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(75, 13);
			this.label37.TabIndex = 37;
			this.label37.Text = "Inc. Score P1:";
			// 
			// InvertPlayerKey
			// 
			this.InvertPlayerKey.DropDownHeight = 100;
			this.InvertPlayerKey.FormattingEnabled = true;
			this.InvertPlayerKey.IntegralHeight = false;
			this.InvertPlayerKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.InvertPlayerKey.Location = new System.Drawing.Point(264, 100);
			this.InvertPlayerKey.Name = "InvertPlayerKey";
			this.InvertPlayerKey.Size = new System.Drawing.Size(57, 21);
			this.InvertPlayerKey.TabIndex = 36;
			// 
			// ShowSubbarKey
			// 
			this.ShowSubbarKey.DropDownHeight = 100;
			this.ShowSubbarKey.FormattingEnabled = true;
			this.ShowSubbarKey.IntegralHeight = false;
			this.ShowSubbarKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.ShowSubbarKey.Location = new System.Drawing.Point(263, 70);
			this.ShowSubbarKey.Name = "ShowSubbarKey";
			this.ShowSubbarKey.Size = new System.Drawing.Size(57, 21);
			this.ShowSubbarKey.TabIndex = 35;
			// 
			// MovableKey
			// 
			this.MovableKey.DropDownHeight = 100;
			this.MovableKey.FormattingEnabled = true;
			this.MovableKey.IntegralHeight = false;
			this.MovableKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.MovableKey.Location = new System.Drawing.Point(264, 40);
			this.MovableKey.Name = "MovableKey";
			this.MovableKey.Size = new System.Drawing.Size(57, 21);
			this.MovableKey.TabIndex = 33;
			// 
			// ShowOverlayKey
			// 
			this.ShowOverlayKey.DropDownHeight = 100;
			this.ShowOverlayKey.FormattingEnabled = true;
			this.ShowOverlayKey.IntegralHeight = false;
			this.ShowOverlayKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "Num0",
            "Num1",
            "Num2",
            "Num3",
            "Num4",
            "Num5",
            "Num6",
            "Num7",
            "Num8",
            "Num9",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
			this.ShowOverlayKey.Location = new System.Drawing.Point(264, 10);
			this.ShowOverlayKey.Name = "ShowOverlayKey";
			this.ShowOverlayKey.Size = new System.Drawing.Size(57, 21);
			this.ShowOverlayKey.TabIndex = 32;
			// 
			// InvertPlayersMod2
			// 
			this.InvertPlayersMod2.FormattingEnabled = true;
			this.InvertPlayersMod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.InvertPlayersMod2.Location = new System.Drawing.Point(182, 100);
			this.InvertPlayersMod2.Name = "InvertPlayersMod2";
			this.InvertPlayersMod2.Size = new System.Drawing.Size(57, 21);
			this.InvertPlayersMod2.TabIndex = 31;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(245, 103);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(13, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "+";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(163, 103);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(13, 13);
			this.label33.TabIndex = 28;
			this.label33.Text = "+";
			// 
			// InvertPlayersMod1
			// 
			this.InvertPlayersMod1.FormattingEnabled = true;
			this.InvertPlayersMod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.InvertPlayersMod1.Location = new System.Drawing.Point(100, 100);
			this.InvertPlayersMod1.Name = "InvertPlayersMod1";
			this.InvertPlayersMod1.Size = new System.Drawing.Size(57, 21);
			this.InvertPlayersMod1.TabIndex = 27;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(6, 103);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(74, 13);
			this.label34.TabIndex = 26;
			this.label34.Text = "Invert Players:";
			// 
			// ShowSubbarMod2
			// 
			this.ShowSubbarMod2.FormattingEnabled = true;
			this.ShowSubbarMod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.ShowSubbarMod2.Location = new System.Drawing.Point(182, 70);
			this.ShowSubbarMod2.Name = "ShowSubbarMod2";
			this.ShowSubbarMod2.Size = new System.Drawing.Size(57, 21);
			this.ShowSubbarMod2.TabIndex = 25;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(245, 73);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(13, 13);
			this.label29.TabIndex = 23;
			this.label29.Text = "+";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(163, 73);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(13, 13);
			this.label30.TabIndex = 22;
			this.label30.Text = "+";
			// 
			// ShowSubbarMod1
			// 
			this.ShowSubbarMod1.FormattingEnabled = true;
			this.ShowSubbarMod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.ShowSubbarMod1.Location = new System.Drawing.Point(100, 70);
			this.ShowSubbarMod1.Name = "ShowSubbarMod1";
			this.ShowSubbarMod1.Size = new System.Drawing.Size(57, 21);
			this.ShowSubbarMod1.TabIndex = 21;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(6, 73);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(74, 13);
			this.label31.TabIndex = 20;
			this.label31.Text = "Show Subbar:";
			// 
			// MovableMod2
			// 
			this.MovableMod2.FormattingEnabled = true;
			this.MovableMod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.MovableMod2.Location = new System.Drawing.Point(182, 40);
			this.MovableMod2.Name = "MovableMod2";
			this.MovableMod2.Size = new System.Drawing.Size(57, 21);
			this.MovableMod2.TabIndex = 13;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(245, 43);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(13, 13);
			this.label23.TabIndex = 11;
			this.label23.Text = "+";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(163, 43);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(13, 13);
			this.label24.TabIndex = 10;
			this.label24.Text = "+";
			// 
			// MovableMod1
			// 
			this.MovableMod1.FormattingEnabled = true;
			this.MovableMod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.MovableMod1.Location = new System.Drawing.Point(100, 40);
			this.MovableMod1.Name = "MovableMod1";
			this.MovableMod1.Size = new System.Drawing.Size(57, 21);
			this.MovableMod1.TabIndex = 9;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 43);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(51, 13);
			this.label25.TabIndex = 8;
			this.label25.Text = "Movable:";
			// 
			// ShowOverlayMod2
			// 
			this.ShowOverlayMod2.FormattingEnabled = true;
			this.ShowOverlayMod2.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.ShowOverlayMod2.Location = new System.Drawing.Point(182, 10);
			this.ShowOverlayMod2.Name = "ShowOverlayMod2";
			this.ShowOverlayMod2.Size = new System.Drawing.Size(57, 21);
			this.ShowOverlayMod2.TabIndex = 7;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(245, 13);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(13, 13);
			this.label22.TabIndex = 5;
			this.label22.Text = "+";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(163, 13);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(13, 13);
			this.label21.TabIndex = 4;
			this.label21.Text = "+";
			// 
			// ShowOverlayMod1
			// 
			this.ShowOverlayMod1.FormattingEnabled = true;
			this.ShowOverlayMod1.Items.AddRange(new object[] {
            "Shift",
            "Ctrl",
            "Alt"});
			this.ShowOverlayMod1.Location = new System.Drawing.Point(100, 10);
			this.ShowOverlayMod1.Name = "ShowOverlayMod1";
			this.ShowOverlayMod1.Size = new System.Drawing.Size(57, 21);
			this.ShowOverlayMod1.TabIndex = 1;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 13);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(76, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "Show Overlay:";
			// 
			// tabPageColor_Palette
			// 
			this.tabPageColor_Palette.Controls.Add(this.groupBox3);
			this.tabPageColor_Palette.Location = new System.Drawing.Point(4, 25);
			this.tabPageColor_Palette.Name = "tabPageColor_Palette";
			this.tabPageColor_Palette.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageColor_Palette.Size = new System.Drawing.Size(357, 391);
			this.tabPageColor_Palette.TabIndex = 6;
			this.tabPageColor_Palette.Text = "Color Palette";
			this.tabPageColor_Palette.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.PlayerColor12);
			this.groupBox3.Controls.Add(this.PlayerColor8);
			this.groupBox3.Controls.Add(this.PlayerColor2);
			this.groupBox3.Controls.Add(this.PlayerColor11);
			this.groupBox3.Controls.Add(this.PlayerColor3);
			this.groupBox3.Controls.Add(this.PlayerColor10);
			this.groupBox3.Controls.Add(this.PlayerColor4);
			this.groupBox3.Controls.Add(this.PlayerColor9);
			this.groupBox3.Controls.Add(this.PlayerColor5);
			this.groupBox3.Controls.Add(this.PlayerColor7);
			this.groupBox3.Controls.Add(this.PlayerColor6);
			this.groupBox3.Location = new System.Drawing.Point(7, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(344, 131);
			this.groupBox3.TabIndex = 53;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Player Colors";
			// 
			// PlayerColor12
			// 
			this.PlayerColor12.BackColor = System.Drawing.Color.White;
			this.PlayerColor12.Location = new System.Drawing.Point(138, 74);
			this.PlayerColor12.Name = "PlayerColor12";
			this.PlayerColor12.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor12.TabIndex = 52;
			this.PlayerColor12.UseVisualStyleBackColor = false;
			this.PlayerColor12.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor8
			// 
			this.PlayerColor8.BackColor = System.Drawing.Color.DarkGreen;
			this.PlayerColor8.Location = new System.Drawing.Point(72, 47);
			this.PlayerColor8.Name = "PlayerColor8";
			this.PlayerColor8.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor8.TabIndex = 41;
			this.PlayerColor8.UseVisualStyleBackColor = false;
			this.PlayerColor8.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor2
			// 
			this.PlayerColor2.BackColor = System.Drawing.Color.Red;
			this.PlayerColor2.Location = new System.Drawing.Point(6, 19);
			this.PlayerColor2.Name = "PlayerColor2";
			this.PlayerColor2.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor2.TabIndex = 43;
			this.PlayerColor2.UseVisualStyleBackColor = false;
			this.PlayerColor2.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor11
			// 
			this.PlayerColor11.BackColor = System.Drawing.Color.Black;
			this.PlayerColor11.Location = new System.Drawing.Point(270, 47);
			this.PlayerColor11.Name = "PlayerColor11";
			this.PlayerColor11.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor11.TabIndex = 51;
			this.PlayerColor11.UseVisualStyleBackColor = false;
			this.PlayerColor11.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor3
			// 
			this.PlayerColor3.BackColor = System.Drawing.Color.Blue;
			this.PlayerColor3.Location = new System.Drawing.Point(72, 19);
			this.PlayerColor3.Name = "PlayerColor3";
			this.PlayerColor3.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor3.TabIndex = 44;
			this.PlayerColor3.UseVisualStyleBackColor = false;
			this.PlayerColor3.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor10
			// 
			this.PlayerColor10.BackColor = System.Drawing.Color.Plum;
			this.PlayerColor10.Location = new System.Drawing.Point(204, 47);
			this.PlayerColor10.Name = "PlayerColor10";
			this.PlayerColor10.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor10.TabIndex = 50;
			this.PlayerColor10.UseVisualStyleBackColor = false;
			this.PlayerColor10.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor4
			// 
			this.PlayerColor4.BackColor = System.Drawing.Color.SkyBlue;
			this.PlayerColor4.Location = new System.Drawing.Point(138, 19);
			this.PlayerColor4.Name = "PlayerColor4";
			this.PlayerColor4.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor4.TabIndex = 45;
			this.PlayerColor4.UseVisualStyleBackColor = false;
			this.PlayerColor4.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor9
			// 
			this.PlayerColor9.BackColor = System.Drawing.Color.Lime;
			this.PlayerColor9.Location = new System.Drawing.Point(138, 46);
			this.PlayerColor9.Name = "PlayerColor9";
			this.PlayerColor9.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor9.TabIndex = 49;
			this.PlayerColor9.UseVisualStyleBackColor = false;
			this.PlayerColor9.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor5
			// 
			this.PlayerColor5.BackColor = System.Drawing.Color.Purple;
			this.PlayerColor5.Location = new System.Drawing.Point(204, 19);
			this.PlayerColor5.Name = "PlayerColor5";
			this.PlayerColor5.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor5.TabIndex = 46;
			this.PlayerColor5.UseVisualStyleBackColor = false;
			this.PlayerColor5.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor7
			// 
			this.PlayerColor7.BackColor = System.Drawing.Color.Orange;
			this.PlayerColor7.Location = new System.Drawing.Point(6, 47);
			this.PlayerColor7.Name = "PlayerColor7";
			this.PlayerColor7.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor7.TabIndex = 48;
			this.PlayerColor7.UseVisualStyleBackColor = false;
			this.PlayerColor7.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// PlayerColor6
			// 
			this.PlayerColor6.BackColor = System.Drawing.Color.Yellow;
			this.PlayerColor6.Location = new System.Drawing.Point(270, 19);
			this.PlayerColor6.Name = "PlayerColor6";
			this.PlayerColor6.Size = new System.Drawing.Size(60, 22);
			this.PlayerColor6.TabIndex = 47;
			this.PlayerColor6.UseVisualStyleBackColor = false;
			this.PlayerColor6.Click += new System.EventHandler(this.PlayerColor_Click);
			// 
			// tabPageSubbar
			// 
			this.tabPageSubbar.Controls.Add(this.checkBoxshadowsubbar);
			this.tabPageSubbar.Controls.Add(this.groupBox8);
			this.tabPageSubbar.Controls.Add(this.comboBoxSubbarFloat);
			this.tabPageSubbar.Controls.Add(this.checkBoxPack);
			this.tabPageSubbar.Controls.Add(this.textBoxFontPositionY);
			this.tabPageSubbar.Controls.Add(this.textBoxFontPositionX);
			this.tabPageSubbar.Controls.Add(this.label49);
			this.tabPageSubbar.Controls.Add(this.button1);
			this.tabPageSubbar.Controls.Add(this.textBoxSubbarImage);
			this.tabPageSubbar.Controls.Add(this.label47);
			this.tabPageSubbar.Controls.Add(this.buttonSubbarColor);
			this.tabPageSubbar.Controls.Add(this.panelSubbarColorPrev);
			this.tabPageSubbar.Controls.Add(this.textBoxSubbarColor);
			this.tabPageSubbar.Controls.Add(this.textBoxSubbarFont);
			this.tabPageSubbar.Controls.Add(this.label17);
			this.tabPageSubbar.Controls.Add(this.buttonSubbarFont);
			this.tabPageSubbar.Controls.Add(this.label18);
			this.tabPageSubbar.Location = new System.Drawing.Point(4, 25);
			this.tabPageSubbar.Name = "tabPageSubbar";
			this.tabPageSubbar.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSubbar.Size = new System.Drawing.Size(357, 391);
			this.tabPageSubbar.TabIndex = 5;
			this.tabPageSubbar.Text = "Subbar";
			this.tabPageSubbar.UseVisualStyleBackColor = true;
			// 
			// checkBoxshadowsubbar
			// 
			this.checkBoxshadowsubbar.AutoSize = true;
			this.checkBoxshadowsubbar.Location = new System.Drawing.Point(158, 129);
			this.checkBoxshadowsubbar.Name = "checkBoxshadowsubbar";
			this.checkBoxshadowsubbar.Size = new System.Drawing.Size(99, 17);
			this.checkBoxshadowsubbar.TabIndex = 45;
			this.checkBoxshadowsubbar.Text = "Enable shadow";
			this.checkBoxshadowsubbar.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label82);
			this.groupBox8.Controls.Add(this.textBoxSubbarColorBox2);
			this.groupBox8.Controls.Add(this.button9);
			this.groupBox8.Controls.Add(this.label83);
			this.groupBox8.Controls.Add(this.textBoxSubbarColorBox);
			this.groupBox8.Controls.Add(this.button10);
			this.groupBox8.Controls.Add(this.label84);
			this.groupBox8.Controls.Add(this.textBoxSubbarPosX1);
			this.groupBox8.Controls.Add(this.textBoxSubbarPosY1);
			this.groupBox8.Controls.Add(this.label85);
			this.groupBox8.Controls.Add(this.checkBoxColorizeSubbar);
			this.groupBox8.Controls.Add(this.label86);
			this.groupBox8.Controls.Add(this.label87);
			this.groupBox8.Controls.Add(this.textBoxSubbarPosX2);
			this.groupBox8.Controls.Add(this.textBoxSubbarPosY2);
			this.groupBox8.Location = new System.Drawing.Point(6, 164);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(348, 191);
			this.groupBox8.TabIndex = 43;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Coloring";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(6, 66);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(64, 13);
			this.label82.TabIndex = 36;
			this.label82.Text = "Color Box2: ";
			// 
			// textBoxSubbarColorBox2
			// 
			this.textBoxSubbarColorBox2.Location = new System.Drawing.Point(79, 63);
			this.textBoxSubbarColorBox2.Name = "textBoxSubbarColorBox2";
			this.textBoxSubbarColorBox2.Size = new System.Drawing.Size(225, 20);
			this.textBoxSubbarColorBox2.TabIndex = 37;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(310, 63);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(28, 20);
			this.button9.TabIndex = 38;
			this.button9.Text = "...";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(6, 34);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(64, 13);
			this.label83.TabIndex = 3;
			this.label83.Text = "Color Box1: ";
			// 
			// textBoxSubbarColorBox
			// 
			this.textBoxSubbarColorBox.Location = new System.Drawing.Point(79, 31);
			this.textBoxSubbarColorBox.Name = "textBoxSubbarColorBox";
			this.textBoxSubbarColorBox.Size = new System.Drawing.Size(225, 20);
			this.textBoxSubbarColorBox.TabIndex = 4;
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(310, 31);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(28, 20);
			this.button10.TabIndex = 5;
			this.button10.Text = "...";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(6, 95);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(75, 13);
			this.label84.TabIndex = 25;
			this.label84.Text = "Position1 (x-y):";
			// 
			// textBoxSubbarPosX1
			// 
			this.textBoxSubbarPosX1.Location = new System.Drawing.Point(79, 92);
			this.textBoxSubbarPosX1.Name = "textBoxSubbarPosX1";
			this.textBoxSubbarPosX1.Size = new System.Drawing.Size(106, 20);
			this.textBoxSubbarPosX1.TabIndex = 26;
			this.textBoxSubbarPosX1.Text = "0";
			this.textBoxSubbarPosX1.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxSubbarPosY1
			// 
			this.textBoxSubbarPosY1.Location = new System.Drawing.Point(232, 92);
			this.textBoxSubbarPosY1.Name = "textBoxSubbarPosY1";
			this.textBoxSubbarPosY1.Size = new System.Drawing.Size(100, 20);
			this.textBoxSubbarPosY1.TabIndex = 27;
			this.textBoxSubbarPosY1.Text = "0";
			this.textBoxSubbarPosY1.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(201, 95);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(10, 13);
			this.label85.TabIndex = 28;
			this.label85.Text = "-";
			// 
			// checkBoxColorizeSubbar
			// 
			this.checkBoxColorizeSubbar.AutoSize = true;
			this.checkBoxColorizeSubbar.Location = new System.Drawing.Point(9, 162);
			this.checkBoxColorizeSubbar.Name = "checkBoxColorizeSubbar";
			this.checkBoxColorizeSubbar.Size = new System.Drawing.Size(95, 17);
			this.checkBoxColorizeSubbar.TabIndex = 33;
			this.checkBoxColorizeSubbar.Text = "Colorize Image";
			this.checkBoxColorizeSubbar.UseVisualStyleBackColor = true;
			this.checkBoxColorizeSubbar.CheckedChanged += new System.EventHandler(this.checkBoxColorizeSubbar_CheckedChanged);
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(6, 128);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(75, 13);
			this.label86.TabIndex = 29;
			this.label86.Text = "Position2 (x-y):";
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(201, 128);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(10, 13);
			this.label87.TabIndex = 32;
			this.label87.Text = "-";
			// 
			// textBoxSubbarPosX2
			// 
			this.textBoxSubbarPosX2.Location = new System.Drawing.Point(79, 125);
			this.textBoxSubbarPosX2.Name = "textBoxSubbarPosX2";
			this.textBoxSubbarPosX2.Size = new System.Drawing.Size(106, 20);
			this.textBoxSubbarPosX2.TabIndex = 30;
			this.textBoxSubbarPosX2.Text = "0";
			this.textBoxSubbarPosX2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxSubbarPosY2
			// 
			this.textBoxSubbarPosY2.Location = new System.Drawing.Point(232, 125);
			this.textBoxSubbarPosY2.Name = "textBoxSubbarPosY2";
			this.textBoxSubbarPosY2.Size = new System.Drawing.Size(100, 20);
			this.textBoxSubbarPosY2.TabIndex = 31;
			this.textBoxSubbarPosY2.Text = "0";
			this.textBoxSubbarPosY2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// comboBoxSubbarFloat
			// 
			this.comboBoxSubbarFloat.FormattingEnabled = true;
			this.comboBoxSubbarFloat.Items.AddRange(new object[] {
            "right",
            "left",
            "center"});
			this.comboBoxSubbarFloat.Location = new System.Drawing.Point(266, 75);
			this.comboBoxSubbarFloat.Name = "comboBoxSubbarFloat";
			this.comboBoxSubbarFloat.Size = new System.Drawing.Size(70, 21);
			this.comboBoxSubbarFloat.TabIndex = 42;
			// 
			// checkBoxPack
			// 
			this.checkBoxPack.AutoSize = true;
			this.checkBoxPack.Location = new System.Drawing.Point(18, 129);
			this.checkBoxPack.Name = "checkBoxPack";
			this.checkBoxPack.Size = new System.Drawing.Size(131, 17);
			this.checkBoxPack.TabIndex = 31;
			this.checkBoxPack.Text = "Pack with Scoreboard";
			this.checkBoxPack.UseVisualStyleBackColor = true;
			// 
			// textBoxFontPositionY
			// 
			this.textBoxFontPositionY.Location = new System.Drawing.Point(174, 75);
			this.textBoxFontPositionY.Name = "textBoxFontPositionY";
			this.textBoxFontPositionY.Size = new System.Drawing.Size(87, 20);
			this.textBoxFontPositionY.TabIndex = 30;
			this.textBoxFontPositionY.Text = "0";
			this.textBoxFontPositionY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxFontPositionX
			// 
			this.textBoxFontPositionX.Location = new System.Drawing.Point(81, 75);
			this.textBoxFontPositionX.Name = "textBoxFontPositionX";
			this.textBoxFontPositionX.Size = new System.Drawing.Size(87, 20);
			this.textBoxFontPositionX.TabIndex = 28;
			this.textBoxFontPositionX.Text = "0";
			this.textBoxFontPositionX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(15, 78);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(50, 13);
			this.label49.TabIndex = 27;
			this.label49.Text = "Position: ";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(319, 18);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(28, 20);
			this.button1.TabIndex = 26;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textBoxSubbarImage
			// 
			this.textBoxSubbarImage.Location = new System.Drawing.Point(81, 18);
			this.textBoxSubbarImage.Name = "textBoxSubbarImage";
			this.textBoxSubbarImage.Size = new System.Drawing.Size(232, 20);
			this.textBoxSubbarImage.TabIndex = 25;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(15, 21);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(67, 13);
			this.label47.TabIndex = 24;
			this.label47.Text = "Image Path: ";
			// 
			// buttonSubbarColor
			// 
			this.buttonSubbarColor.Location = new System.Drawing.Point(318, 102);
			this.buttonSubbarColor.Name = "buttonSubbarColor";
			this.buttonSubbarColor.Size = new System.Drawing.Size(28, 20);
			this.buttonSubbarColor.TabIndex = 22;
			this.buttonSubbarColor.Text = "...";
			this.buttonSubbarColor.UseVisualStyleBackColor = true;
			this.buttonSubbarColor.Click += new System.EventHandler(this.buttonSubbarColor_Click);
			// 
			// panelSubbarColorPrev
			// 
			this.panelSubbarColorPrev.Location = new System.Drawing.Point(288, 103);
			this.panelSubbarColorPrev.Name = "panelSubbarColorPrev";
			this.panelSubbarColorPrev.Size = new System.Drawing.Size(25, 19);
			this.panelSubbarColorPrev.TabIndex = 23;
			// 
			// textBoxSubbarColor
			// 
			this.textBoxSubbarColor.Location = new System.Drawing.Point(81, 103);
			this.textBoxSubbarColor.Name = "textBoxSubbarColor";
			this.textBoxSubbarColor.ReadOnly = true;
			this.textBoxSubbarColor.Size = new System.Drawing.Size(232, 20);
			this.textBoxSubbarColor.TabIndex = 21;
			// 
			// textBoxSubbarFont
			// 
			this.textBoxSubbarFont.Location = new System.Drawing.Point(80, 48);
			this.textBoxSubbarFont.Name = "textBoxSubbarFont";
			this.textBoxSubbarFont.ReadOnly = true;
			this.textBoxSubbarFont.Size = new System.Drawing.Size(232, 20);
			this.textBoxSubbarFont.TabIndex = 18;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(15, 106);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(34, 13);
			this.label17.TabIndex = 20;
			this.label17.Text = "Color:";
			// 
			// buttonSubbarFont
			// 
			this.buttonSubbarFont.Location = new System.Drawing.Point(318, 47);
			this.buttonSubbarFont.Name = "buttonSubbarFont";
			this.buttonSubbarFont.Size = new System.Drawing.Size(28, 20);
			this.buttonSubbarFont.TabIndex = 19;
			this.buttonSubbarFont.Text = "...";
			this.buttonSubbarFont.UseVisualStyleBackColor = true;
			this.buttonSubbarFont.Click += new System.EventHandler(this.buttonSubbarFont_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(15, 51);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(31, 13);
			this.label18.TabIndex = 17;
			this.label18.Text = "Font:";
			// 
			// tabPageRaces
			// 
			this.tabPageRaces.Controls.Add(this.label55);
			this.tabPageRaces.Controls.Add(this.textBoxRace2Y);
			this.tabPageRaces.Controls.Add(this.textBoxRace2X);
			this.tabPageRaces.Controls.Add(this.label56);
			this.tabPageRaces.Controls.Add(this.label57);
			this.tabPageRaces.Controls.Add(this.textBoxRace1Y);
			this.tabPageRaces.Controls.Add(this.textBoxRace1X);
			this.tabPageRaces.Controls.Add(this.label58);
			this.tabPageRaces.Controls.Add(this.buttonRaceAdd);
			this.tabPageRaces.Controls.Add(this.textBoxRaceText);
			this.tabPageRaces.Controls.Add(this.textBoxRaceImage);
			this.tabPageRaces.Controls.Add(this.listViewRaces);
			this.tabPageRaces.Location = new System.Drawing.Point(4, 25);
			this.tabPageRaces.Name = "tabPageRaces";
			this.tabPageRaces.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageRaces.Size = new System.Drawing.Size(357, 391);
			this.tabPageRaces.TabIndex = 3;
			this.tabPageRaces.Text = "Races";
			this.tabPageRaces.UseVisualStyleBackColor = true;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(211, 50);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(10, 13);
			this.label55.TabIndex = 32;
			this.label55.Text = "-";
			// 
			// textBoxRace2Y
			// 
			this.textBoxRace2Y.Location = new System.Drawing.Point(242, 47);
			this.textBoxRace2Y.Name = "textBoxRace2Y";
			this.textBoxRace2Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxRace2Y.TabIndex = 31;
			this.textBoxRace2Y.Text = "0";
			this.textBoxRace2Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxRace2X
			// 
			this.textBoxRace2X.Location = new System.Drawing.Point(89, 47);
			this.textBoxRace2X.Name = "textBoxRace2X";
			this.textBoxRace2X.Size = new System.Drawing.Size(100, 20);
			this.textBoxRace2X.TabIndex = 30;
			this.textBoxRace2X.Text = "0";
			this.textBoxRace2X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(3, 50);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(75, 13);
			this.label56.TabIndex = 29;
			this.label56.Text = "Position2 (x-y):";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(211, 17);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(10, 13);
			this.label57.TabIndex = 28;
			this.label57.Text = "-";
			// 
			// textBoxRace1Y
			// 
			this.textBoxRace1Y.Location = new System.Drawing.Point(242, 14);
			this.textBoxRace1Y.Name = "textBoxRace1Y";
			this.textBoxRace1Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxRace1Y.TabIndex = 27;
			this.textBoxRace1Y.Text = "0";
			this.textBoxRace1Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxRace1X
			// 
			this.textBoxRace1X.Location = new System.Drawing.Point(89, 14);
			this.textBoxRace1X.Name = "textBoxRace1X";
			this.textBoxRace1X.Size = new System.Drawing.Size(100, 20);
			this.textBoxRace1X.TabIndex = 26;
			this.textBoxRace1X.Text = "0";
			this.textBoxRace1X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(3, 17);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(75, 13);
			this.label58.TabIndex = 25;
			this.label58.Text = "Position1 (x-y):";
			// 
			// buttonRaceAdd
			// 
			this.buttonRaceAdd.Location = new System.Drawing.Point(314, 360);
			this.buttonRaceAdd.Name = "buttonRaceAdd";
			this.buttonRaceAdd.Size = new System.Drawing.Size(38, 20);
			this.buttonRaceAdd.TabIndex = 3;
			this.buttonRaceAdd.Text = "Add";
			this.buttonRaceAdd.UseVisualStyleBackColor = true;
			this.buttonRaceAdd.Click += new System.EventHandler(this.buttonRaceAdd_Click);
			// 
			// textBoxRaceText
			// 
			this.textBoxRaceText.Location = new System.Drawing.Point(63, 360);
			this.textBoxRaceText.Name = "textBoxRaceText";
			this.textBoxRaceText.Size = new System.Drawing.Size(245, 20);
			this.textBoxRaceText.TabIndex = 2;
			// 
			// textBoxRaceImage
			// 
			this.textBoxRaceImage.Location = new System.Drawing.Point(5, 360);
			this.textBoxRaceImage.Name = "textBoxRaceImage";
			this.textBoxRaceImage.ReadOnly = true;
			this.textBoxRaceImage.Size = new System.Drawing.Size(58, 20);
			this.textBoxRaceImage.TabIndex = 1;
			this.textBoxRaceImage.Click += new System.EventHandler(this.textBoxRaceImage_Click);
			// 
			// listViewRaces
			// 
			this.listViewRaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderImage,
            this.columnHeaderText});
			this.listViewRaces.ContextMenuStrip = this.contextMenuStripRace;
			this.listViewRaces.FullRowSelect = true;
			this.listViewRaces.GridLines = true;
			this.listViewRaces.Location = new System.Drawing.Point(4, 87);
			this.listViewRaces.Name = "listViewRaces";
			this.listViewRaces.Size = new System.Drawing.Size(350, 267);
			this.listViewRaces.TabIndex = 0;
			this.listViewRaces.UseCompatibleStateImageBehavior = false;
			this.listViewRaces.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderImage
			// 
			this.columnHeaderImage.Text = "Image";
			// 
			// columnHeaderText
			// 
			this.columnHeaderText.Text = "Text";
			this.columnHeaderText.Width = 283;
			// 
			// tabPageScoreboard
			// 
			this.tabPageScoreboard.Controls.Add(this.groupBox1);
			this.tabPageScoreboard.Controls.Add(this.groupBox2);
			this.tabPageScoreboard.Controls.Add(this.buttonScoreboardBrowse);
			this.tabPageScoreboard.Controls.Add(this.textBoxScoreboardImage);
			this.tabPageScoreboard.Controls.Add(this.label2);
			this.tabPageScoreboard.Location = new System.Drawing.Point(4, 25);
			this.tabPageScoreboard.Name = "tabPageScoreboard";
			this.tabPageScoreboard.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageScoreboard.Size = new System.Drawing.Size(357, 391);
			this.tabPageScoreboard.TabIndex = 4;
			this.tabPageScoreboard.Text = "Scoreboard";
			this.tabPageScoreboard.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxshadowscore);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textBoxScore2PosY);
			this.groupBox1.Controls.Add(this.textBoxScore2PosX);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBoxScore1PosY);
			this.groupBox1.Controls.Add(this.textBoxScore1PosX);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.panelScoreColor);
			this.groupBox1.Controls.Add(this.buttonScoreColor);
			this.groupBox1.Controls.Add(this.textBoxScoreColor);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.buttonScoreFontBrowse);
			this.groupBox1.Controls.Add(this.textBoxScoreFont);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(7, 221);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(345, 180);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Score";
			// 
			// checkBoxshadowscore
			// 
			this.checkBoxshadowscore.AutoSize = true;
			this.checkBoxshadowscore.Location = new System.Drawing.Point(13, 157);
			this.checkBoxshadowscore.Name = "checkBoxshadowscore";
			this.checkBoxshadowscore.Size = new System.Drawing.Size(99, 17);
			this.checkBoxshadowscore.TabIndex = 45;
			this.checkBoxshadowscore.Text = "Enable shadow";
			this.checkBoxshadowscore.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(204, 130);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(10, 13);
			this.label10.TabIndex = 24;
			this.label10.Text = "-";
			// 
			// textBoxScore2PosY
			// 
			this.textBoxScore2PosY.Location = new System.Drawing.Point(236, 127);
			this.textBoxScore2PosY.Name = "textBoxScore2PosY";
			this.textBoxScore2PosY.Size = new System.Drawing.Size(100, 20);
			this.textBoxScore2PosY.TabIndex = 23;
			this.textBoxScore2PosY.Text = "0";
			this.textBoxScore2PosY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScore2PosX
			// 
			this.textBoxScore2PosX.Location = new System.Drawing.Point(83, 127);
			this.textBoxScore2PosX.Name = "textBoxScore2PosX";
			this.textBoxScore2PosX.Size = new System.Drawing.Size(100, 20);
			this.textBoxScore2PosX.TabIndex = 22;
			this.textBoxScore2PosX.Text = "0";
			this.textBoxScore2PosX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 130);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 13);
			this.label11.TabIndex = 21;
			this.label11.Text = "Position2 (x-y):";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(204, 97);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(10, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "-";
			// 
			// textBoxScore1PosY
			// 
			this.textBoxScore1PosY.Location = new System.Drawing.Point(236, 94);
			this.textBoxScore1PosY.Name = "textBoxScore1PosY";
			this.textBoxScore1PosY.Size = new System.Drawing.Size(100, 20);
			this.textBoxScore1PosY.TabIndex = 19;
			this.textBoxScore1PosY.Text = "0";
			this.textBoxScore1PosY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScore1PosX
			// 
			this.textBoxScore1PosX.Location = new System.Drawing.Point(83, 94);
			this.textBoxScore1PosX.Name = "textBoxScore1PosX";
			this.textBoxScore1PosX.Size = new System.Drawing.Size(100, 20);
			this.textBoxScore1PosX.TabIndex = 18;
			this.textBoxScore1PosX.Text = "0";
			this.textBoxScore1PosX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 97);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "Position1 (x-y):";
			// 
			// panelScoreColor
			// 
			this.panelScoreColor.Location = new System.Drawing.Point(277, 61);
			this.panelScoreColor.Name = "panelScoreColor";
			this.panelScoreColor.Size = new System.Drawing.Size(25, 19);
			this.panelScoreColor.TabIndex = 16;
			// 
			// buttonScoreColor
			// 
			this.buttonScoreColor.Location = new System.Drawing.Point(308, 60);
			this.buttonScoreColor.Name = "buttonScoreColor";
			this.buttonScoreColor.Size = new System.Drawing.Size(28, 20);
			this.buttonScoreColor.TabIndex = 15;
			this.buttonScoreColor.Text = "...";
			this.buttonScoreColor.UseVisualStyleBackColor = true;
			this.buttonScoreColor.Click += new System.EventHandler(this.buttonScoreColor_Click);
			// 
			// textBoxScoreColor
			// 
			this.textBoxScoreColor.Location = new System.Drawing.Point(83, 60);
			this.textBoxScoreColor.Name = "textBoxScoreColor";
			this.textBoxScoreColor.ReadOnly = true;
			this.textBoxScoreColor.Size = new System.Drawing.Size(219, 20);
			this.textBoxScoreColor.TabIndex = 14;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Color:";
			// 
			// buttonScoreFontBrowse
			// 
			this.buttonScoreFontBrowse.Location = new System.Drawing.Point(308, 22);
			this.buttonScoreFontBrowse.Name = "buttonScoreFontBrowse";
			this.buttonScoreFontBrowse.Size = new System.Drawing.Size(28, 20);
			this.buttonScoreFontBrowse.TabIndex = 12;
			this.buttonScoreFontBrowse.Text = "...";
			this.buttonScoreFontBrowse.UseVisualStyleBackColor = true;
			this.buttonScoreFontBrowse.Click += new System.EventHandler(this.buttonScoreFontBrowse_Click);
			// 
			// textBoxScoreFont
			// 
			this.textBoxScoreFont.Location = new System.Drawing.Point(83, 22);
			this.textBoxScoreFont.Name = "textBoxScoreFont";
			this.textBoxScoreFont.ReadOnly = true;
			this.textBoxScoreFont.Size = new System.Drawing.Size(219, 20);
			this.textBoxScoreFont.TabIndex = 11;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Font:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxshadownames);
			this.groupBox2.Controls.Add(this.comboBoxN2align);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.comboBoxN1align);
			this.groupBox2.Controls.Add(this.textBoxName2PosY);
			this.groupBox2.Controls.Add(this.textBoxName2PosX);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.textBoxName1PosY);
			this.groupBox2.Controls.Add(this.textBoxName1PosX);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.panelNameColor);
			this.groupBox2.Controls.Add(this.buttonNameColor);
			this.groupBox2.Controls.Add(this.textBoxNameColor);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.buttonNameFont);
			this.groupBox2.Controls.Add(this.textBoxNameFont);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(7, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(342, 175);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Names";
			// 
			// checkBoxshadownames
			// 
			this.checkBoxshadownames.AutoSize = true;
			this.checkBoxshadownames.Location = new System.Drawing.Point(13, 155);
			this.checkBoxshadownames.Name = "checkBoxshadownames";
			this.checkBoxshadownames.Size = new System.Drawing.Size(99, 17);
			this.checkBoxshadownames.TabIndex = 44;
			this.checkBoxshadownames.Text = "Enable shadow";
			this.checkBoxshadownames.UseVisualStyleBackColor = true;
			// 
			// comboBoxN2align
			// 
			this.comboBoxN2align.FormattingEnabled = true;
			this.comboBoxN2align.Items.AddRange(new object[] {
            "right",
            "left",
            "center"});
			this.comboBoxN2align.Location = new System.Drawing.Point(266, 128);
			this.comboBoxN2align.Name = "comboBoxN2align";
			this.comboBoxN2align.Size = new System.Drawing.Size(70, 21);
			this.comboBoxN2align.TabIndex = 43;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(159, 132);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(10, 13);
			this.label8.TabIndex = 32;
			this.label8.Text = "-";
			// 
			// comboBoxN1align
			// 
			this.comboBoxN1align.FormattingEnabled = true;
			this.comboBoxN1align.Items.AddRange(new object[] {
            "right",
            "left",
            "center"});
			this.comboBoxN1align.Location = new System.Drawing.Point(266, 96);
			this.comboBoxN1align.Name = "comboBoxN1align";
			this.comboBoxN1align.Size = new System.Drawing.Size(70, 21);
			this.comboBoxN1align.TabIndex = 41;
			// 
			// textBoxName2PosY
			// 
			this.textBoxName2PosY.Location = new System.Drawing.Point(178, 129);
			this.textBoxName2PosY.Name = "textBoxName2PosY";
			this.textBoxName2PosY.Size = new System.Drawing.Size(62, 20);
			this.textBoxName2PosY.TabIndex = 31;
			this.textBoxName2PosY.Text = "0";
			this.textBoxName2PosY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxName2PosX
			// 
			this.textBoxName2PosX.Location = new System.Drawing.Point(83, 129);
			this.textBoxName2PosX.Name = "textBoxName2PosX";
			this.textBoxName2PosX.Size = new System.Drawing.Size(62, 20);
			this.textBoxName2PosX.TabIndex = 30;
			this.textBoxName2PosX.Text = "0";
			this.textBoxName2PosX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 132);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 13);
			this.label12.TabIndex = 29;
			this.label12.Text = "Position2 (x-y):";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(159, 99);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(10, 13);
			this.label13.TabIndex = 28;
			this.label13.Text = "-";
			// 
			// textBoxName1PosY
			// 
			this.textBoxName1PosY.Location = new System.Drawing.Point(178, 96);
			this.textBoxName1PosY.Name = "textBoxName1PosY";
			this.textBoxName1PosY.Size = new System.Drawing.Size(62, 20);
			this.textBoxName1PosY.TabIndex = 27;
			this.textBoxName1PosY.Text = "0";
			this.textBoxName1PosY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxName1PosX
			// 
			this.textBoxName1PosX.Location = new System.Drawing.Point(83, 96);
			this.textBoxName1PosX.Name = "textBoxName1PosX";
			this.textBoxName1PosX.Size = new System.Drawing.Size(62, 20);
			this.textBoxName1PosX.TabIndex = 26;
			this.textBoxName1PosX.Text = "0";
			this.textBoxName1PosX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 99);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(75, 13);
			this.label14.TabIndex = 25;
			this.label14.Text = "Position1 (x-y):";
			// 
			// panelNameColor
			// 
			this.panelNameColor.Location = new System.Drawing.Point(277, 60);
			this.panelNameColor.Name = "panelNameColor";
			this.panelNameColor.Size = new System.Drawing.Size(25, 19);
			this.panelNameColor.TabIndex = 16;
			// 
			// buttonNameColor
			// 
			this.buttonNameColor.Location = new System.Drawing.Point(308, 60);
			this.buttonNameColor.Name = "buttonNameColor";
			this.buttonNameColor.Size = new System.Drawing.Size(28, 20);
			this.buttonNameColor.TabIndex = 15;
			this.buttonNameColor.Text = "...";
			this.buttonNameColor.UseVisualStyleBackColor = true;
			this.buttonNameColor.Click += new System.EventHandler(this.buttonNameColor_Click);
			// 
			// textBoxNameColor
			// 
			this.textBoxNameColor.Location = new System.Drawing.Point(83, 60);
			this.textBoxNameColor.Name = "textBoxNameColor";
			this.textBoxNameColor.ReadOnly = true;
			this.textBoxNameColor.Size = new System.Drawing.Size(219, 20);
			this.textBoxNameColor.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 63);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Color:";
			// 
			// buttonNameFont
			// 
			this.buttonNameFont.Location = new System.Drawing.Point(308, 22);
			this.buttonNameFont.Name = "buttonNameFont";
			this.buttonNameFont.Size = new System.Drawing.Size(28, 20);
			this.buttonNameFont.TabIndex = 12;
			this.buttonNameFont.Text = "...";
			this.buttonNameFont.UseVisualStyleBackColor = true;
			this.buttonNameFont.Click += new System.EventHandler(this.buttonNameFont_Click);
			// 
			// textBoxNameFont
			// 
			this.textBoxNameFont.Location = new System.Drawing.Point(83, 22);
			this.textBoxNameFont.Name = "textBoxNameFont";
			this.textBoxNameFont.ReadOnly = true;
			this.textBoxNameFont.Size = new System.Drawing.Size(219, 20);
			this.textBoxNameFont.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Font:";
			// 
			// buttonScoreboardBrowse
			// 
			this.buttonScoreboardBrowse.Location = new System.Drawing.Point(321, 14);
			this.buttonScoreboardBrowse.Name = "buttonScoreboardBrowse";
			this.buttonScoreboardBrowse.Size = new System.Drawing.Size(28, 20);
			this.buttonScoreboardBrowse.TabIndex = 2;
			this.buttonScoreboardBrowse.Text = "...";
			this.buttonScoreboardBrowse.UseVisualStyleBackColor = true;
			this.buttonScoreboardBrowse.Click += new System.EventHandler(this.buttonScoreboardBrowse_Click);
			// 
			// textBoxScoreboardImage
			// 
			this.textBoxScoreboardImage.Location = new System.Drawing.Point(90, 14);
			this.textBoxScoreboardImage.Name = "textBoxScoreboardImage";
			this.textBoxScoreboardImage.ReadOnly = true;
			this.textBoxScoreboardImage.Size = new System.Drawing.Size(225, 20);
			this.textBoxScoreboardImage.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Image Path: ";
			// 
			// tabPageLayout
			// 
			this.tabPageLayout.Controls.Add(this.comboBoxGUILayout);
			this.tabPageLayout.Controls.Add(this.label26);
			this.tabPageLayout.Controls.Add(this.label102);
			this.tabPageLayout.Controls.Add(this.textBoxSresy);
			this.tabPageLayout.Controls.Add(this.textBoxSresx);
			this.tabPageLayout.Controls.Add(this.label101);
			this.tabPageLayout.Controls.Add(this.label100);
			this.tabPageLayout.Controls.Add(this.textBoxDresy);
			this.tabPageLayout.Controls.Add(this.textBoxDresx);
			this.tabPageLayout.Controls.Add(this.label99);
			this.tabPageLayout.Controls.Add(this.label62);
			this.tabPageLayout.Controls.Add(this.checkedListBoxModules);
			this.tabPageLayout.Controls.Add(this.comboBoxDefault);
			this.tabPageLayout.Controls.Add(this.label19);
			this.tabPageLayout.Controls.Add(this.comboBoxLayout);
			this.tabPageLayout.Controls.Add(this.label1);
			this.tabPageLayout.Location = new System.Drawing.Point(4, 25);
			this.tabPageLayout.Name = "tabPageLayout";
			this.tabPageLayout.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLayout.Size = new System.Drawing.Size(357, 391);
			this.tabPageLayout.TabIndex = 1;
			this.tabPageLayout.Text = "Layout";
			this.tabPageLayout.UseVisualStyleBackColor = true;
			// 
			// comboBoxGUILayout
			// 
			this.comboBoxGUILayout.FormattingEnabled = true;
			this.comboBoxGUILayout.Location = new System.Drawing.Point(102, 56);
			this.comboBoxGUILayout.Name = "comboBoxGUILayout";
			this.comboBoxGUILayout.Size = new System.Drawing.Size(243, 21);
			this.comboBoxGUILayout.TabIndex = 53;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(17, 59);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(64, 13);
			this.label26.TabIndex = 52;
			this.label26.Text = "GUI Layout:";
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point(227, 159);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(12, 13);
			this.label102.TabIndex = 51;
			this.label102.Text = "x";
			// 
			// textBoxSresy
			// 
			this.textBoxSresy.Location = new System.Drawing.Point(245, 156);
			this.textBoxSresy.Name = "textBoxSresy";
			this.textBoxSresy.Size = new System.Drawing.Size(100, 20);
			this.textBoxSresy.TabIndex = 50;
			this.textBoxSresy.Text = "1";
			this.textBoxSresy.TextChanged += new System.EventHandler(this.textBoxRes_TextChanged);
			// 
			// textBoxSresx
			// 
			this.textBoxSresx.Location = new System.Drawing.Point(119, 156);
			this.textBoxSresx.Name = "textBoxSresx";
			this.textBoxSresx.Size = new System.Drawing.Size(100, 20);
			this.textBoxSresx.TabIndex = 49;
			this.textBoxSresx.Text = "1";
			this.textBoxSresx.TextChanged += new System.EventHandler(this.textBoxRes_TextChanged);
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point(17, 159);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(97, 13);
			this.label101.TabIndex = 48;
			this.label101.Text = "Screen Resolution:";
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(227, 129);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(12, 13);
			this.label100.TabIndex = 47;
			this.label100.Text = "x";
			// 
			// textBoxDresy
			// 
			this.textBoxDresy.Location = new System.Drawing.Point(245, 126);
			this.textBoxDresy.Name = "textBoxDresy";
			this.textBoxDresy.Size = new System.Drawing.Size(100, 20);
			this.textBoxDresy.TabIndex = 46;
			this.textBoxDresy.Text = "1";
			this.textBoxDresy.TextChanged += new System.EventHandler(this.textBoxRes_TextChanged);
			// 
			// textBoxDresx
			// 
			this.textBoxDresx.Location = new System.Drawing.Point(119, 126);
			this.textBoxDresx.Name = "textBoxDresx";
			this.textBoxDresx.Size = new System.Drawing.Size(100, 20);
			this.textBoxDresx.TabIndex = 45;
			this.textBoxDresx.Text = "1";
			this.textBoxDresx.TextChanged += new System.EventHandler(this.textBoxRes_TextChanged);
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point(17, 129);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(96, 13);
			this.label99.TabIndex = 44;
			this.label99.Text = "Design Resoultion:";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(17, 199);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(50, 13);
			this.label62.TabIndex = 43;
			this.label62.Text = "Modules:";
			// 
			// checkedListBoxModules
			// 
			this.checkedListBoxModules.FormattingEnabled = true;
			this.checkedListBoxModules.Location = new System.Drawing.Point(102, 199);
			this.checkedListBoxModules.Name = "checkedListBoxModules";
			this.checkedListBoxModules.Size = new System.Drawing.Size(243, 64);
			this.checkedListBoxModules.TabIndex = 42;
			// 
			// comboBoxDefault
			// 
			this.comboBoxDefault.FormattingEnabled = true;
			this.comboBoxDefault.Location = new System.Drawing.Point(102, 88);
			this.comboBoxDefault.Name = "comboBoxDefault";
			this.comboBoxDefault.Size = new System.Drawing.Size(243, 21);
			this.comboBoxDefault.TabIndex = 3;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(17, 91);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(79, 13);
			this.label19.TabIndex = 2;
			this.label19.Text = "Default Layout:";
			// 
			// comboBoxLayout
			// 
			this.comboBoxLayout.FormattingEnabled = true;
			this.comboBoxLayout.Location = new System.Drawing.Point(102, 23);
			this.comboBoxLayout.Name = "comboBoxLayout";
			this.comboBoxLayout.Size = new System.Drawing.Size(243, 21);
			this.comboBoxLayout.TabIndex = 1;
			this.comboBoxLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayout_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Current Layout:";
			// 
			// tabControlOptions
			// 
			this.tabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlOptions.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControlOptions.Controls.Add(this.tabPageScoreboard);
			this.tabControlOptions.Controls.Add(this.tabPageOverlay);
			this.tabControlOptions.Controls.Add(this.tabPageRaces);
			this.tabControlOptions.Controls.Add(this.tabPageScores);
			this.tabControlOptions.Controls.Add(this.tabPageSubbar);
			this.tabControlOptions.Controls.Add(this.tabPageSounds);
			this.tabControlOptions.Controls.Add(this.tabPageAnimations);
			this.tabControlOptions.Controls.Add(this.tabPageDatabase);
			this.tabControlOptions.Controls.Add(this.tabPageAdvanced);
			this.tabControlOptions.Controls.Add(this.tabPageLayout);
			this.tabControlOptions.Controls.Add(this.tabPageColor_Palette);
			this.tabControlOptions.Controls.Add(this.tabPageHotkeys);
			this.tabControlOptions.Location = new System.Drawing.Point(160, 15);
			this.tabControlOptions.Name = "tabControlOptions";
			this.tabControlOptions.SelectedIndex = 0;
			this.tabControlOptions.Size = new System.Drawing.Size(365, 420);
			this.tabControlOptions.TabIndex = 2;
			// 
			// tabPageOverlay
			// 
			this.tabPageOverlay.Controls.Add(this.groupBox16);
			this.tabPageOverlay.Controls.Add(this.groupBox4);
			this.tabPageOverlay.Location = new System.Drawing.Point(4, 25);
			this.tabPageOverlay.Name = "tabPageOverlay";
			this.tabPageOverlay.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOverlay.Size = new System.Drawing.Size(357, 391);
			this.tabPageOverlay.TabIndex = 10;
			this.tabPageOverlay.Text = "Overlay";
			this.tabPageOverlay.UseVisualStyleBackColor = true;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.label115);
			this.groupBox16.Controls.Add(this.textBoxRaceBgBox2);
			this.groupBox16.Controls.Add(this.button15);
			this.groupBox16.Controls.Add(this.label116);
			this.groupBox16.Controls.Add(this.textBoxRaceBgBox1);
			this.groupBox16.Controls.Add(this.button16);
			this.groupBox16.Controls.Add(this.label117);
			this.groupBox16.Controls.Add(this.textBoxRaceBgPos1X);
			this.groupBox16.Controls.Add(this.textBoxRaceBgPos1Y);
			this.groupBox16.Controls.Add(this.label118);
			this.groupBox16.Controls.Add(this.checkBoxRaceBg);
			this.groupBox16.Controls.Add(this.label119);
			this.groupBox16.Controls.Add(this.label120);
			this.groupBox16.Controls.Add(this.textBoxRaceBgPos2X);
			this.groupBox16.Controls.Add(this.textBoxRaceBgPos2Y);
			this.groupBox16.Location = new System.Drawing.Point(6, 212);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(348, 179);
			this.groupBox16.TabIndex = 43;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Race background";
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(6, 58);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(37, 13);
			this.label115.TabIndex = 51;
			this.label115.Text = "Box2: ";
			// 
			// textBoxRaceBgBox2
			// 
			this.textBoxRaceBgBox2.Location = new System.Drawing.Point(79, 55);
			this.textBoxRaceBgBox2.Name = "textBoxRaceBgBox2";
			this.textBoxRaceBgBox2.Size = new System.Drawing.Size(225, 20);
			this.textBoxRaceBgBox2.TabIndex = 52;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(310, 55);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(28, 20);
			this.button15.TabIndex = 53;
			this.button15.Text = "...";
			this.button15.UseVisualStyleBackColor = true;
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.Location = new System.Drawing.Point(6, 26);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(37, 13);
			this.label116.TabIndex = 39;
			this.label116.Text = "Box1: ";
			// 
			// textBoxRaceBgBox1
			// 
			this.textBoxRaceBgBox1.Location = new System.Drawing.Point(79, 23);
			this.textBoxRaceBgBox1.Name = "textBoxRaceBgBox1";
			this.textBoxRaceBgBox1.Size = new System.Drawing.Size(225, 20);
			this.textBoxRaceBgBox1.TabIndex = 40;
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(310, 23);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(28, 20);
			this.button16.TabIndex = 41;
			this.button16.Text = "...";
			this.button16.UseVisualStyleBackColor = true;
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// label117
			// 
			this.label117.AutoSize = true;
			this.label117.Location = new System.Drawing.Point(6, 87);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(75, 13);
			this.label117.TabIndex = 42;
			this.label117.Text = "Position1 (x-y):";
			// 
			// textBoxRaceBgPos1X
			// 
			this.textBoxRaceBgPos1X.Location = new System.Drawing.Point(79, 84);
			this.textBoxRaceBgPos1X.Name = "textBoxRaceBgPos1X";
			this.textBoxRaceBgPos1X.Size = new System.Drawing.Size(106, 20);
			this.textBoxRaceBgPos1X.TabIndex = 43;
			this.textBoxRaceBgPos1X.Text = "0";
			this.textBoxRaceBgPos1X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxRaceBgPos1Y
			// 
			this.textBoxRaceBgPos1Y.Location = new System.Drawing.Point(232, 84);
			this.textBoxRaceBgPos1Y.Name = "textBoxRaceBgPos1Y";
			this.textBoxRaceBgPos1Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxRaceBgPos1Y.TabIndex = 44;
			this.textBoxRaceBgPos1Y.Text = "0";
			this.textBoxRaceBgPos1Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.Location = new System.Drawing.Point(201, 87);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(10, 13);
			this.label118.TabIndex = 45;
			this.label118.Text = "-";
			// 
			// checkBoxRaceBg
			// 
			this.checkBoxRaceBg.AutoSize = true;
			this.checkBoxRaceBg.Location = new System.Drawing.Point(9, 154);
			this.checkBoxRaceBg.Name = "checkBoxRaceBg";
			this.checkBoxRaceBg.Size = new System.Drawing.Size(95, 17);
			this.checkBoxRaceBg.TabIndex = 50;
			this.checkBoxRaceBg.Text = "Colorize Image";
			this.checkBoxRaceBg.UseVisualStyleBackColor = true;
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Location = new System.Drawing.Point(6, 120);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(75, 13);
			this.label119.TabIndex = 46;
			this.label119.Text = "Position2 (x-y):";
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.Location = new System.Drawing.Point(201, 120);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(10, 13);
			this.label120.TabIndex = 49;
			this.label120.Text = "-";
			// 
			// textBoxRaceBgPos2X
			// 
			this.textBoxRaceBgPos2X.Location = new System.Drawing.Point(79, 117);
			this.textBoxRaceBgPos2X.Name = "textBoxRaceBgPos2X";
			this.textBoxRaceBgPos2X.Size = new System.Drawing.Size(106, 20);
			this.textBoxRaceBgPos2X.TabIndex = 47;
			this.textBoxRaceBgPos2X.Text = "0";
			this.textBoxRaceBgPos2X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxRaceBgPos2Y
			// 
			this.textBoxRaceBgPos2Y.Location = new System.Drawing.Point(232, 117);
			this.textBoxRaceBgPos2Y.Name = "textBoxRaceBgPos2Y";
			this.textBoxRaceBgPos2Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxRaceBgPos2Y.TabIndex = 48;
			this.textBoxRaceBgPos2Y.Text = "0";
			this.textBoxRaceBgPos2Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label48);
			this.groupBox4.Controls.Add(this.textBoxColoringPath2);
			this.groupBox4.Controls.Add(this.button4);
			this.groupBox4.Controls.Add(this.label50);
			this.groupBox4.Controls.Add(this.textBoxColoringPath);
			this.groupBox4.Controls.Add(this.button2);
			this.groupBox4.Controls.Add(this.label54);
			this.groupBox4.Controls.Add(this.textBoxColoringPosition1X);
			this.groupBox4.Controls.Add(this.checkBoxcolRace);
			this.groupBox4.Controls.Add(this.textBoxColoringPosition1Y);
			this.groupBox4.Controls.Add(this.checkBoxcolNick);
			this.groupBox4.Controls.Add(this.label53);
			this.groupBox4.Controls.Add(this.checkBoxcolImg);
			this.groupBox4.Controls.Add(this.label52);
			this.groupBox4.Controls.Add(this.label51);
			this.groupBox4.Controls.Add(this.textBoxColoringPosition2X);
			this.groupBox4.Controls.Add(this.textBoxColoringPosition2Y);
			this.groupBox4.Location = new System.Drawing.Point(6, 15);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(348, 191);
			this.groupBox4.TabIndex = 42;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Coloring";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(6, 66);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(64, 13);
			this.label48.TabIndex = 36;
			this.label48.Text = "Color Box2: ";
			// 
			// textBoxColoringPath2
			// 
			this.textBoxColoringPath2.Location = new System.Drawing.Point(79, 63);
			this.textBoxColoringPath2.Name = "textBoxColoringPath2";
			this.textBoxColoringPath2.Size = new System.Drawing.Size(225, 20);
			this.textBoxColoringPath2.TabIndex = 37;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(310, 63);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(28, 20);
			this.button4.TabIndex = 38;
			this.button4.Text = "...";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(6, 34);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(64, 13);
			this.label50.TabIndex = 3;
			this.label50.Text = "Color Box1: ";
			// 
			// textBoxColoringPath
			// 
			this.textBoxColoringPath.Location = new System.Drawing.Point(79, 31);
			this.textBoxColoringPath.Name = "textBoxColoringPath";
			this.textBoxColoringPath.Size = new System.Drawing.Size(225, 20);
			this.textBoxColoringPath.TabIndex = 4;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(310, 31);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(28, 20);
			this.button2.TabIndex = 5;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 95);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(75, 13);
			this.label54.TabIndex = 25;
			this.label54.Text = "Position1 (x-y):";
			// 
			// textBoxColoringPosition1X
			// 
			this.textBoxColoringPosition1X.Location = new System.Drawing.Point(79, 92);
			this.textBoxColoringPosition1X.Name = "textBoxColoringPosition1X";
			this.textBoxColoringPosition1X.Size = new System.Drawing.Size(106, 20);
			this.textBoxColoringPosition1X.TabIndex = 26;
			this.textBoxColoringPosition1X.Text = "0";
			this.textBoxColoringPosition1X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// checkBoxcolRace
			// 
			this.checkBoxcolRace.AutoSize = true;
			this.checkBoxcolRace.Location = new System.Drawing.Point(240, 162);
			this.checkBoxcolRace.Name = "checkBoxcolRace";
			this.checkBoxcolRace.Size = new System.Drawing.Size(92, 17);
			this.checkBoxcolRace.TabIndex = 35;
			this.checkBoxcolRace.Text = "Colorize Race";
			this.checkBoxcolRace.UseVisualStyleBackColor = true;
			// 
			// textBoxColoringPosition1Y
			// 
			this.textBoxColoringPosition1Y.Location = new System.Drawing.Point(232, 92);
			this.textBoxColoringPosition1Y.Name = "textBoxColoringPosition1Y";
			this.textBoxColoringPosition1Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxColoringPosition1Y.TabIndex = 27;
			this.textBoxColoringPosition1Y.Text = "0";
			this.textBoxColoringPosition1Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// checkBoxcolNick
			// 
			this.checkBoxcolNick.AutoSize = true;
			this.checkBoxcolNick.Location = new System.Drawing.Point(126, 162);
			this.checkBoxcolNick.Name = "checkBoxcolNick";
			this.checkBoxcolNick.Size = new System.Drawing.Size(94, 17);
			this.checkBoxcolNick.TabIndex = 34;
			this.checkBoxcolNick.Text = "Colorize Name";
			this.checkBoxcolNick.UseVisualStyleBackColor = true;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(201, 95);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(10, 13);
			this.label53.TabIndex = 28;
			this.label53.Text = "-";
			// 
			// checkBoxcolImg
			// 
			this.checkBoxcolImg.AutoSize = true;
			this.checkBoxcolImg.Location = new System.Drawing.Point(9, 162);
			this.checkBoxcolImg.Name = "checkBoxcolImg";
			this.checkBoxcolImg.Size = new System.Drawing.Size(95, 17);
			this.checkBoxcolImg.TabIndex = 33;
			this.checkBoxcolImg.Text = "Colorize Image";
			this.checkBoxcolImg.UseVisualStyleBackColor = true;
			this.checkBoxcolImg.CheckedChanged += new System.EventHandler(this.checkBoxcolImg_CheckedChanged);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(6, 128);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(75, 13);
			this.label52.TabIndex = 29;
			this.label52.Text = "Position2 (x-y):";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(201, 128);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(10, 13);
			this.label51.TabIndex = 32;
			this.label51.Text = "-";
			// 
			// textBoxColoringPosition2X
			// 
			this.textBoxColoringPosition2X.Location = new System.Drawing.Point(79, 125);
			this.textBoxColoringPosition2X.Name = "textBoxColoringPosition2X";
			this.textBoxColoringPosition2X.Size = new System.Drawing.Size(106, 20);
			this.textBoxColoringPosition2X.TabIndex = 30;
			this.textBoxColoringPosition2X.Text = "0";
			this.textBoxColoringPosition2X.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxColoringPosition2Y
			// 
			this.textBoxColoringPosition2Y.Location = new System.Drawing.Point(232, 125);
			this.textBoxColoringPosition2Y.Name = "textBoxColoringPosition2Y";
			this.textBoxColoringPosition2Y.Size = new System.Drawing.Size(100, 20);
			this.textBoxColoringPosition2Y.TabIndex = 31;
			this.textBoxColoringPosition2Y.Text = "0";
			this.textBoxColoringPosition2Y.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// tabPageScores
			// 
			this.tabPageScores.Controls.Add(this.groupBox7);
			this.tabPageScores.Controls.Add(this.groupBox6);
			this.tabPageScores.Location = new System.Drawing.Point(4, 25);
			this.tabPageScores.Name = "tabPageScores";
			this.tabPageScores.Size = new System.Drawing.Size(357, 391);
			this.tabPageScores.TabIndex = 9;
			this.tabPageScores.Text = "Scores";
			this.tabPageScores.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label76);
			this.groupBox7.Controls.Add(this.textBoxColoringBoxScores2);
			this.groupBox7.Controls.Add(this.button7);
			this.groupBox7.Controls.Add(this.label77);
			this.groupBox7.Controls.Add(this.textBoxColoringBoxScores1);
			this.groupBox7.Controls.Add(this.button8);
			this.groupBox7.Controls.Add(this.label78);
			this.groupBox7.Controls.Add(this.textBoxScoresPosX);
			this.groupBox7.Controls.Add(this.textBoxScoresPosY);
			this.groupBox7.Controls.Add(this.label79);
			this.groupBox7.Controls.Add(this.checkBoxColorizeImge);
			this.groupBox7.Controls.Add(this.label80);
			this.groupBox7.Controls.Add(this.label81);
			this.groupBox7.Controls.Add(this.textBoxScoresPosX2);
			this.groupBox7.Controls.Add(this.textBoxScoresPosY2);
			this.groupBox7.Location = new System.Drawing.Point(9, 13);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(345, 176);
			this.groupBox7.TabIndex = 13;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Coloring";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(9, 58);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(64, 13);
			this.label76.TabIndex = 51;
			this.label76.Text = "Color Box2: ";
			// 
			// textBoxColoringBoxScores2
			// 
			this.textBoxColoringBoxScores2.Location = new System.Drawing.Point(82, 55);
			this.textBoxColoringBoxScores2.Name = "textBoxColoringBoxScores2";
			this.textBoxColoringBoxScores2.Size = new System.Drawing.Size(225, 20);
			this.textBoxColoringBoxScores2.TabIndex = 52;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(313, 55);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(28, 20);
			this.button7.TabIndex = 53;
			this.button7.Text = "...";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(9, 26);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(64, 13);
			this.label77.TabIndex = 39;
			this.label77.Text = "Color Box1: ";
			// 
			// textBoxColoringBoxScores1
			// 
			this.textBoxColoringBoxScores1.Location = new System.Drawing.Point(82, 23);
			this.textBoxColoringBoxScores1.Name = "textBoxColoringBoxScores1";
			this.textBoxColoringBoxScores1.Size = new System.Drawing.Size(225, 20);
			this.textBoxColoringBoxScores1.TabIndex = 40;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(313, 23);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(28, 20);
			this.button8.TabIndex = 41;
			this.button8.Text = "...";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(9, 87);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(75, 13);
			this.label78.TabIndex = 42;
			this.label78.Text = "Position1 (x-y):";
			// 
			// textBoxScoresPosX
			// 
			this.textBoxScoresPosX.Location = new System.Drawing.Point(82, 84);
			this.textBoxScoresPosX.Name = "textBoxScoresPosX";
			this.textBoxScoresPosX.Size = new System.Drawing.Size(106, 20);
			this.textBoxScoresPosX.TabIndex = 43;
			this.textBoxScoresPosX.Text = "0";
			this.textBoxScoresPosX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScoresPosY
			// 
			this.textBoxScoresPosY.Location = new System.Drawing.Point(235, 84);
			this.textBoxScoresPosY.Name = "textBoxScoresPosY";
			this.textBoxScoresPosY.Size = new System.Drawing.Size(100, 20);
			this.textBoxScoresPosY.TabIndex = 44;
			this.textBoxScoresPosY.Text = "0";
			this.textBoxScoresPosY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(204, 87);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(10, 13);
			this.label79.TabIndex = 45;
			this.label79.Text = "-";
			// 
			// checkBoxColorizeImge
			// 
			this.checkBoxColorizeImge.AutoSize = true;
			this.checkBoxColorizeImge.Location = new System.Drawing.Point(12, 154);
			this.checkBoxColorizeImge.Name = "checkBoxColorizeImge";
			this.checkBoxColorizeImge.Size = new System.Drawing.Size(95, 17);
			this.checkBoxColorizeImge.TabIndex = 50;
			this.checkBoxColorizeImge.Text = "Colorize Image";
			this.checkBoxColorizeImge.UseVisualStyleBackColor = true;
			this.checkBoxColorizeImge.CheckedChanged += new System.EventHandler(this.checkBoxColorizeImge_CheckedChanged);
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(9, 120);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(75, 13);
			this.label80.TabIndex = 46;
			this.label80.Text = "Position2 (x-y):";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(204, 120);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(10, 13);
			this.label81.TabIndex = 49;
			this.label81.Text = "-";
			// 
			// textBoxScoresPosX2
			// 
			this.textBoxScoresPosX2.Location = new System.Drawing.Point(82, 117);
			this.textBoxScoresPosX2.Name = "textBoxScoresPosX2";
			this.textBoxScoresPosX2.Size = new System.Drawing.Size(106, 20);
			this.textBoxScoresPosX2.TabIndex = 47;
			this.textBoxScoresPosX2.Text = "0";
			this.textBoxScoresPosX2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScoresPosY2
			// 
			this.textBoxScoresPosY2.Location = new System.Drawing.Point(235, 117);
			this.textBoxScoresPosY2.Name = "textBoxScoresPosY2";
			this.textBoxScoresPosY2.Size = new System.Drawing.Size(100, 20);
			this.textBoxScoresPosY2.TabIndex = 48;
			this.textBoxScoresPosY2.Text = "0";
			this.textBoxScoresPosY2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBoxPackScore);
			this.groupBox6.Controls.Add(this.label72);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPosY2);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPosX2);
			this.groupBox6.Controls.Add(this.label73);
			this.groupBox6.Controls.Add(this.label74);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPosY1);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPosX1);
			this.groupBox6.Controls.Add(this.label75);
			this.groupBox6.Controls.Add(this.checkBoxSolo);
			this.groupBox6.Controls.Add(this.button6);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPath2);
			this.groupBox6.Controls.Add(this.label68);
			this.groupBox6.Controls.Add(this.button5);
			this.groupBox6.Controls.Add(this.textBoxScoresFeaturedPath);
			this.groupBox6.Controls.Add(this.label71);
			this.groupBox6.Location = new System.Drawing.Point(9, 195);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(345, 179);
			this.groupBox6.TabIndex = 12;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Featured";
			// 
			// checkBoxPackScore
			// 
			this.checkBoxPackScore.AutoSize = true;
			this.checkBoxPackScore.Location = new System.Drawing.Point(9, 150);
			this.checkBoxPackScore.Name = "checkBoxPackScore";
			this.checkBoxPackScore.Size = new System.Drawing.Size(110, 17);
			this.checkBoxPackScore.TabIndex = 56;
			this.checkBoxPackScore.Text = "Pack with Subbar";
			this.checkBoxPackScore.UseVisualStyleBackColor = true;
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(204, 118);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(10, 13);
			this.label72.TabIndex = 55;
			this.label72.Text = "-";
			// 
			// textBoxScoresFeaturedPosY2
			// 
			this.textBoxScoresFeaturedPosY2.Location = new System.Drawing.Point(220, 115);
			this.textBoxScoresFeaturedPosY2.Name = "textBoxScoresFeaturedPosY2";
			this.textBoxScoresFeaturedPosY2.Size = new System.Drawing.Size(117, 20);
			this.textBoxScoresFeaturedPosY2.TabIndex = 54;
			this.textBoxScoresFeaturedPosY2.Text = "0";
			this.textBoxScoresFeaturedPosY2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScoresFeaturedPosX2
			// 
			this.textBoxScoresFeaturedPosX2.Location = new System.Drawing.Point(79, 115);
			this.textBoxScoresFeaturedPosX2.Name = "textBoxScoresFeaturedPosX2";
			this.textBoxScoresFeaturedPosX2.Size = new System.Drawing.Size(117, 20);
			this.textBoxScoresFeaturedPosX2.TabIndex = 53;
			this.textBoxScoresFeaturedPosX2.Text = "0";
			this.textBoxScoresFeaturedPosX2.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(6, 118);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(75, 13);
			this.label73.TabIndex = 52;
			this.label73.Text = "Position2 (x-y):";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(204, 85);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(10, 13);
			this.label74.TabIndex = 51;
			this.label74.Text = "-";
			// 
			// textBoxScoresFeaturedPosY1
			// 
			this.textBoxScoresFeaturedPosY1.Location = new System.Drawing.Point(220, 82);
			this.textBoxScoresFeaturedPosY1.Name = "textBoxScoresFeaturedPosY1";
			this.textBoxScoresFeaturedPosY1.Size = new System.Drawing.Size(117, 20);
			this.textBoxScoresFeaturedPosY1.TabIndex = 50;
			this.textBoxScoresFeaturedPosY1.Text = "0";
			this.textBoxScoresFeaturedPosY1.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScoresFeaturedPosX1
			// 
			this.textBoxScoresFeaturedPosX1.Location = new System.Drawing.Point(79, 82);
			this.textBoxScoresFeaturedPosX1.Name = "textBoxScoresFeaturedPosX1";
			this.textBoxScoresFeaturedPosX1.Size = new System.Drawing.Size(117, 20);
			this.textBoxScoresFeaturedPosX1.TabIndex = 49;
			this.textBoxScoresFeaturedPosX1.Text = "0";
			this.textBoxScoresFeaturedPosX1.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(6, 85);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(75, 13);
			this.label75.TabIndex = 48;
			this.label75.Text = "Position1 (x-y):";
			// 
			// checkBoxSolo
			// 
			this.checkBoxSolo.AutoSize = true;
			this.checkBoxSolo.Location = new System.Drawing.Point(125, 150);
			this.checkBoxSolo.Name = "checkBoxSolo";
			this.checkBoxSolo.Size = new System.Drawing.Size(77, 17);
			this.checkBoxSolo.TabIndex = 47;
			this.checkBoxSolo.Text = "Make Solo";
			this.checkBoxSolo.UseVisualStyleBackColor = true;
			this.checkBoxSolo.CheckedChanged += new System.EventHandler(this.checkBoxSolo_CheckedChanged);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(310, 52);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(28, 20);
			this.button6.TabIndex = 46;
			this.button6.Text = "...";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// textBoxScoresFeaturedPath2
			// 
			this.textBoxScoresFeaturedPath2.Location = new System.Drawing.Point(79, 52);
			this.textBoxScoresFeaturedPath2.Name = "textBoxScoresFeaturedPath2";
			this.textBoxScoresFeaturedPath2.Size = new System.Drawing.Size(225, 20);
			this.textBoxScoresFeaturedPath2.TabIndex = 45;
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(6, 55);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(67, 13);
			this.label68.TabIndex = 44;
			this.label68.Text = "Image Path: ";
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(310, 23);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(28, 20);
			this.button5.TabIndex = 39;
			this.button5.Text = "...";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// textBoxScoresFeaturedPath
			// 
			this.textBoxScoresFeaturedPath.Location = new System.Drawing.Point(79, 23);
			this.textBoxScoresFeaturedPath.Name = "textBoxScoresFeaturedPath";
			this.textBoxScoresFeaturedPath.Size = new System.Drawing.Size(225, 20);
			this.textBoxScoresFeaturedPath.TabIndex = 38;
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(6, 26);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(67, 13);
			this.label71.TabIndex = 37;
			this.label71.Text = "Image Path: ";
			// 
			// tabPageSounds
			// 
			this.tabPageSounds.Controls.Add(this.groupBox13);
			this.tabPageSounds.Controls.Add(this.groupBox12);
			this.tabPageSounds.Location = new System.Drawing.Point(4, 25);
			this.tabPageSounds.Name = "tabPageSounds";
			this.tabPageSounds.Size = new System.Drawing.Size(357, 391);
			this.tabPageSounds.TabIndex = 12;
			this.tabPageSounds.Text = "Sounds";
			this.tabPageSounds.UseVisualStyleBackColor = true;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label108);
			this.groupBox13.Controls.Add(this.button13);
			this.groupBox13.Controls.Add(this.textBoxSoundSOut);
			this.groupBox13.Controls.Add(this.label109);
			this.groupBox13.Controls.Add(this.button14);
			this.groupBox13.Controls.Add(this.textBoxSoundSIn);
			this.groupBox13.Location = new System.Drawing.Point(12, 115);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(342, 79);
			this.groupBox13.TabIndex = 1;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Subbar";
			// 
			// label108
			// 
			this.label108.AutoSize = true;
			this.label108.Location = new System.Drawing.Point(6, 48);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(27, 13);
			this.label108.TabIndex = 32;
			this.label108.Text = "Out:";
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(305, 45);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(28, 20);
			this.button13.TabIndex = 31;
			this.button13.Text = "...";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// textBoxSoundSOut
			// 
			this.textBoxSoundSOut.Location = new System.Drawing.Point(31, 45);
			this.textBoxSoundSOut.Name = "textBoxSoundSOut";
			this.textBoxSoundSOut.Size = new System.Drawing.Size(268, 20);
			this.textBoxSoundSOut.TabIndex = 30;
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Location = new System.Drawing.Point(6, 22);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(19, 13);
			this.label109.TabIndex = 29;
			this.label109.Text = "In:";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(305, 19);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(28, 20);
			this.button14.TabIndex = 28;
			this.button14.Text = "...";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// textBoxSoundSIn
			// 
			this.textBoxSoundSIn.Location = new System.Drawing.Point(31, 19);
			this.textBoxSoundSIn.Name = "textBoxSoundSIn";
			this.textBoxSoundSIn.Size = new System.Drawing.Size(268, 20);
			this.textBoxSoundSIn.TabIndex = 27;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label16);
			this.groupBox12.Controls.Add(this.button12);
			this.groupBox12.Controls.Add(this.textBoxSoundBOut);
			this.groupBox12.Controls.Add(this.label15);
			this.groupBox12.Controls.Add(this.button11);
			this.groupBox12.Controls.Add(this.textBoxSoundBIn);
			this.groupBox12.Location = new System.Drawing.Point(12, 18);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(342, 79);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Scorebard";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 48);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(27, 13);
			this.label16.TabIndex = 32;
			this.label16.Text = "Out:";
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(305, 45);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(28, 20);
			this.button12.TabIndex = 31;
			this.button12.Text = "...";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// textBoxSoundBOut
			// 
			this.textBoxSoundBOut.Location = new System.Drawing.Point(31, 45);
			this.textBoxSoundBOut.Name = "textBoxSoundBOut";
			this.textBoxSoundBOut.Size = new System.Drawing.Size(268, 20);
			this.textBoxSoundBOut.TabIndex = 30;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(19, 13);
			this.label15.TabIndex = 29;
			this.label15.Text = "In:";
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(305, 19);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(28, 20);
			this.button11.TabIndex = 28;
			this.button11.Text = "...";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// textBoxSoundBIn
			// 
			this.textBoxSoundBIn.Location = new System.Drawing.Point(31, 19);
			this.textBoxSoundBIn.Name = "textBoxSoundBIn";
			this.textBoxSoundBIn.Size = new System.Drawing.Size(268, 20);
			this.textBoxSoundBIn.TabIndex = 27;
			// 
			// tabPageAnimations
			// 
			this.tabPageAnimations.Controls.Add(this.groupBox9);
			this.tabPageAnimations.Controls.Add(this.groupBox5);
			this.tabPageAnimations.Location = new System.Drawing.Point(4, 25);
			this.tabPageAnimations.Name = "tabPageAnimations";
			this.tabPageAnimations.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAnimations.Size = new System.Drawing.Size(357, 391);
			this.tabPageAnimations.TabIndex = 7;
			this.tabPageAnimations.Text = "Animations";
			this.tabPageAnimations.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label91);
			this.groupBox9.Controls.Add(this.textBoxAniSubY);
			this.groupBox9.Controls.Add(this.label92);
			this.groupBox9.Controls.Add(this.textBoxAniSubX);
			this.groupBox9.Controls.Add(this.label93);
			this.groupBox9.Controls.Add(this.textBoxAniSubStay);
			this.groupBox9.Controls.Add(this.textBoxAniSubout);
			this.groupBox9.Controls.Add(this.label94);
			this.groupBox9.Controls.Add(this.label97);
			this.groupBox9.Controls.Add(this.textBoxAniSubin);
			this.groupBox9.Controls.Add(this.label98);
			this.groupBox9.Controls.Add(this.comboBoxAniSub);
			this.groupBox9.Location = new System.Drawing.Point(6, 141);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(345, 120);
			this.groupBox9.TabIndex = 42;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Subbar";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(201, 91);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(10, 13);
			this.label91.TabIndex = 12;
			this.label91.Text = "-";
			// 
			// textBoxAniSubY
			// 
			this.textBoxAniSubY.Location = new System.Drawing.Point(218, 88);
			this.textBoxAniSubY.Name = "textBoxAniSubY";
			this.textBoxAniSubY.Size = new System.Drawing.Size(115, 20);
			this.textBoxAniSubY.TabIndex = 11;
			this.textBoxAniSubY.Text = "0";
			this.textBoxAniSubY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(9, 88);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(54, 13);
			this.label92.TabIndex = 10;
			this.label92.Text = "Start (x-y):";
			// 
			// textBoxAniSubX
			// 
			this.textBoxAniSubX.Location = new System.Drawing.Point(84, 88);
			this.textBoxAniSubX.Name = "textBoxAniSubX";
			this.textBoxAniSubX.Size = new System.Drawing.Size(111, 20);
			this.textBoxAniSubX.TabIndex = 9;
			this.textBoxAniSubX.Text = "0";
			this.textBoxAniSubX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(169, 25);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(58, 13);
			this.label93.TabIndex = 8;
			this.label93.Text = "Stay in ms:";
			// 
			// textBoxAniSubStay
			// 
			this.textBoxAniSubStay.Location = new System.Drawing.Point(254, 22);
			this.textBoxAniSubStay.Name = "textBoxAniSubStay";
			this.textBoxAniSubStay.Size = new System.Drawing.Size(79, 20);
			this.textBoxAniSubStay.TabIndex = 7;
			this.textBoxAniSubStay.Text = "0";
			this.textBoxAniSubStay.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxAniSubout
			// 
			this.textBoxAniSubout.Location = new System.Drawing.Point(254, 55);
			this.textBoxAniSubout.Name = "textBoxAniSubout";
			this.textBoxAniSubout.Size = new System.Drawing.Size(79, 20);
			this.textBoxAniSubout.TabIndex = 6;
			this.textBoxAniSubout.Text = "0";
			this.textBoxAniSubout.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(169, 58);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(79, 13);
			this.label94.TabIndex = 5;
			this.label94.Text = "Blendout in ms:";
			// 
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.Location = new System.Drawing.Point(6, 58);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(72, 13);
			this.label97.TabIndex = 3;
			this.label97.Text = "Blendin in ms:";
			// 
			// textBoxAniSubin
			// 
			this.textBoxAniSubin.Location = new System.Drawing.Point(84, 55);
			this.textBoxAniSubin.Name = "textBoxAniSubin";
			this.textBoxAniSubin.Size = new System.Drawing.Size(79, 20);
			this.textBoxAniSubin.TabIndex = 2;
			this.textBoxAniSubin.Text = "0";
			this.textBoxAniSubin.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(6, 25);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(56, 13);
			this.label98.TabIndex = 1;
			this.label98.Text = "Animation:";
			// 
			// comboBoxAniSub
			// 
			this.comboBoxAniSub.FormattingEnabled = true;
			this.comboBoxAniSub.Items.AddRange(new object[] {
            "Default",
            "Slide",
            "Fade",
            "Open"});
			this.comboBoxAniSub.Location = new System.Drawing.Point(84, 22);
			this.comboBoxAniSub.Name = "comboBoxAniSub";
			this.comboBoxAniSub.Size = new System.Drawing.Size(79, 21);
			this.comboBoxAniSub.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label96);
			this.groupBox5.Controls.Add(this.textBoxStartY);
			this.groupBox5.Controls.Add(this.label95);
			this.groupBox5.Controls.Add(this.textBoxStartX);
			this.groupBox5.Controls.Add(this.label90);
			this.groupBox5.Controls.Add(this.textBoxStayScore);
			this.groupBox5.Controls.Add(this.textBoxOutScore);
			this.groupBox5.Controls.Add(this.label89);
			this.groupBox5.Controls.Add(this.label88);
			this.groupBox5.Controls.Add(this.textBoxInScore);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.comboBoxAniScore);
			this.groupBox5.Location = new System.Drawing.Point(9, 15);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(345, 120);
			this.groupBox5.TabIndex = 41;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Scoreboard";
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(201, 91);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(10, 13);
			this.label96.TabIndex = 12;
			this.label96.Text = "-";
			// 
			// textBoxStartY
			// 
			this.textBoxStartY.Location = new System.Drawing.Point(218, 88);
			this.textBoxStartY.Name = "textBoxStartY";
			this.textBoxStartY.Size = new System.Drawing.Size(115, 20);
			this.textBoxStartY.TabIndex = 11;
			this.textBoxStartY.Text = "0";
			this.textBoxStartY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(9, 88);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(54, 13);
			this.label95.TabIndex = 10;
			this.label95.Text = "Start (x-y):";
			// 
			// textBoxStartX
			// 
			this.textBoxStartX.Location = new System.Drawing.Point(84, 88);
			this.textBoxStartX.Name = "textBoxStartX";
			this.textBoxStartX.Size = new System.Drawing.Size(111, 20);
			this.textBoxStartX.TabIndex = 9;
			this.textBoxStartX.Text = "0";
			this.textBoxStartX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(169, 25);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(58, 13);
			this.label90.TabIndex = 8;
			this.label90.Text = "Stay in ms:";
			// 
			// textBoxStayScore
			// 
			this.textBoxStayScore.Location = new System.Drawing.Point(254, 22);
			this.textBoxStayScore.Name = "textBoxStayScore";
			this.textBoxStayScore.Size = new System.Drawing.Size(79, 20);
			this.textBoxStayScore.TabIndex = 7;
			this.textBoxStayScore.Text = "0";
			this.textBoxStayScore.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxOutScore
			// 
			this.textBoxOutScore.Location = new System.Drawing.Point(254, 55);
			this.textBoxOutScore.Name = "textBoxOutScore";
			this.textBoxOutScore.Size = new System.Drawing.Size(79, 20);
			this.textBoxOutScore.TabIndex = 6;
			this.textBoxOutScore.Text = "0";
			this.textBoxOutScore.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(169, 58);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(79, 13);
			this.label89.TabIndex = 5;
			this.label89.Text = "Blendout in ms:";
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(6, 58);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(72, 13);
			this.label88.TabIndex = 3;
			this.label88.Text = "Blendin in ms:";
			// 
			// textBoxInScore
			// 
			this.textBoxInScore.Location = new System.Drawing.Point(84, 55);
			this.textBoxInScore.Name = "textBoxInScore";
			this.textBoxInScore.Size = new System.Drawing.Size(79, 20);
			this.textBoxInScore.TabIndex = 2;
			this.textBoxInScore.Text = "0";
			this.textBoxInScore.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(6, 25);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(56, 13);
			this.label60.TabIndex = 1;
			this.label60.Text = "Animation:";
			// 
			// comboBoxAniScore
			// 
			this.comboBoxAniScore.FormattingEnabled = true;
			this.comboBoxAniScore.Items.AddRange(new object[] {
            "Default",
            "Slide",
            "Fade",
            "Open",
            "Roll"});
			this.comboBoxAniScore.Location = new System.Drawing.Point(84, 22);
			this.comboBoxAniScore.Name = "comboBoxAniScore";
			this.comboBoxAniScore.Size = new System.Drawing.Size(79, 21);
			this.comboBoxAniScore.TabIndex = 0;
			// 
			// tabPageDatabase
			// 
			this.tabPageDatabase.Controls.Add(this.createDB);
			this.tabPageDatabase.Controls.Add(this.checkBoxAutoComplete);
			this.tabPageDatabase.Controls.Add(this.label65);
			this.tabPageDatabase.Controls.Add(this.textBoxAutoUpdate);
			this.tabPageDatabase.Controls.Add(this.label64);
			this.tabPageDatabase.Controls.Add(this.numericUpDownInterval);
			this.tabPageDatabase.Controls.Add(this.checkBoxAutoUpdate);
			this.tabPageDatabase.Controls.Add(this.button3);
			this.tabPageDatabase.Controls.Add(this.textBoxDatabase);
			this.tabPageDatabase.Controls.Add(this.label63);
			this.tabPageDatabase.Location = new System.Drawing.Point(4, 25);
			this.tabPageDatabase.Name = "tabPageDatabase";
			this.tabPageDatabase.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDatabase.Size = new System.Drawing.Size(357, 391);
			this.tabPageDatabase.TabIndex = 8;
			this.tabPageDatabase.Text = "Database";
			this.tabPageDatabase.UseVisualStyleBackColor = true;
			// 
			// createDB
			// 
			this.createDB.Location = new System.Drawing.Point(247, 124);
			this.createDB.Name = "createDB";
			this.createDB.Size = new System.Drawing.Size(107, 23);
			this.createDB.TabIndex = 57;
			this.createDB.Text = "Create Database";
			this.toolTipDB.SetToolTip(this.createDB, "Creates database for players in order to provide autocomplete.");
			this.createDB.UseVisualStyleBackColor = true;
			this.createDB.Click += new System.EventHandler(this.createDB_Click);
			// 
			// checkBoxAutoComplete
			// 
			this.checkBoxAutoComplete.AutoSize = true;
			this.checkBoxAutoComplete.Location = new System.Drawing.Point(20, 89);
			this.checkBoxAutoComplete.Name = "checkBoxAutoComplete";
			this.checkBoxAutoComplete.Size = new System.Drawing.Size(103, 17);
			this.checkBoxAutoComplete.TabIndex = 56;
			this.checkBoxAutoComplete.Text = "Auto-Completion";
			this.checkBoxAutoComplete.UseVisualStyleBackColor = true;
			this.checkBoxAutoComplete.CheckedChanged += new System.EventHandler(this.checkBoxAutoComplete_CheckedChanged);
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(17, 54);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(41, 13);
			this.label65.TabIndex = 55;
			this.label65.Text = "Source";
			// 
			// textBoxAutoUpdate
			// 
			this.textBoxAutoUpdate.Location = new System.Drawing.Point(90, 51);
			this.textBoxAutoUpdate.Name = "textBoxAutoUpdate";
			this.textBoxAutoUpdate.Size = new System.Drawing.Size(259, 20);
			this.textBoxAutoUpdate.TabIndex = 54;
			this.textBoxAutoUpdate.Text = "http://source-url.com";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(244, 90);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(45, 13);
			this.label64.TabIndex = 53;
			this.label64.Text = "Interval:";
			// 
			// numericUpDownInterval
			// 
			this.numericUpDownInterval.Location = new System.Drawing.Point(295, 88);
			this.numericUpDownInterval.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.numericUpDownInterval.Name = "numericUpDownInterval";
			this.numericUpDownInterval.Size = new System.Drawing.Size(54, 20);
			this.numericUpDownInterval.TabIndex = 52;
			// 
			// checkBoxAutoUpdate
			// 
			this.checkBoxAutoUpdate.AutoSize = true;
			this.checkBoxAutoUpdate.Location = new System.Drawing.Point(145, 89);
			this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
			this.checkBoxAutoUpdate.Size = new System.Drawing.Size(83, 17);
			this.checkBoxAutoUpdate.TabIndex = 51;
			this.checkBoxAutoUpdate.Text = "AutoUpdate";
			this.checkBoxAutoUpdate.UseVisualStyleBackColor = true;
			this.checkBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(321, 16);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(28, 20);
			this.button3.TabIndex = 50;
			this.button3.Text = "...";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// textBoxDatabase
			// 
			this.textBoxDatabase.Location = new System.Drawing.Point(90, 16);
			this.textBoxDatabase.Name = "textBoxDatabase";
			this.textBoxDatabase.Size = new System.Drawing.Size(225, 20);
			this.textBoxDatabase.TabIndex = 49;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(17, 19);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(56, 13);
			this.label63.TabIndex = 48;
			this.label63.Text = "Database:";
			// 
			// tabPageAdvanced
			// 
			this.tabPageAdvanced.Controls.Add(this.groupBox15);
			this.tabPageAdvanced.Controls.Add(this.groupBox14);
			this.tabPageAdvanced.Controls.Add(this.comboBoxBehave);
			this.tabPageAdvanced.Controls.Add(this.label110);
			this.tabPageAdvanced.Controls.Add(this.groupBox11);
			this.tabPageAdvanced.Controls.Add(this.groupBox10);
			this.tabPageAdvanced.Controls.Add(this.comboBoxAdvancedInvert);
			this.tabPageAdvanced.Controls.Add(this.label103);
			this.tabPageAdvanced.Location = new System.Drawing.Point(4, 25);
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Size = new System.Drawing.Size(357, 391);
			this.tabPageAdvanced.TabIndex = 11;
			this.tabPageAdvanced.Text = "Advanced";
			this.tabPageAdvanced.UseVisualStyleBackColor = true;
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.checkBoxBugtab);
			this.groupBox15.Location = new System.Drawing.Point(9, 356);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(348, 45);
			this.groupBox15.TabIndex = 59;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Bugs";
			// 
			// checkBoxBugtab
			// 
			this.checkBoxBugtab.AutoSize = true;
			this.checkBoxBugtab.Location = new System.Drawing.Point(6, 19);
			this.checkBoxBugtab.Name = "checkBoxBugtab";
			this.checkBoxBugtab.Size = new System.Drawing.Size(87, 17);
			this.checkBoxBugtab.TabIndex = 0;
			this.checkBoxBugtab.Text = "Check ontop";
			this.toolTipOnTop.SetToolTip(this.checkBoxBugtab, "Sets the overlay every few seconds ontop.");
			this.checkBoxBugtab.UseVisualStyleBackColor = true;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.textBoxContR);
			this.groupBox14.Controls.Add(this.textBoxContG);
			this.groupBox14.Controls.Add(this.label111);
			this.groupBox14.Controls.Add(this.textBoxContB);
			this.groupBox14.Controls.Add(this.label112);
			this.groupBox14.Controls.Add(this.label113);
			this.groupBox14.Controls.Add(this.label114);
			this.groupBox14.Controls.Add(this.textBoxBrightR);
			this.groupBox14.Controls.Add(this.textBoxBrightG);
			this.groupBox14.Controls.Add(this.label66);
			this.groupBox14.Controls.Add(this.textBoxBrightB);
			this.groupBox14.Controls.Add(this.label67);
			this.groupBox14.Controls.Add(this.label69);
			this.groupBox14.Controls.Add(this.label70);
			this.groupBox14.Controls.Add(this.textBoxGammaR);
			this.groupBox14.Controls.Add(this.textBoxGammaG);
			this.groupBox14.Controls.Add(this.label61);
			this.groupBox14.Controls.Add(this.textBoxGammaB);
			this.groupBox14.Controls.Add(this.label59);
			this.groupBox14.Controls.Add(this.label28);
			this.groupBox14.Controls.Add(this.label27);
			this.groupBox14.Location = new System.Drawing.Point(9, 184);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(348, 166);
			this.groupBox14.TabIndex = 58;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Images";
			// 
			// textBoxContR
			// 
			this.textBoxContR.Location = new System.Drawing.Point(35, 138);
			this.textBoxContR.Name = "textBoxContR";
			this.textBoxContR.Size = new System.Drawing.Size(83, 20);
			this.textBoxContR.TabIndex = 23;
			this.textBoxContR.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// textBoxContG
			// 
			this.textBoxContG.Location = new System.Drawing.Point(146, 138);
			this.textBoxContG.Name = "textBoxContG";
			this.textBoxContG.Size = new System.Drawing.Size(83, 20);
			this.textBoxContG.TabIndex = 22;
			this.textBoxContG.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Location = new System.Drawing.Point(231, 141);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(17, 13);
			this.label111.TabIndex = 21;
			this.label111.Text = "B:";
			// 
			// textBoxContB
			// 
			this.textBoxContB.Location = new System.Drawing.Point(254, 138);
			this.textBoxContB.Name = "textBoxContB";
			this.textBoxContB.Size = new System.Drawing.Size(83, 20);
			this.textBoxContB.TabIndex = 20;
			this.textBoxContB.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Location = new System.Drawing.Point(122, 141);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(18, 13);
			this.label112.TabIndex = 19;
			this.label112.Text = "G:";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Location = new System.Drawing.Point(11, 141);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(18, 13);
			this.label113.TabIndex = 18;
			this.label113.Text = "R:";
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.Location = new System.Drawing.Point(8, 122);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(49, 13);
			this.label114.TabIndex = 17;
			this.label114.Text = "Contrast:";
			// 
			// textBoxBrightR
			// 
			this.textBoxBrightR.Location = new System.Drawing.Point(35, 90);
			this.textBoxBrightR.Name = "textBoxBrightR";
			this.textBoxBrightR.Size = new System.Drawing.Size(83, 20);
			this.textBoxBrightR.TabIndex = 16;
			this.textBoxBrightR.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxBrightG
			// 
			this.textBoxBrightG.Location = new System.Drawing.Point(146, 90);
			this.textBoxBrightG.Name = "textBoxBrightG";
			this.textBoxBrightG.Size = new System.Drawing.Size(83, 20);
			this.textBoxBrightG.TabIndex = 15;
			this.textBoxBrightG.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(231, 93);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(17, 13);
			this.label66.TabIndex = 14;
			this.label66.Text = "B:";
			// 
			// textBoxBrightB
			// 
			this.textBoxBrightB.Location = new System.Drawing.Point(254, 90);
			this.textBoxBrightB.Name = "textBoxBrightB";
			this.textBoxBrightB.Size = new System.Drawing.Size(83, 20);
			this.textBoxBrightB.TabIndex = 13;
			this.textBoxBrightB.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(122, 93);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(18, 13);
			this.label67.TabIndex = 12;
			this.label67.Text = "G:";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(11, 93);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(18, 13);
			this.label69.TabIndex = 11;
			this.label69.Text = "R:";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(8, 74);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(59, 13);
			this.label70.TabIndex = 10;
			this.label70.Text = "Brightness:";
			// 
			// textBoxGammaR
			// 
			this.textBoxGammaR.Location = new System.Drawing.Point(35, 41);
			this.textBoxGammaR.Name = "textBoxGammaR";
			this.textBoxGammaR.Size = new System.Drawing.Size(83, 20);
			this.textBoxGammaR.TabIndex = 9;
			this.textBoxGammaR.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// textBoxGammaG
			// 
			this.textBoxGammaG.Location = new System.Drawing.Point(146, 41);
			this.textBoxGammaG.Name = "textBoxGammaG";
			this.textBoxGammaG.Size = new System.Drawing.Size(83, 20);
			this.textBoxGammaG.TabIndex = 8;
			this.textBoxGammaG.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(231, 44);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(17, 13);
			this.label61.TabIndex = 6;
			this.label61.Text = "B:";
			// 
			// textBoxGammaB
			// 
			this.textBoxGammaB.Location = new System.Drawing.Point(254, 41);
			this.textBoxGammaB.Name = "textBoxGammaB";
			this.textBoxGammaB.Size = new System.Drawing.Size(83, 20);
			this.textBoxGammaB.TabIndex = 5;
			this.textBoxGammaB.TextChanged += new System.EventHandler(this.textBoxDouble_TextChanged);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(122, 44);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(18, 13);
			this.label59.TabIndex = 4;
			this.label59.Text = "G:";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(11, 44);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(18, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "R:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 25);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(46, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "Gamma:";
			// 
			// comboBoxBehave
			// 
			this.comboBoxBehave.FormattingEnabled = true;
			this.comboBoxBehave.Items.AddRange(new object[] {
            "Overlay",
            "Image"});
			this.comboBoxBehave.Location = new System.Drawing.Point(234, 17);
			this.comboBoxBehave.Name = "comboBoxBehave";
			this.comboBoxBehave.Size = new System.Drawing.Size(121, 21);
			this.comboBoxBehave.TabIndex = 57;
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Location = new System.Drawing.Point(195, 20);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(33, 13);
			this.label110.TabIndex = 56;
			this.label110.Text = "Style:";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label106);
			this.groupBox11.Controls.Add(this.label107);
			this.groupBox11.Controls.Add(this.textBoxSubbarStartX);
			this.groupBox11.Controls.Add(this.textBoxSubbarStartY);
			this.groupBox11.Location = new System.Drawing.Point(9, 114);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(348, 64);
			this.groupBox11.TabIndex = 55;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Subbar";
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(11, 27);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(94, 13);
			this.label106.TabIndex = 50;
			this.label106.Text = "Start location (x-y):";
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.Location = new System.Drawing.Point(219, 27);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(10, 13);
			this.label107.TabIndex = 53;
			this.label107.Text = "-";
			// 
			// textBoxSubbarStartX
			// 
			this.textBoxSubbarStartX.Location = new System.Drawing.Point(110, 24);
			this.textBoxSubbarStartX.Name = "textBoxSubbarStartX";
			this.textBoxSubbarStartX.Size = new System.Drawing.Size(90, 20);
			this.textBoxSubbarStartX.TabIndex = 51;
			this.textBoxSubbarStartX.Text = "0";
			this.textBoxSubbarStartX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxSubbarStartY
			// 
			this.textBoxSubbarStartY.Location = new System.Drawing.Point(247, 24);
			this.textBoxSubbarStartY.Name = "textBoxSubbarStartY";
			this.textBoxSubbarStartY.Size = new System.Drawing.Size(90, 20);
			this.textBoxSubbarStartY.TabIndex = 52;
			this.textBoxSubbarStartY.Text = "0";
			this.textBoxSubbarStartY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label104);
			this.groupBox10.Controls.Add(this.label105);
			this.groupBox10.Controls.Add(this.textBoxScoreStartX);
			this.groupBox10.Controls.Add(this.textBoxScoreStartY);
			this.groupBox10.Location = new System.Drawing.Point(9, 44);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(348, 64);
			this.groupBox10.TabIndex = 54;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Scoreboard";
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(11, 27);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(94, 13);
			this.label104.TabIndex = 50;
			this.label104.Text = "Start location (x-y):";
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(219, 27);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(10, 13);
			this.label105.TabIndex = 53;
			this.label105.Text = "-";
			// 
			// textBoxScoreStartX
			// 
			this.textBoxScoreStartX.Location = new System.Drawing.Point(110, 24);
			this.textBoxScoreStartX.Name = "textBoxScoreStartX";
			this.textBoxScoreStartX.Size = new System.Drawing.Size(90, 20);
			this.textBoxScoreStartX.TabIndex = 51;
			this.textBoxScoreStartX.Text = "0";
			this.textBoxScoreStartX.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// textBoxScoreStartY
			// 
			this.textBoxScoreStartY.Location = new System.Drawing.Point(247, 24);
			this.textBoxScoreStartY.Name = "textBoxScoreStartY";
			this.textBoxScoreStartY.Size = new System.Drawing.Size(90, 20);
			this.textBoxScoreStartY.TabIndex = 52;
			this.textBoxScoreStartY.Text = "0";
			this.textBoxScoreStartY.TextChanged += new System.EventHandler(this.textBoxInt_TextChanged);
			// 
			// comboBoxAdvancedInvert
			// 
			this.comboBoxAdvancedInvert.FormattingEnabled = true;
			this.comboBoxAdvancedInvert.Items.AddRange(new object[] {
            "All",
            "Colors",
            "Text"});
			this.comboBoxAdvancedInvert.Location = new System.Drawing.Point(49, 17);
			this.comboBoxAdvancedInvert.Name = "comboBoxAdvancedInvert";
			this.comboBoxAdvancedInvert.Size = new System.Drawing.Size(121, 21);
			this.comboBoxAdvancedInvert.TabIndex = 1;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(6, 20);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(37, 13);
			this.label103.TabIndex = 0;
			this.label103.Text = "Invert:";
			// 
			// toolTipDB
			// 
			this.toolTipDB.ToolTipTitle = "Database";
			// 
			// toolTipOnTop
			// 
			this.toolTipOnTop.ToolTipTitle = "OnTop";
			// 
			// formSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(539, 476);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSaveAll);
			this.Controls.Add(this.buttonSaveLayoutAs);
			this.Controls.Add(this.treeViewOptions);
			this.Controls.Add(this.tabControlOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(545, 504);
			this.MinimumSize = new System.Drawing.Size(545, 504);
			this.Name = "formSettings";
			this.Text = "Settings";
			this.Load += new System.EventHandler(this.formSettings_Load);
			this.contextMenuStripRace.ResumeLayout(false);
			this.tabPageHotkeys.ResumeLayout(false);
			this.tabPageHotkeys.PerformLayout();
			this.tabPageColor_Palette.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.tabPageSubbar.ResumeLayout(false);
			this.tabPageSubbar.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPageRaces.ResumeLayout(false);
			this.tabPageRaces.PerformLayout();
			this.tabPageScoreboard.ResumeLayout(false);
			this.tabPageScoreboard.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPageLayout.ResumeLayout(false);
			this.tabPageLayout.PerformLayout();
			this.tabControlOptions.ResumeLayout(false);
			this.tabPageOverlay.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPageScores.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tabPageSounds.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.tabPageAnimations.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPageDatabase.ResumeLayout(false);
			this.tabPageDatabase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
			this.tabPageAdvanced.ResumeLayout(false);
			this.tabPageAdvanced.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
