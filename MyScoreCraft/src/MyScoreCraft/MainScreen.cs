/*
 * Runs the main control window: loadCFG reads the layout named by the static loadedLayout, refills
 * the race and color boxes, places the controls from a gui XML file, rebuilds the overlays, global
 * hotkeys and module overlay forms, and loads the player database for name completion. Hotkey ids
 * 0 to 7 drive the fixed actions, and ids from 100 up toggle modules. Module settings and their
 * forms are kept in two lists that share one index. The players dictionary, filled from the
 * database, lets a typed name pick its race. On closing, the window position is saved and the
 * overlays, module forms and hotkey window are disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MyScoreCraft
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Name of the layout without .xml; loadCFG builds configs/&lt;name&gt;.xml from it on
        /// every call, so it must be set before loadCFG runs to switch layouts.
        /// </summary>
        public static string loadedLayout;

        #region settings
        LayoutSettings design;
        Cache cache;
        Helper.Runtime runtime = new Helper.Runtime();
        Hotkeys.HotkeyWindow hotkeys;
        /// <summary>
        /// Parallel to moduleForms: entry i holds the settings of module form i, whose hotkey id is
        /// 100 + i.
        /// </summary>
        List<ModuleSettings> modules = new List<ModuleSettings>();
        List<AlphaForm> moduleForms = new List<AlphaForm>();
        /// <summary>
        /// Player name to race index from the database, rebuilt by each loadDatabase; a name listed
        /// twice keeps the race of the last row read.
        /// </summary>
        Dictionary<string, int> players = new Dictionary<string, int>();
        #endregion

        public MainScreen()
        {
            // General config is loaded first because the default layout name comes from it, and
            // loadCFG needs the controls that InitializeComponent has made.
            Helper.Logging.Log("Calling MainScreen.", "MainScreen::MainScreen", "logging");
            InitializeComponent();
            GeneralSettings.loadConfig();
            loadedLayout = GeneralSettings.get_general().defXML;
            loadCFG();
            Helper.Logging.Log("MainScreen finished.", "MainScreen::MainScreen", "logging");
        }

        /// <summary>
        /// Loads the layout loadedLayout and everything that hangs on it.
        /// </summary>
        public void loadCFG()
        {
            Helper.Logging.Log("Layout " + loadedLayout + " loading.", "MainScreen::loadCFG", "logging");
            // The previous layout's overlays are disposed before design is replaced by the new
            // layout.
            disposeOverlays();
            design = new LayoutSettings(Path.Combine(Directory.GetCurrentDirectory(), "configs", loadedLayout + ".xml"));
            design.loadConfig();

            // runtime only times the Cache construction, for the log line below.
            runtime.reset();
            runtime.start();
            cache = new Cache(loadedLayout);
            runtime.stop();
            Helper.Logging.Log("Cache built in " + runtime.get_seconds() + " s " + runtime.get_milliseconds() + " ms.", "MainScreen::loadCFG", "logging");

            // Both players' boxes get the same lists, and fillBox keeps each box's selection where
            // it can.
            fillBox(comboBoxRace1, design.get_race_description());
            fillBox(comboBoxRace2, design.get_race_description());
            fillBox(comboBoxColor1, design.get_colors());
            fillBox(comboBoxColor2, design.get_colors());
            loadGUI(design.get_panel());

            // Scale factors are recomputed only when the flag is raised, then the flag is cleared,
            // and they are set before makeOverlays runs. The double cast keeps the fraction: 1920
            // wide on a 1280 layout gives 1.5, where integer division would give 1.
            if (GlobalHelper.reschanged)
            {
                GeneralSettings.general gen = GeneralSettings.get_general();
                LayoutSettings.resolution res = design.get_resolution();
                scalex = (double)gen.resx / res.resx;
                scaley = (double)gen.resy / res.resy;
                GlobalHelper.reschanged = false;
            }
            // Order matters: registerHotkeys must come before loadModules, because loadModules
            // registers module hotkeys on the window that registerHotkeys has just created.
            makeOverlays();
            registerHotkeys();
            loadModules();
            loadDatabase();
            Helper.Logging.Log("Layout " + loadedLayout + " loaded.", "MainScreen::loadCFG", "logging");
        }

        /// <summary>
        /// Refills the box from items, skipping nulls, and restores the previous index clamped to
        /// the new range: no selection (-1) becomes 0, and index 5 with three items becomes 2. An
        /// empty list leaves the box with nothing selected.
        /// </summary>
        private void fillBox(ComboBox box, IEnumerable<string> items)
        {
            int selected = box.SelectedIndex;
            box.Items.Clear();
            foreach (string item in items)
            {
                if (item != null) box.Items.Add(item);
            }
            if (box.Items.Count > 0)
                box.SelectedIndex = Math.Min(Math.Max(selected, 0), box.Items.Count - 1);
        }

        /// <summary>
        /// Places the controls as gui/panel.xml says: gui/controlname/position[@id='x'].
        /// </summary>
        private void loadGUI(string panel)
        {
            Helper.Logging.Log("GUI layout " + panel + " loading.", "MainScreen::loadGUI", "logging");
            XmlDocument doc = new XmlDocument();
            try
            {
                // With no resolver, the loader doesn't fetch external DTDs or entities named in
                // the file.
                doc.XmlResolver = null;
                doc.Load(Path.Combine("gui", panel + ".xml"));
            }
            catch (Exception)
            {
                Helper.Logging.Log("Couldn't find or load the GUI layout " + panel + ".", "MainScreen::loadGUI", "error");
                return;
            }
            // Only direct children of the form are looked up, by control name, and both x and y
            // must be present or the control is left where it is.
            foreach (Control c in Controls)
            {
                XmlNode nodex = doc.SelectSingleNode("gui/" + c.Name + "/position[@id='x']");
                XmlNode nodey = doc.SelectSingleNode("gui/" + c.Name + "/position[@id='y']");
                if (nodex != null && nodey != null)
                {
                    c.Location = new Point(Convert.ToInt32(nodex.InnerText), Convert.ToInt32(nodey.InnerText));
                }
            }
            Helper.Logging.Log("GUI layout loaded.", "MainScreen::loadGUI", "logging");
        }

        #region Hotkeys
        /// <summary>
        /// The key of the settings' key box: 0-9 digits, 10-19 Num0-Num9, 20-45 A-Z, 46-57 F1-F12.
        /// </summary>
        internal static Keys get_key(int index)
        {
            if (index < 0) return Keys.None;
            // Each range maps onto a contiguous run of Keys values: index 23 gives Keys.A + 3,
            // which is D, and index 57 gives Keys.F1 + 11, which is F12.
            if (index < 10) return Keys.D0 + index;
            if (index < 20) return Keys.NumPad0 + (index - 10);
            if (index < 46) return Keys.A + (index - 20);
            return Keys.F1 + (index - 46);
        }

        /// <summary>
        /// The modifier of the settings' modifier boxes: 0 Shift, 1 Ctrl, 2 Alt, -1 none.
        /// </summary>
        internal static Hotkeys.ModifierKeys get_modifier(int index)
        {
            if (index == 0) return Hotkeys.ModifierKeys.Shift;
            if (index == 1) return Hotkeys.ModifierKeys.Control;
            if (index == 2) return Hotkeys.ModifierKeys.Alt;
            // Any other index, including -1, means no modifier, so OR-ing it with the other box's
            // value adds nothing.
            return 0;
        }

        private void registerHotkey(int id, int mod1, int mod2, int key)
        {
            // A negative key index means the action has no hotkey, so nothing is registered
            // whatever the modifiers say.
            if (key < 0) return;
            hotkeys.Register(id, get_modifier(mod1) | get_modifier(mod2), get_key(key));
        }

        private void registerHotkeys()
        {
            Helper.Logging.Log("Hotkeys registering.", "MainScreen::registerHotkeys", "logging");
            // A layout reload replaces the whole hotkey window rather than adding to it.
            if (hotkeys != null) hotkeys.Dispose();
            hotkeys = new Hotkeys.HotkeyWindow();
            hotkeys.HotkeyPressed += hotkeys_HotkeyPressed;
            // Row i of the table holds the two modifier indexes and the key index of action i;
            // rows 0 to 7 are read, matching the cases in hotkeys_HotkeyPressed.
            int[,] keys = GeneralSettings.get_hotkeys();
            for (int i = 0; i < 8; i++)
            {
                registerHotkey(i, keys[i, 0], keys[i, 1], keys[i, 2]);
            }
            Helper.Logging.Log("Hotkeys registered.", "MainScreen::registerHotkeys", "logging");
        }

        private void hotkeys_HotkeyPressed(int id)
        {
            Helper.Logging.Log("Hotkey " + id + " pressed.", "MainScreen::hotkeys_HotkeyPressed", "logging");
            switch (id)
            {
                case 0: showScoreboard(!scoreboardShown); break;
                case 1: movableScoreboard.Checked = !movableScoreboard.Checked; break;
                case 2: numericUpDownScore1.UpButton(); break;
                case 3: numericUpDownScore2.UpButton(); break;
                case 4: numericUpDownScore1.DownButton(); break;
                case 5: numericUpDownScore2.DownButton(); break;
                case 6: showSubbar(!subbarShown); break;
                case 7: invertPlayers(); break;
                default:
                    // Ids from 100 belong to modules; the bound check ignores an id with no module
                    // form, such as 103 when three modules are loaded.
                    if (id >= 100 && id - 100 < moduleForms.Count) toggleModule(id - 100);
                    break;
            }
        }
        #endregion

        #region Modules
        private void loadModules()
        {
            Helper.Logging.Log("Modules loading.", "MainScreen::loadModules", "logging");
            // The old module forms are disposed and both lists are cleared together so their
            // indexes stay paired.
            foreach (AlphaForm form in moduleForms) form.Dispose();
            moduleForms.Clear();
            modules.Clear();
            foreach (string name in design.get_loaded_modules())
            {
                ModuleSettings ms = new ModuleSettings(Path.Combine("modules", name + ".xml"));
                ModuleSettings.module_general mg = ms.get_general();
                // A module with no image path gets no form, no hotkey and no list entry.
                if (string.IsNullOrEmpty(mg.mPath)) continue;
                ModuleSettings.module_ani ma = ms.get_animation();
                // The module's animation fields are copied into the layout's animations struct so
                // it can be handed to makeOverlay.
                LayoutSettings.animations ani;
                ani.style = ma.id; ani.startx = ma.posx; ani.starty = ma.posy;
                ani.iin = ma.iin; ani.stay = ma.stay; ani.oout = ma.oout;
                // The form starts 1 by 1 at the module's stored position.
                AlphaForm form = makeOverlay(mg.posX, mg.posY, 1, 1, ani, ma.sin, ma.sout);
                form.ResizeEnd += moduleForm_ResizeEnd;
                // The id uses the count before the Add below, so the third kept module gets id 102
                // and index 2 in both lists, even when an earlier module file was skipped.
                registerHotkey(100 + moduleForms.Count, mg.key1, mg.key2, mg.key3);
                modules.Add(ms);
                moduleForms.Add(form);
            }
            Helper.Logging.Log("Modules loaded.", "MainScreen::loadModules", "logging");
        }

        /// <summary>
        /// The module's image with the text of its content source at the top left.
        /// </summary>
        internal Bitmap drawModule(ModuleSettings ms)
        {
            Bitmap bmp;
            // The image read from file is disposed once copy has run, so only bmp is used after
            // this block.
            using (Image img = Image.FromFile(ms.get_general().mPath))
            {
                bmp = copy(img);
            }
            ModuleSettings.module_content mc = ms.get_content();
            // With no content source, the plain image is returned. Otherwise the source file's
            // text, with trailing whitespace trimmed, is drawn at the top left in the cache's name
            // color.
            if (!string.IsNullOrEmpty(mc.source))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    drawText(g, File.ReadAllText(mc.source).TrimEnd(), mc.layout, cache.get_nameColor(), 0, 0, "left", false);
                }
            }
            return bmp;
        }

        private void toggleModule(int index)
        {
            AlphaForm form = moduleForms[index];
            try
            {
                // setOverlay gets a delegate rather than a bitmap, so drawModule runs only when
                // setOverlay calls it.
                setOverlay(form, !form.Visible, () => drawModule(modules[index]));
            }
            catch (Exception ex)
            {
                Helper.Logging.Log("Couldn't show module " + modules[index].get_general().name + ": " + ex.Message, "MainScreen::toggleModule", "error");
            }
        }

        private void moduleForm_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd is also raised when the user finishes moving the form. A dragged module
            // therefore saves its new location into the settings found at the form's index in
            // moduleForms.
            AlphaForm form = (AlphaForm)sender;
            modules[moduleForms.IndexOf(form)].set_position(form.Location);
            Helper.Logging.Log("Module moved to " + form.Location + ".", "MainScreen::moduleForm_ResizeEnd", "logging");
        }
        #endregion

        #region Database
        /// <summary>
        /// An update is due when the database was never updated or at least interval days ago.
        /// </summary>
        internal static bool update_due(string date, int interval, DateTime today)
        {
            DateTime last;
            // An empty or unparseable date counts as never updated. Otherwise days are compared:
            // with interval 7, a date 7 days before today gives 7 >= 7 and is due, while 6 days is
            // not. Interval 0 makes a same-day date due.
            if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out last)) return true;
            return (today - last).TotalDays >= interval;
        }

        private void loadDatabase()
        {
            Helper.Logging.Log("Database loading.", "MainScreen::loadDatabase", "logging");
            LayoutSettings.database db = design.get_databse();
            // Updating needs all three: the update flag, a non-empty source and a due date.
            if (db.update && !string.IsNullOrEmpty(db.source) && update_due(db.date, db.interval, DateTime.Today))
            {
                // The date is written back only when the fill succeeded, so a failed source is
                // tried again on the next load. It is stored in invariant yyyy-MM-dd form, which
                // update_due parses back.
                if (formSettings.fillDatabase(db.path, db.source))
                {
                    db.date = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    design.set_database(db);
                    design.saveConfig();
                }
            }
            // The players dictionary and the completion list are rebuilt on every load. With
            // completion off or no database file, both stay empty and the name boxes get an empty
            // list.
            players.Clear();
            AutoCompleteStringCollection names = new AutoCompleteStringCollection();
            if (db.completion && File.Exists(db.path))
            {
                using (SQLiteConnection sql = new SQLiteConnection("Data Source=" + db.path))
                {
                    sql.Open();
                    using SQLiteCommand command = new SQLiteCommand(sql);
                    command.CommandText = "SELECT name, race FROM player";
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The race is read through GetValue and Convert so any stored integer
                            // type works; a repeated name overwrites its race here but is added to
                            // names again.
                            players[reader.GetString(0)] = Convert.ToInt32(reader.GetValue(1));
                            names.Add(reader.GetString(0));
                        }
                    }
                }
            }
            // Both name boxes share one collection.
            textBoxName1.AutoCompleteCustomSource = names;
            textBoxName2.AutoCompleteCustomSource = names;
            Helper.Logging.Log("Database loaded, " + players.Count + " players.", "MainScreen::loadDatabase", "logging");
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            // a player of the database brings his race along
            ComboBox race = sender == textBoxName1 ? comboBoxRace1 : comboBoxRace2;
            int r;
            // Race r is applied only when it is a valid index of this box's items, so a race 7
            // with fewer items is ignored, and not while inverting is set; player_Changed runs in
            // every case.
            if (!inverting && players.TryGetValue(((TextBox)sender).Text, out r) && r >= 0 && r < race.Items.Count)
            {
                race.SelectedIndex = r;
            }
            player_Changed(sender, e);
        }
        #endregion

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            using formSettings settings = new formSettings();
            // The settings dialog is modal and is disposed once it closes.
            settings.ShowDialog(this);
        }

        private void MainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            Helper.Logging.Log("MainScreen closing.", "MainScreen::MainScreen_FormClosing", "logging");
            // The window position is stored before the config is written, then the overlays,
            // module forms and hotkey window are released.
            GeneralSettings.set_position(new int[] { Location.X, Location.Y });
            GeneralSettings.saveConfig();
            disposeOverlays();
            foreach (AlphaForm form in moduleForms) form.Dispose();
            if (hotkeys != null) hotkeys.Dispose();
        }
    }
}
