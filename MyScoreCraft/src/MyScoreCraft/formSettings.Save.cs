/*
 * Collects every value from the settings form's controls into the layout settings held by design
 * and the program-wide GeneralSettings, then writes both to disk and makes the main window reload.
 * Each group of related controls is copied into one settings struct and handed to its setter.
 * Groups that start from a getter keep the fields the form does not assign, while groups declared
 * fresh must assign every field. The Save As handler first points design at a new file, then
 * reuses the Save All handler through a simulated click, so both paths end in the same
 * save-and-reload sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MyScoreCraft {
    public partial class formSettings : Form {

        /// <summary>
        /// Copies the form into the settings group by group and writes files only at the end. A
        /// FormatException or OverflowException from any Convert call, for example empty or
        /// non-numeric text in a position box, ends the method there. The setters already called
        /// have changed the in-memory settings, but neither saveConfig runs and the main window is
        /// not reloaded.
        /// </summary>
        private void buttonSaveAll_Click(object sender, EventArgs e) {
            Helper.Logging.Log("Configuration saving.", "formSettings::buttonSaveAll_Click", "logging");

            // SelectedItem is null when no entry is selected, so ToString would throw before
            // anything is stored.
            design.set_panel(comboBoxGUILayout.SelectedItem.ToString());

            // Struct locals declared without new must have every field assigned before they are
            // passed on. A field added to one of these structs therefore also needs an assignment
            // here, or the method no longer compiles.
            GeneralSettings.general gener;
            gener.defXML = comboBoxDefault.SelectedItem.ToString();
            gener.resx = Convert.ToInt32(textBoxSresx.Text);
            gener.resy = Convert.ToInt32(textBoxSresy.Text);
            GeneralSettings.set_general(gener);

            LayoutSettings.database db;
            db.path = textBoxDatabase.Text;
            db.source = textBoxAutoUpdate.Text;
            db.update = checkBoxAutoUpdate.Checked;
            db.completion = checkBoxAutoComplete.Checked;
            // NumericUpDown.Value is a decimal. Convert.ToInt32 rounds it to the nearest integer,
            // with halves going to the even number, so 2.5 becomes 2.
            db.interval = Convert.ToInt32(numericUpDownInterval.Value);
            // The date has no control on this form, so it is read back from the current database
            // settings to keep it when the whole struct is replaced.
            db.date = design.get_databse().date;
            design.set_database(db);

            LayoutSettings.resolution resolution;
            resolution.resx = Convert.ToInt32(textBoxDresx.Text);
            resolution.resy = Convert.ToInt32(textBoxDresy.Text);
            design.set_resolution(resolution);

            LayoutSettings.featured featured;
            // SelectedIndex is stored rather than the text, so each value's meaning depends on the
            // order of the combo box items. When nothing is selected, -1 is stored.
            featured.invert = comboBoxAdvancedInvert.SelectedIndex;
            featured.behave = comboBoxBehave.SelectedIndex;
            featured.gammar = Convert.ToDouble(textBoxGammaR.Text);
            featured.gammag = Convert.ToDouble(textBoxGammaG.Text);
            featured.gammab = Convert.ToDouble(textBoxGammaB.Text);
            featured.brightr = Convert.ToInt32(textBoxBrightR.Text);
            featured.brightg = Convert.ToInt32(textBoxBrightG.Text);
            featured.brightb = Convert.ToInt32(textBoxBrightB.Text);
            featured.contr = Convert.ToSingle(textBoxContR.Text);
            featured.contg = Convert.ToSingle(textBoxContG.Text);
            featured.contb = Convert.ToSingle(textBoxContB.Text);
            design.set_featured(featured);

            LayoutSettings.race_bg race_bg;
            race_bg.path1 = textBoxRaceBgBox1.Text;
            race_bg.path2 = textBoxRaceBgBox2.Text;
            race_bg.pos1x = Convert.ToInt32(textBoxRaceBgPos1X.Text);
            race_bg.pos1y = Convert.ToInt32(textBoxRaceBgPos1Y.Text);
            race_bg.pos2x = Convert.ToInt32(textBoxRaceBgPos2X.Text);
            race_bg.pos2y = Convert.ToInt32(textBoxRaceBgPos2Y.Text);
            race_bg.colorize = checkBoxRaceBg.Checked;
            design.set_races_bg(race_bg);

            // The scoreboard and subbar animations share the animations struct but come from
            // separate control sets and go to separate setters.
            LayoutSettings.animations ani_score;
            ani_score.style = comboBoxAniScore.SelectedIndex;
            ani_score.iin = Convert.ToInt32(textBoxInScore.Text);
            ani_score.oout = Convert.ToInt32(textBoxOutScore.Text);
            ani_score.stay = Convert.ToInt32(textBoxStayScore.Text);
            ani_score.startx = Convert.ToInt32(textBoxStartX.Text);
            ani_score.starty = Convert.ToInt32(textBoxStartY.Text);
            design.set_animation_scoreboard(ani_score);

            LayoutSettings.animations ani_bar;
            ani_bar.style = comboBoxAniSub.SelectedIndex;
            ani_bar.iin = Convert.ToInt32(textBoxAniSubin.Text);
            ani_bar.oout = Convert.ToInt32(textBoxAniSubout.Text);
            ani_bar.stay = Convert.ToInt32(textBoxAniSubStay.Text);
            ani_bar.startx = Convert.ToInt32(textBoxAniSubX.Text);
            ani_bar.starty = Convert.ToInt32(textBoxAniSubY.Text);
            design.set_animation_subbar(ani_bar);

            LayoutSettings.sounds sounds;
            sounds.boardin = textBoxSoundBIn.Text;
            sounds.boardout = textBoxSoundBOut.Text;
            sounds.subin = textBoxSoundSIn.Text;
            sounds.subout = textBoxSoundSOut.Text;
            design.set_sounds(sounds);

            // Holds the display text of each checked entry, in the order the list box shows them.
            // An empty list is passed when nothing is checked.
            List<string> modules = new List<string>();
            foreach (var item in checkedListBoxModules.CheckedItems) {
                modules.Add(item.ToString());
            }
            design.set_loaded_modules(modules);

            LayoutSettings.scoreboard scoreboard;
            scoreboard.path = textBoxScoreboardImage.Text;
            scoreboard.posx = Convert.ToInt32(textBoxScoreStartX.Text);
            scoreboard.posy = Convert.ToInt32(textBoxScoreStartY.Text);
            design.set_scoreboard(scoreboard);

            LayoutSettings.coloring coloring;
            coloring.path = textBoxColoringPath.Text;
            coloring.box1PosX = Convert.ToInt32(textBoxColoringPosition1X.Text);
            coloring.box1PosY = Convert.ToInt32(textBoxColoringPosition1Y.Text);
            coloring.box2PosX = Convert.ToInt32(textBoxColoringPosition2X.Text);
            coloring.box2PosY = Convert.ToInt32(textBoxColoringPosition2Y.Text);
            coloring.colImg = checkBoxcolImg.Checked;
            coloring.colRace = checkBoxcolRace.Checked;
            coloring.colNick = checkBoxcolNick.Checked;
            coloring.path2 = textBoxColoringPath2.Text;
            design.set_coloring(coloring);

            LayoutSettings.scoreboard_races scoreboard_races;
            scoreboard_races.racePos1X = Convert.ToInt32(textBoxRace1X.Text);
            scoreboard_races.racePos1Y = Convert.ToInt32(textBoxRace1Y.Text);
            scoreboard_races.racePos2X = Convert.ToInt32(textBoxRace2X.Text);
            scoreboard_races.racePos2Y = Convert.ToInt32(textBoxRace2Y.Text);
            design.set_races_pos(scoreboard_races);

            // Unlike the groups above, this starts from the stored value, so any field of the
            // struct not assigned below keeps what it had.
            LayoutSettings.scores_coloring scores_coloring = design.get_scores_coloring();
            scores_coloring.box1 = textBoxColoringBoxScores1.Text;
            scores_coloring.box2 = textBoxColoringBoxScores2.Text;
            scores_coloring.posX1 = Convert.ToInt32(textBoxScoresPosX.Text);
            scores_coloring.posY1 = Convert.ToInt32(textBoxScoresPosY.Text);
            scores_coloring.posX2 = Convert.ToInt32(textBoxScoresPosX2.Text);
            scores_coloring.posY2 = Convert.ToInt32(textBoxScoresPosY2.Text);
            scores_coloring.colorize = checkBoxColorizeImge.Checked;
            design.set_scores_coloring(scores_coloring);

            LayoutSettings.scores_featured scores_featured = design.get_scores_featured();
            scores_featured.path1 = textBoxScoresFeaturedPath.Text;
            scores_featured.path2 = textBoxScoresFeaturedPath2.Text;
            scores_featured.posX1 = Convert.ToInt32(textBoxScoresFeaturedPosX1.Text);
            scores_featured.posY1 = Convert.ToInt32(textBoxScoresFeaturedPosY1.Text);
            scores_featured.posX2 = Convert.ToInt32(textBoxScoresFeaturedPosX2.Text);
            scores_featured.posY2 = Convert.ToInt32(textBoxScoresFeaturedPosY2.Text);
            scores_featured.pack = checkBoxPackScore.Checked;
            scores_featured.solo = checkBoxSolo.Checked;
            design.set_scores_featured(scores_featured);

            // Only the tab flag is edited here; every other field of bugs is written back
            // unchanged.
            LayoutSettings.bugs bugs = design.get_bugs();
            bugs.tab = checkBoxBugtab.Checked;
            design.set_bugs(bugs);

            // As with scores_coloring, this is a read-modify-write, so unassigned fields survive
            // the save.
            LayoutSettings.subbar_coloring subbar_coloring = design.get_subbar_coloring();
            subbar_coloring.box1 = textBoxSubbarColorBox.Text;
            subbar_coloring.box2 = textBoxSubbarColorBox2.Text;
            subbar_coloring.posX1 = Convert.ToInt32(textBoxSubbarPosX1.Text);
            subbar_coloring.posY1 = Convert.ToInt32(textBoxSubbarPosY1.Text);
            subbar_coloring.posX2 = Convert.ToInt32(textBoxSubbarPosX2.Text);
            subbar_coloring.posY2 = Convert.ToInt32(textBoxSubbarPosY2.Text);
            subbar_coloring.colorize = checkBoxColorizeSubbar.Checked;
            design.set_subbar_coloring(subbar_coloring);

            LayoutSettings.scoreboard_names scoreboard_names;
            scoreboard_names.namesFont = textBoxNameFont.Text;
            scoreboard_names.namesColor = textBoxNameColor.Text;
            scoreboard_names.namesPos1X = Convert.ToInt32(textBoxName1PosX.Text);
            scoreboard_names.namesPos1Y = Convert.ToInt32(textBoxName1PosY.Text);
            scoreboard_names.namesPos2X = Convert.ToInt32(textBoxName2PosX.Text);
            scoreboard_names.namesPos2Y = Convert.ToInt32(textBoxName2PosY.Text);
            // Alignment is saved as the combo box text, not its index, so the stored value is
            // exactly the string the box shows.
            scoreboard_names.float1 = comboBoxN1align.Text;
            scoreboard_names.float2 = comboBoxN2align.Text;
            scoreboard_names.shadow = checkBoxshadownames.Checked;
            design.set_scoreboard_names(scoreboard_names);

            LayoutSettings.scoreboard_score scoreboard_score;
            scoreboard_score.scoreFont = textBoxScoreFont.Text;
            scoreboard_score.scoreColor = textBoxScoreColor.Text;
            scoreboard_score.scorePos1X = Convert.ToInt32(textBoxScore1PosX.Text);
            scoreboard_score.scorePos1Y = Convert.ToInt32(textBoxScore1PosY.Text);
            scoreboard_score.scorePos2X = Convert.ToInt32(textBoxScore2PosX.Text);
            scoreboard_score.scorePos2Y = Convert.ToInt32(textBoxScore2PosY.Text);
            scoreboard_score.shadow = checkBoxshadowscore.Checked;
            design.set_scoreboard_score(scoreboard_score);

            LayoutSettings.subbar subbar;
            subbar.path = textBoxSubbarImage.Text;
            subbar.subbarFont = textBoxSubbarFont.Text;
            subbar.subbarColor = textBoxSubbarColor.Text;
            subbar.subbarPosX = Convert.ToInt32(textBoxSubbarStartX.Text);
            subbar.subbarPosY = Convert.ToInt32(textBoxSubbarStartY.Text);
            subbar.textPosX = Convert.ToInt32(textBoxFontPositionX.Text);
            subbar.textPosY = Convert.ToInt32(textBoxFontPositionY.Text);
            subbar.pack = checkBoxPack.Checked;
            subbar.float1 = comboBoxSubbarFloat.Text;
            subbar.shadow = checkBoxshadowsubbar.Checked;
            design.set_subbar(subbar);
            #region Hotkeys and colors

            // Each row of keys is one action: columns 0 and 1 hold the indices of the two modifier
            // boxes, and column 2 holds the key box. An unselected box stores -1. Rows 0 to 7 of
            // the form's keys array are overwritten in place before the array is handed over.
            keys[0, 0] = ShowOverlayMod1.SelectedIndex;
            keys[0, 1] = ShowOverlayMod2.SelectedIndex;
            keys[0, 2] = ShowOverlayKey.SelectedIndex;

            keys[1, 0] = MovableMod1.SelectedIndex;
            keys[1, 1] = MovableMod2.SelectedIndex;
            keys[1, 2] = MovableKey.SelectedIndex;

            keys[2, 0] = IncScoreP1Mod1.SelectedIndex;
            keys[2, 1] = IncScoreP1Mod2.SelectedIndex;
            keys[2, 2] = IncScoreP1Key.SelectedIndex;

            keys[3, 0] = IncScoreP2Mod1.SelectedIndex;
            keys[3, 1] = IncScoreP2Mod2.SelectedIndex;
            keys[3, 2] = IncScoreP2Key.SelectedIndex;

            keys[4, 0] = DecScoreP1Mod1.SelectedIndex;
            keys[4, 1] = DecScoreP1Mod2.SelectedIndex;
            keys[4, 2] = DecScoreP1Key.SelectedIndex;

            keys[5, 0] = DecScoreP2Mod1.SelectedIndex;
            keys[5, 1] = DecScoreP2Mod2.SelectedIndex;
            keys[5, 2] = DecScoreP2Key.SelectedIndex;

            keys[6, 0] = ShowSubbarMod1.SelectedIndex;
            keys[6, 1] = ShowSubbarMod2.SelectedIndex;
            keys[6, 2] = ShowSubbarKey.SelectedIndex;

            keys[7, 0] = InvertPlayersMod1.SelectedIndex;
            keys[7, 1] = InvertPlayersMod2.SelectedIndex;
            keys[7, 2] = InvertPlayerKey.SelectedIndex;

            GeneralSettings.set_hotkeys(keys);

            // Colors are saved as R-G-B text, so a BackColor of (255, 0, 64) becomes "255-0-64".
            // PlayerColor2 to PlayerColor12 fill slots 0 to 10, so slot n holds the color of
            // control n+2, and slot 11 stays null.
            string[] colors = new string[12];
            colors[0] = PlayerColor2.BackColor.R + "-" + PlayerColor2.BackColor.G + "-" + PlayerColor2.BackColor.B;
            colors[1] = PlayerColor3.BackColor.R + "-" + PlayerColor3.BackColor.G + "-" + PlayerColor3.BackColor.B;
            colors[2] = PlayerColor4.BackColor.R + "-" + PlayerColor4.BackColor.G + "-" + PlayerColor4.BackColor.B;
            colors[3] = PlayerColor5.BackColor.R + "-" + PlayerColor5.BackColor.G + "-" + PlayerColor5.BackColor.B;
            colors[4] = PlayerColor6.BackColor.R + "-" + PlayerColor6.BackColor.G + "-" + PlayerColor6.BackColor.B;
            colors[5] = PlayerColor7.BackColor.R + "-" + PlayerColor7.BackColor.G + "-" + PlayerColor7.BackColor.B;
            colors[6] = PlayerColor8.BackColor.R + "-" + PlayerColor8.BackColor.G + "-" + PlayerColor8.BackColor.B;
            colors[7] = PlayerColor9.BackColor.R + "-" + PlayerColor9.BackColor.G + "-" + PlayerColor9.BackColor.B;
            colors[8] = PlayerColor10.BackColor.R + "-" + PlayerColor10.BackColor.G + "-" + PlayerColor10.BackColor.B;
            colors[9] = PlayerColor11.BackColor.R + "-" + PlayerColor11.BackColor.G + "-" + PlayerColor11.BackColor.B;
            colors[10] = PlayerColor12.BackColor.R + "-" + PlayerColor12.BackColor.G + "-" + PlayerColor12.BackColor.B;
            design.set_colors(colors);
            // Passes the form's iurl and rtext fields as they currently stand; nothing in this
            // method updates them.
            design.set_race(iurl, rtext);
            #endregion

            // Both files are written only after every setter above has run. loadCFG, called last,
            // therefore runs after both saveConfig calls have finished and after reschanged is
            // raised.
            GeneralSettings.saveConfig();
            design.saveConfig();
            // A null SelectedItem throws here, after both files were already written, which leaves
            // the main window not reloaded.
            MainScreen.loadedLayout = comboBoxLayout.SelectedItem.ToString();
            GlobalHelper.reschanged = true;
            Program.main.loadCFG();
            Helper.Logging.Log("Configuration saved.", "formSettings::buttonSaveAll_Click", "logging");
        }
        /// <summary>
        /// Writes the current layout to a file the user picks, then makes that file the active
        /// layout.
        /// </summary>
        private void buttonSaveLayoutAs_Click(object sender, EventArgs e) {
            Helper.Logging.Log("Configuration saving as.", "formSettings::buttonSaveLayoutAs_Click", "logging");
            // The starting folder depends on the process's current directory, not on the
            // executable's folder.
            saveFileDialog1.InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "configs");
            // FilterIndex is 1-based, so 1 selects the only filter, *.xml.
            saveFileDialog1.Filter = "Config files (.xml)|*.xml";
            saveFileDialog1.FilterIndex = 1;
            // Cancelling the dialog leaves design's path and all settings untouched.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                string name = saveFileDialog1.FileName;
                // For configs\night.xml this gives night, the name later used to select and load
                // the layout.
                string layoutName = Path.GetFileNameWithoutExtension(name);
                // The path is changed before both saveConfig calls, the one below and the one
                // inside the Save All handler.
                design.set_path(name);
                // Writes the settings design already holds, before the click below copies the
                // form's edits in.
                design.saveConfig();
                // PerformClick runs buttonSaveAll_Click, which copies the form into the settings,
                // saves both files and reloads the main window once already.
                buttonSaveAll.PerformClick();
                // The load handler is called directly with null arguments, so it must not rely on
                // sender or e.
                formSettings_Load(null, null);
                comboBoxLayout.SelectedItem = layoutName;
                GlobalHelper.reschanged = true;
                // Replaces the name the Save All handler took from comboBoxLayout, and the second
                // loadCFG reloads the main window with this name.
                MainScreen.loadedLayout = layoutName;
                Program.main.loadCFG();
                Helper.Logging.Log("Configuration saved as.", "formSettings::buttonSaveLayoutAs_Click", "logging");
            }
        }
		
    }
}
