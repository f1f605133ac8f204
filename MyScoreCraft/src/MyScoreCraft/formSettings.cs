/*
 * Backs the settings window, where a tree of option names on the left chooses which page of a tab
 * control is shown. On load it fills the layout, default-layout and GUI-layout combo boxes and the
 * module checklist from the XML files in the configs, gui and modules folders under the current
 * directory. It then selects the layout MainScreen has loaded, the panel reported by the
 * LayoutSettings instance and the default layout and resolution held by GeneralSettings. Picking a
 * tree node looks up a tab page by a name built from the node text, so node captions and page
 * names must stay in step. GetWithoutMe turns a file path into one relative to the current
 * directory where it can, optionally copying the file into a subfolder first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MyScoreCraft
{
    public partial class formSettings : Form
    {
        /// <summary>
        /// The tab pages below are found by treeViewOptions_AfterSelect through their Name
        /// property, built as "tabPage" plus the node text with spaces turned into underscores, so
        /// renaming a page or a node breaks that lookup.
        /// </summary>
        private TreeView treeViewOptions;
        private Button buttonSaveAll;
        private Button buttonCancel;
        private Button buttonSaveLayoutAs;
        private OpenFileDialog openFileDialogImages;
        private FontDialog fontDialog1;
        private ColorDialog colorDialog1;
        private SaveFileDialog saveFileDialog1;
        private ContextMenuStrip contextMenuStripRace;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private TabPage tabPageHotkeys;
        private ComboBox InvertPlayerKey;
        private ComboBox ShowSubbarKey;
        private ComboBox MovableKey;
        private ComboBox ShowOverlayKey;
        private ComboBox InvertPlayersMod2;
        private Label label32;
        private Label label33;
        private ComboBox InvertPlayersMod1;
        private Label label34;
        private ComboBox ShowSubbarMod2;
        private Label label29;
        private Label label30;
        private ComboBox ShowSubbarMod1;
        private Label label31;
        private ComboBox MovableMod2;
        private Label label23;
        private Label label24;
        private ComboBox MovableMod1;
        private Label label25;
        private ComboBox ShowOverlayMod2;
        private Label label22;
        private Label label21;
        private ComboBox ShowOverlayMod1;
        private Label label20;
        private TabPage tabPageColor_Palette;
        private GroupBox groupBox3;
        private Button PlayerColor12;
        private Button PlayerColor8;
        private Button PlayerColor2;
        private Button PlayerColor11;
        private Button PlayerColor3;
        private Button PlayerColor10;
        private Button PlayerColor4;
        private Button PlayerColor9;
        private Button PlayerColor5;
        private Button PlayerColor7;
        private Button PlayerColor6;
        private TabPage tabPageSubbar;
        private Button buttonSubbarColor;
        private Panel panelSubbarColorPrev;
        private TextBox textBoxSubbarColor;
        private TextBox textBoxSubbarFont;
        private Label label17;
        private Button buttonSubbarFont;
        private Label label18;
        private TabPage tabPageRaces;
        private Button buttonRaceAdd;
        private TextBox textBoxRaceText;
        private TextBox textBoxRaceImage;
        private ListView listViewRaces;
        private ColumnHeader columnHeaderImage;
        private ColumnHeader columnHeaderText;
        private TabPage tabPageScoreboard;
        private GroupBox groupBox2;
        private Label label8;
        private TextBox textBoxName2PosY;
        private TextBox textBoxName2PosX;
        private Label label12;
        private Label label13;
        private TextBox textBoxName1PosY;
        private TextBox textBoxName1PosX;
        private Label label14;
        private Panel panelNameColor;
        private Button buttonNameColor;
        private TextBox textBoxNameColor;
        private Label label5;
        private Button buttonNameFont;
        private TextBox textBoxNameFont;
        private Label label6;
        private Button buttonScoreboardBrowse;
        private TextBox textBoxScoreboardImage;
        private Label label2;
        private TabPage tabPageLayout;
        private ComboBox comboBoxDefault;
        private Label label19;
        private ComboBox comboBoxLayout;
        private Label label1;
        private TabControl tabControlOptions;
        private ComboBox DecScoreP2Key;
        private ComboBox DecScoreP2Mod2;
        private Label label44;
        private Label label45;
        private ComboBox DecScoreP2Mod1;
        private Label label46;
        private ComboBox DecScoreP1Key;
        private ComboBox DecScoreP1Mod2;
        private Label label41;
        private Label label42;
        private ComboBox DecScoreP1Mod1;
        private Label label43;
        private ComboBox IncScoreP2Key;
        private ComboBox IncScoreP2Mod2;
        private Label label38;
        private Label label39;
        private ComboBox IncScoreP2Mod1;
        private Label label40;
        private ComboBox IncScoreP1Key;
        private ComboBox IncScoreP1Mod2;
        private Label label35;
        private Label label36;
        private ComboBox IncScoreP1Mod1;
        private Label label37;
        private Button button1;
        private TextBox textBoxSubbarImage;
        private Label label47;
        private TextBox textBoxFontPositionY;
        private TextBox textBoxFontPositionX;
        private Label label49;
        private TabPage tabPageAnimations;
        private Label label55;
        private TextBox textBoxRace2Y;
        private TextBox textBoxRace2X;
        private Label label56;
        private Label label57;
        private TextBox textBoxRace1Y;
        private TextBox textBoxRace1X;
        private Label label58;
        private Label label62;
        private CheckedListBox checkedListBoxModules;
        private TabPage tabPageDatabase;
        private Label label65;
        private TextBox textBoxAutoUpdate;
        private Label label64;
        private NumericUpDown numericUpDownInterval;
        private CheckBox checkBoxAutoUpdate;
        private Button button3;
        private TextBox textBoxDatabase;
        private Label label63;
        private ComboBox comboBoxN2align;
        private ComboBox comboBoxN1align;
        private GroupBox groupBox5;
        private Label label60;
        private ComboBox comboBoxAniScore;
        private CheckBox checkBoxAutoComplete;
        private CheckBox checkBoxPack;
        private ComboBox comboBoxSubbarFloat;
        private TabPage tabPageScores;
        private GroupBox groupBox6;
        private CheckBox checkBoxPackScore;
        private Label label72;
        private TextBox textBoxScoresFeaturedPosY2;
        private TextBox textBoxScoresFeaturedPosX2;
        private Label label73;
        private Label label74;
        private TextBox textBoxScoresFeaturedPosY1;
        private TextBox textBoxScoresFeaturedPosX1;
        private Label label75;
        private CheckBox checkBoxSolo;
        private Button button6;
        private TextBox textBoxScoresFeaturedPath2;
        private Label label68;
        private Button button5;
        private TextBox textBoxScoresFeaturedPath;
        private Label label71;
        private GroupBox groupBox1;
        private Label label10;
        private TextBox textBoxScore2PosY;
        private TextBox textBoxScore2PosX;
        private Label label11;
        private Label label9;
        private TextBox textBoxScore1PosY;
        private TextBox textBoxScore1PosX;
        private Label label7;
        private Panel panelScoreColor;
        private Button buttonScoreColor;
        private TextBox textBoxScoreColor;
        private Label label4;
        private Button buttonScoreFontBrowse;
        private TextBox textBoxScoreFont;
        private Label label3;
        private TabPage tabPageOverlay;
        private GroupBox groupBox4;
        private Label label48;
        private TextBox textBoxColoringPath2;
        private Button button4;
        private Label label50;
        private TextBox textBoxColoringPath;
        private Button button2;
        private Label label54;
        private TextBox textBoxColoringPosition1X;
        private CheckBox checkBoxcolRace;
        private TextBox textBoxColoringPosition1Y;
        private CheckBox checkBoxcolNick;
        private Label label53;
        private CheckBox checkBoxcolImg;
        private Label label52;
        private Label label51;
        private TextBox textBoxColoringPosition2X;
        private TextBox textBoxColoringPosition2Y;
        private GroupBox groupBox7;
        private Label label76;
        private TextBox textBoxColoringBoxScores2;
        private Button button7;
        private Label label77;
        private TextBox textBoxColoringBoxScores1;
        private Button button8;
        private Label label78;
        private TextBox textBoxScoresPosX;
        private TextBox textBoxScoresPosY;
        private Label label79;
        private CheckBox checkBoxColorizeImge;
        private Label label80;
        private Label label81;
        private TextBox textBoxScoresPosX2;
        private TextBox textBoxScoresPosY2;
        private GroupBox groupBox8;
        private Label label82;
        private TextBox textBoxSubbarColorBox2;
        private Button button9;
        private Label label83;
        private TextBox textBoxSubbarColorBox;
        private Button button10;
        private Label label84;
        private TextBox textBoxSubbarPosX1;
        private TextBox textBoxSubbarPosY1;
        private Label label85;
        private CheckBox checkBoxColorizeSubbar;
        private Label label86;
        private Label label87;
        private TextBox textBoxSubbarPosX2;
        private TextBox textBoxSubbarPosY2;
        private Label label90;
        private TextBox textBoxStayScore;
        private TextBox textBoxOutScore;
        private Label label89;
        private Label label88;
        private TextBox textBoxInScore;
        private GroupBox groupBox9;
        private Label label91;
        private TextBox textBoxAniSubY;
        private Label label92;
        private TextBox textBoxAniSubX;
        private Label label93;
        private TextBox textBoxAniSubStay;
        private TextBox textBoxAniSubout;
        private Label label94;
        private Label label97;
        private TextBox textBoxAniSubin;
        private Label label98;
        private ComboBox comboBoxAniSub;
        private Label label96;
        private TextBox textBoxStartY;
        private Label label95;
        private TextBox textBoxStartX;
        private Label label102;
        private TextBox textBoxSresy;
        private TextBox textBoxSresx;
        private Label label101;
        private Label label100;
        private TextBox textBoxDresy;
        private TextBox textBoxDresx;
        private Label label99;
        private TabPage tabPageAdvanced;
        private ComboBox comboBoxAdvancedInvert;
        private Label label103;
        private GroupBox groupBox11;
        private Label label106;
        private Label label107;
        private TextBox textBoxSubbarStartX;
        private TextBox textBoxSubbarStartY;
        private GroupBox groupBox10;
        private Label label104;
        private Label label105;
        private TextBox textBoxScoreStartX;
        private TextBox textBoxScoreStartY;
        private TabPage tabPageSounds;
        private GroupBox groupBox13;
        private Label label108;
        private Button button13;
        private TextBox textBoxSoundSOut;
        private Label label109;
        private Button button14;
        private TextBox textBoxSoundSIn;
        private GroupBox groupBox12;
        private Label label16;
        private Button button12;
        private TextBox textBoxSoundBOut;
        private Label label15;
        private Button button11;
        private TextBox textBoxSoundBIn;
        private ComboBox comboBoxBehave;
        private Label label110;
        private ComboBox comboBoxGUILayout;
        private Label label26;
        private CheckBox checkBoxshadowsubbar;
        private CheckBox checkBoxshadowscore;
        private CheckBox checkBoxshadownames;
        private GroupBox groupBox14;
        private TextBox textBoxGammaR;
        private TextBox textBoxGammaG;
        private Label label61;
        private TextBox textBoxGammaB;
        private Label label59;
        private Label label28;
        private Label label27;
        private GroupBox groupBox15;
        private CheckBox checkBoxBugtab;
        private TextBox textBoxContR;
        private TextBox textBoxContG;
        private Label label111;
        private TextBox textBoxContB;
        private Label label112;
        private Label label113;
        private Label label114;
        private TextBox textBoxBrightR;
        private TextBox textBoxBrightG;
        private Label label66;
        private TextBox textBoxBrightB;
        private Label label67;
        private Label label69;
        private Label label70;
        private Button createDB;
        private ToolTip toolTipOnTop;
        private GroupBox groupBox16;
        private Label label115;
        private TextBox textBoxRaceBgBox2;
        private Button button15;
        private Label label116;
        private TextBox textBoxRaceBgBox1;
        private Button button16;
        private Label label117;
        private TextBox textBoxRaceBgPos1X;
        private TextBox textBoxRaceBgPos1Y;
        private Label label118;
        private CheckBox checkBoxRaceBg;
        private Label label119;
        private Label label120;
        private TextBox textBoxRaceBgPos2X;
        private TextBox textBoxRaceBgPos2Y;
        private IContainer components = null;

        #region settings
        /// <summary>
        /// Queried on load through get_panel for the GUI layout to preselect in comboBoxGUILayout.
        /// </summary>
        LayoutSettings design = new LayoutSettings();
        int[,] keys = new int[9, 3];
        List<string> iurl = new List<string>();
        List<string> rtext = new List<string>();
        /// <summary>
        /// Standard WinForms converter between Font objects and their string form.
        /// </summary>
        FontConverter cvt = new FontConverter();

        ToolTip toolTipDB;
        #endregion

        /// <summary>
        /// Builds the designer controls first, because every following step adjusts controls that
        /// InitializeComponent creates.
        /// </summary>
        public formSettings()
        {
            Helper.Logging.Log("Calling formSettings.", "formSettings::formSettings", "logging");
            InitializeComponent();

            // A new ImageList defaults to 16x16 images, so the size is raised to 50x50 for the
            // race pictures shown in the list view.
            listViewRaces.SmallImageList = new ImageList();
            listViewRaces.SmallImageList.ImageSize = new Size(50, 50);

            // The tree is expanded here and again in formSettings_Load, so every child node is
            // visible and clickable from the start.
            treeViewOptions.ExpandAll();

            // Moving the top edge up 40 pixels while adding 40 to the height keeps the bottom edge
            // fixed; for example Y 60 and height 300 become Y 20 and height 340, with the bottom
            // still at 360.
            tabControlOptions.Location = new Point(tabControlOptions.Location.X, tabControlOptions.Location.Y - 40);
            tabControlOptions.Height += 40;
            Helper.Logging.Log("formSettings finished.", "formSettings::formSettings", "logging");
        }

        /// <summary>
        /// Returns orginalPath relative to the current directory when it lies under it, otherwise
        /// unchanged, and when copy names a subfolder, first copies an outside file into that
        /// subfolder with overwrite and returns the copy's relative path. Any exception shows a
        /// message box and yields an empty string, which callers get instead of a path.
        /// </summary>
        public string GetWithoutMe(string orginalPath, string copy = "")
        {
            Helper.Logging.Log("File handling.", "formSettings::GetWithoutMe", "logging");
            try
            {

                // Environment.CurrentDirectory is the base for every relative path returned, so
                // results change if the process's working directory changes.
                string _curDir = Environment.CurrentDirectory;
                string _pathToSave = orginalPath;
                // With copy empty, Path.Combine returns _curDir itself, so the first prefix test
                // below checks against the current directory.
                string _dest = Path.Combine(_curDir, copy);
                // Null or empty input is handed straight back; the check comes after the
                // Path.Combine above, so a null or invalid copy argument can still throw and reach
                // the catch.
                if (string.IsNullOrEmpty(orginalPath)) return orginalPath;
                // Strictly longer is required so that Substring below cannot run past the end and
                // a path equal to the folder itself is not cut down to nothing.
                if (orginalPath.Length > _dest.Length)
                {
                    // The comparison is case-sensitive and on raw characters; with _curDir C:\app
                    // and copy images, C:\app\images\a.png matches and becomes images\a.png.
                    if (orginalPath.Substring(0, _dest.Length) == _dest)
                    {
                        // Cuts _curDir plus one separator character, so the result keeps the
                        // subfolder part, such as images\a.png, not just the file name.
                        return _pathToSave.Substring(_curDir.Length + 1);
                    }
                }
                Helper.Logging.Log("File handeled.", "formSettings::GetWithoutMe", "logging");
                // Only reached when the path is not already inside the target folder; with no copy
                // requested, the path goes straight to the final relative-path step.
                if (!string.IsNullOrEmpty(copy))
                {
                    // A file elsewhere under the current directory is not copied and comes back as
                    // the full absolute path, not a relative one.
                    if (orginalPath.Length > _curDir.Length)
                        if (orginalPath.Substring(0, _curDir.Length) == _curDir)
                        {
                            return _pathToSave;
                        }
                    // The copy keeps only the file name, so two different sources with the same
                    // name land on the same destination file.
                    _pathToSave = Path.Combine(_dest, Path.GetFileName(orginalPath));
                    // Overwrite is true, so an existing file of that name in the subfolder is
                    // replaced; a missing subfolder or unreadable source throws and falls into the
                    // catch.
                    File.Copy(orginalPath, _pathToSave, true);

                }
                // Needs the separator after _curDir so that a sibling folder such as C:\app2 is
                // not treated as lying inside C:\app; such paths come back absolute.
                if (!_pathToSave.StartsWith(_curDir + Path.DirectorySeparatorChar)) return _pathToSave;
                return _pathToSave.Substring(_curDir.Length + 1);
            }
            catch
            {
                // Every failure, from bad paths to copy errors, is reported with the same message
                // and the caller receives an empty string.
                MessageBox.Show("Couldn't handle this file.", "Error");
                return string.Empty;
            }
        }

        /// <summary>
        /// Rebuilds the lists from disk every time the form loads, then selects the saved choices
        /// in them.
        /// </summary>
        private void formSettings_Load(object sender, EventArgs e)
        {
            Helper.Logging.Log("formSettings loading.", "formSettings::formSettings_Load", "logging");
            treeViewOptions.ExpandAll();

            // Clearing first keeps entries from doubling if the lists were filled before.
            comboBoxLayout.Items.Clear();
            comboBoxDefault.Items.Clear();
            comboBoxGUILayout.Items.Clear();

            checkedListBoxModules.Items.Clear();
            // The folder path is relative, so it resolves against the current directory, and
            // Directory.GetFiles throws if the folder is missing.
            string[] d = Directory.GetFiles("configs");
            foreach (string p in d)
            {
                // A substring test on the whole path, so any file whose path contains .xml
                // anywhere is listed; the combo boxes show the name without its last extension.
                if (p.Contains(".xml"))
                {
                    comboBoxLayout.Items.Add(Path.GetFileNameWithoutExtension(p));
                    comboBoxDefault.Items.Add(Path.GetFileNameWithoutExtension(p));
                }
            }
            d = Directory.GetFiles("gui");
            foreach (string p in d)
            {
                if (p.Contains(".xml"))
                {
                    comboBoxGUILayout.Items.Add(Path.GetFileNameWithoutExtension(p));
                }
            }
            d = Directory.GetFiles("modules");
            foreach (string p in d)
            {
                if (p.Contains(".xml"))
                {
                    checkedListBoxModules.Items.Add(Path.GetFileNameWithoutExtension(p));
                }
            }
            // Runs before get_general is read on the next line, so the values shown below come
            // after this load.
            GeneralSettings.loadConfig();

            GeneralSettings.general gen = GeneralSettings.get_general();
            // Preselection matches list items by string, so it relies on the stored names
            // equalling file names without extension.
            comboBoxLayout.SelectedItem = MainScreen.loadedLayout;
            comboBoxGUILayout.SelectedItem = design.get_panel();
            comboBoxDefault.SelectedItem = gen.defXML;
            // Resolution numbers go into text boxes as plain integers formatted with ToString.
            textBoxSresx.Text = gen.resx.ToString();
            textBoxSresy.Text = gen.resy.ToString();
            Helper.Logging.Log("formSettings loaded.", "formSettings::formSettings_Load", "logging");
        }

        /// <summary>
        /// Maps tree clicks to tab pages so the tab control can be driven without its own tab strip
        /// being used.
        /// </summary>
        private void treeViewOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only top-level nodes with children are redirected; a top-level node without
            // children, or any child node, picks its page directly.
            if (treeViewOptions.SelectedNode.GetNodeCount(false) > 0 && treeViewOptions.SelectedNode.Parent == null)
            {
                // Setting SelectedNode raises AfterSelect again for the first child, which then
                // takes the else branch and shows that child's page.
                treeViewOptions.SelectedNode = treeViewOptions.SelectedNode.FirstNode;
            }
            else
            {
                // For a node captioned Color Palette the key becomes tabPageColor_Palette; the
                // lookup uses the page's Name, not its caption.
                tabControlOptions.SelectedTab = tabControlOptions.TabPages["tabPage" + treeViewOptions.SelectedNode.Text.Replace(' ', '_')];
                // The window title follows the node text, so it changes even if no page matched
                // the name.
                this.Text = "Settings - " + treeViewOptions.SelectedNode.Text;
            }
        }

        /// <summary>
        /// Closes without saving anything entered on the form.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
