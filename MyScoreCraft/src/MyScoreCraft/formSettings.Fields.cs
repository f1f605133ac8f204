/*
 * Fills the settings form from a chosen layout config and handles the form's browse, font, color,
 * race-list and input-check events. Picking a layout points the shared design object at
 * configs/<name>.xml and reloads it. It then clears the race list and module checks and copies
 * each config section into its controls, taking hotkeys from GeneralSettings and race images and
 * descriptions into the parallel lists iurl and rtext. The browse, color and font buttons reuse
 * one openFileDialogImages, colorDialog1, fontDialog1 and cvt, and each writes its result back
 * into a text box as text. Race add and delete change the list view, iurl, rtext and design's race
 * count together, and the CheckedChanged and TextChanged handlers undo entries that their paired
 * fields can't support.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace MyScoreCraft
{
    public partial class formSettings : Form
    {
        private void comboBoxLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            //change the layout config file and reload every function
            Helper.Logging.Log("Layout changing.", "formSettings::comboBoxLayout_SelectedIndexChanged", "logging");
            // The layout name shown in the combo becomes the file name, so choosing "default"
            // loads configs\default.xml under the current working directory, not under the
            // executable's folder that the browse buttons use.
            design.set_path(Path.Combine(Directory.GetCurrentDirectory(), "configs", comboBoxLayout.SelectedItem.ToString() + ".xml"));
            // loadConfig must run after set_path, because every get_ call below reads from the
            // config that was just loaded.
            design.loadConfig();
            // Each section below is fetched and then copied inside its own try, so a missing or
            // broken section is logged and skipped while the rest still load. If a section is
            // null, the first field access throws and none of its controls change, so they keep
            // the previous layout's values.
            LayoutSettings.scoreboard sb = design.get_scoreboard();
            try
            {
                textBoxScoreboardImage.Text = sb.path;
                textBoxScoreStartX.Text = sb.posx.ToString();
                textBoxScoreStartY.Text = sb.posy.ToString();
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scoreboard, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            // Race and module state from the previous layout is wiped before refilling. Clearing
            // the image list here also resets image indexes to 0, so the Count - 1 lookup in the
            // race loop lines up with the new items.
            iurl.Clear();
            rtext.Clear();
            listViewRaces.Items.Clear();
            listViewRaces.SmallImageList.Images.Clear();
            checkedListBoxModules.ClearSelected();
            // ClearSelected only drops the highlight, so each item is also unchecked one by one.
            // Only modules named by the new layout end up checked.
            for (int i = 0; i < checkedListBoxModules.Items.Count; i++) checkedListBoxModules.SetItemChecked(i, false);
            LayoutSettings.resolution rs = design.get_resolution();
            try
            {
                textBoxDresx.Text = rs.resx.ToString();
                textBoxDresy.Text = rs.resy.ToString();
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from resoltions, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.race_bg rb = design.get_races_bg();
            try
            {
                textBoxRaceBgBox1.Text = rb.path1;
                textBoxRaceBgBox2.Text = rb.path2;
                textBoxRaceBgPos1X.Text = rb.pos1x.ToString();
                textBoxRaceBgPos1Y.Text = rb.pos1y.ToString();
                textBoxRaceBgPos2X.Text = rb.pos2x.ToString();
                textBoxRaceBgPos2Y.Text = rb.pos2y.ToString();
                checkBoxRaceBg.Checked = rb.colorize;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from race bg, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.sounds sd = design.get_sounds();
            try
            {
                textBoxSoundBIn.Text = sd.boardin;
                textBoxSoundBOut.Text = sd.boardout;
                textBoxSoundSIn.Text = sd.subin;
                textBoxSoundSOut.Text = sd.subout;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from sound, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.bugs b = design.get_bugs();
            try
            {
                checkBoxBugtab.Checked = b.tab;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from bugs, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.scores_coloring sc = design.get_scores_coloring();
            try
            {
                textBoxColoringBoxScores1.Text = sc.box1;
                textBoxColoringBoxScores2.Text = sc.box2;
                textBoxScoresPosX.Text = sc.posX1.ToString();
                textBoxScoresPosY.Text = sc.posY1.ToString();
                textBoxScoresPosX2.Text = sc.posX2.ToString();
                textBoxScoresPosY2.Text = sc.posY2.ToString();
                checkBoxColorizeImge.Checked = sc.colorize;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scores_coloring, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.featured f = design.get_featured();
            try
            {
                // invert and behave are used directly as combo indexes, so they must fall inside
                // each combo's item range. Only NullReferenceException is caught here.
                comboBoxAdvancedInvert.SelectedIndex = f.invert;
                comboBoxBehave.SelectedIndex = f.behave;
                textBoxGammaR.Text = f.gammar.ToString();
                textBoxGammaG.Text = f.gammag.ToString();
                textBoxGammaB.Text = f.gammab.ToString();
                textBoxBrightR.Text = f.brightr.ToString();
                textBoxBrightG.Text = f.brightg.ToString();
                textBoxBrightB.Text = f.brightb.ToString();
                textBoxContR.Text = f.contr.ToString();
                textBoxContG.Text = f.contg.ToString();
                textBoxContB.Text = f.contb.ToString();
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from featured, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            // The subbar and scoreboard animation sections share one try. If the scoreboard one is
            // null, the subbar controls are skipped as well.
            LayoutSettings.animations asb = design.get_animation_subbar();
            LayoutSettings.animations asc = design.get_animation_scoreboard();
            try
            {
                comboBoxAniScore.SelectedIndex = asc.style;
                textBoxInScore.Text = asc.iin.ToString();
                textBoxOutScore.Text = asc.oout.ToString();
                textBoxStayScore.Text = asc.stay.ToString();
                textBoxStartX.Text = asc.startx.ToString();
                textBoxStartY.Text = asc.starty.ToString();

                comboBoxAniSub.SelectedIndex = asb.style;
                textBoxAniSubin.Text = asb.iin.ToString();
                textBoxAniSubout.Text = asb.oout.ToString();
                textBoxAniSubStay.Text = asb.stay.ToString();
                textBoxAniSubX.Text = asb.startx.ToString();
                textBoxAniSubY.Text = asb.starty.ToString();
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from animations, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.scores_featured fs = design.get_scores_featured();
            try
            {
                textBoxScoresFeaturedPath.Text = fs.path1;
                textBoxScoresFeaturedPath2.Text = fs.path2;
                textBoxScoresFeaturedPosX1.Text = fs.posX1.ToString();
                textBoxScoresFeaturedPosY1.Text = fs.posY1.ToString();
                textBoxScoresFeaturedPosX2.Text = fs.posX2.ToString();
                textBoxScoresFeaturedPosY2.Text = fs.posY2.ToString();
                checkBoxPackScore.Checked = fs.pack;
                checkBoxSolo.Checked = fs.solo;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scores_featured, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.subbar_coloring sl = design.get_subbar_coloring();
            try
            {
                textBoxSubbarColorBox.Text = sl.box1;
                textBoxSubbarColorBox2.Text = sl.box2;
                textBoxSubbarPosX1.Text = sl.posX1.ToString();
                textBoxSubbarPosY1.Text = sl.posY1.ToString();
                textBoxSubbarPosX2.Text = sl.posX2.ToString();
                textBoxSubbarPosY2.Text = sl.posY2.ToString();
                checkBoxColorizeSubbar.Checked = sl.colorize;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from subbar_coloring, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.scoreboard_names scn = design.get_scoreboard_names();
            try
            {
                textBoxName1PosX.Text = scn.namesPos1X.ToString();
                textBoxName1PosY.Text = scn.namesPos1Y.ToString();
                textBoxName2PosX.Text = scn.namesPos2X.ToString();
                textBoxName2PosY.Text = scn.namesPos2Y.ToString();
                textBoxNameFont.Text = scn.namesFont;
                textBoxNameColor.Text = scn.namesColor;
                checkBoxshadownames.Checked = scn.shadow;
                // The stored color text is parsed into colorDialog1 and copied to the preview
                // panel, so the panel matches the loaded text. colorDialog1 is shared, so after
                // this method it holds the last color parsed in it, the subbar color.
                colorDialog1.Color = GlobalHelper.get_color(textBoxNameColor.Text);
                panelNameColor.BackColor = colorDialog1.Color;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scoreboard_names, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            List<string> modules = design.get_loaded_modules();

            try
            {
                // Each module name is compared against every item's display text with an exact,
                // case-sensitive Equals. A name with no matching item is ignored, and a repeated
                // name just checks the same item again.
                foreach (string s in modules)
                {
                    for (int i = 0; i < checkedListBoxModules.Items.Count; i++)
                    {
                        if (checkedListBoxModules.GetItemText(checkedListBoxModules.Items[i]).Equals(s))
                        {
                            checkedListBoxModules.SetItemChecked(i, true);
                        }
                    }

                }
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from modules, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.database dbs = design.get_databse();
            try
            {
                textBoxDatabase.Text = dbs.path;
                textBoxAutoUpdate.Text = dbs.source;
                checkBoxAutoUpdate.Checked = dbs.update;
                checkBoxAutoComplete.Checked = dbs.completion;
                // NumericUpDown.Value takes a decimal, and a value outside the control's Minimum
                // and Maximum throws ArgumentOutOfRangeException, which this catch does not
                // handle.
                numericUpDownInterval.Value = dbs.interval;
                dbs.date = design.get_databse().date;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from database, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            // These three alignment lines sit outside any try, so a null names or subbar section
            // throws here instead of being logged.
            comboBoxN1align.SelectedItem = design.get_scoreboard_names().float1;
            comboBoxN2align.SelectedItem = design.get_scoreboard_names().float2;
            comboBoxSubbarFloat.SelectedItem = design.get_subbar().float1;
            LayoutSettings.scoreboard_score scs = design.get_scoreboard_score();
            try
            {
                textBoxScore1PosX.Text = scs.scorePos1X.ToString();
                textBoxScore1PosY.Text = scs.scorePos1Y.ToString();
                textBoxScore2PosX.Text = scs.scorePos2X.ToString();
                textBoxScore2PosY.Text = scs.scorePos2Y.ToString();
                textBoxScoreFont.Text = scs.scoreFont;
                textBoxScoreColor.Text = scs.scoreColor;
                checkBoxshadowscore.Checked = scs.shadow;
                colorDialog1.Color = GlobalHelper.get_color(textBoxScoreColor.Text);
                panelScoreColor.BackColor = colorDialog1.Color;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scoreboard_score, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.scoreboard_races sr = design.get_races_pos();
            try
            {
                textBoxRace1X.Text = sr.racePos1X.ToString();
                textBoxRace1Y.Text = sr.racePos1Y.ToString();
                textBoxRace2X.Text = sr.racePos2X.ToString();
                textBoxRace2Y.Text = sr.racePos2Y.ToString();
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from scoreboard_races, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.coloring cl = design.get_coloring();
            try
            {
                textBoxColoringPath.Text = cl.path;
                textBoxColoringPath2.Text = cl.path2;
                textBoxColoringPosition1X.Text = cl.box1PosX.ToString();
                textBoxColoringPosition1Y.Text = cl.box1PosY.ToString();
                textBoxColoringPosition2X.Text = cl.box2PosX.ToString();
                textBoxColoringPosition2Y.Text = cl.box2PosY.ToString();
                checkBoxcolImg.Checked = cl.colImg;
                checkBoxcolNick.Checked = cl.colNick;
                checkBoxcolRace.Checked = cl.colRace;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from coloring, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            LayoutSettings.subbar subS = design.get_subbar();
            try
            {
                textBoxSubbarStartX.Text = subS.subbarPosX.ToString();
                textBoxSubbarStartY.Text = subS.subbarPosY.ToString();
                textBoxFontPositionX.Text = subS.textPosX.ToString();
                textBoxFontPositionY.Text = subS.textPosY.ToString();
                textBoxSubbarFont.Text = subS.subbarFont;
                textBoxSubbarColor.Text = subS.subbarColor;
                textBoxSubbarImage.Text = subS.path;
                checkBoxPack.Checked = subS.pack;
                checkBoxshadowsubbar.Checked = subS.shadow;
                colorDialog1.Color = GlobalHelper.get_color(textBoxSubbarColor.Text);
                panelSubbarColorPrev.BackColor = colorDialog1.Color;
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node from subbar, it's either empty, has the wrong value or is not available.", "formSettings::comboBoxLayout_SelectedIndexChanged", "error");
            }
            // Each hotkey row holds three combo indexes: first modifier, second modifier and key.
            // Row 0 is show overlay, 1 movable, 2 increase player 1, 3 increase player 2, 4
            // decrease player 1, 5 decrease player 2, 6 show subbar and 7 invert players. The
            // assignments below are not in row order.
            int[,] hotkeys = GeneralSettings.get_hotkeys();

            ShowOverlayMod1.SelectedIndex = hotkeys[0, 0];
            ShowOverlayMod2.SelectedIndex = hotkeys[0, 1];
            ShowOverlayKey.SelectedIndex = hotkeys[0, 2];

            ShowSubbarMod1.SelectedIndex = hotkeys[6, 0];
            ShowSubbarMod2.SelectedIndex = hotkeys[6, 1];
            ShowSubbarKey.SelectedIndex = hotkeys[6, 2];

            IncScoreP2Mod1.SelectedIndex = hotkeys[3, 0];
            IncScoreP2Mod2.SelectedIndex = hotkeys[3, 1];
            IncScoreP2Key.SelectedIndex = hotkeys[3, 2];

            IncScoreP1Mod1.SelectedIndex = hotkeys[2, 0];
            IncScoreP1Mod2.SelectedIndex = hotkeys[2, 1];
            IncScoreP1Key.SelectedIndex = hotkeys[2, 2];

            DecScoreP1Mod1.SelectedIndex = hotkeys[4, 0];
            DecScoreP1Mod2.SelectedIndex = hotkeys[4, 1];
            DecScoreP1Key.SelectedIndex = hotkeys[4, 2];

            DecScoreP2Mod1.SelectedIndex = hotkeys[5, 0];
            DecScoreP2Mod2.SelectedIndex = hotkeys[5, 1];
            DecScoreP2Key.SelectedIndex = hotkeys[5, 2];

            MovableMod1.SelectedIndex = hotkeys[1, 0];
            MovableMod2.SelectedIndex = hotkeys[1, 1];
            MovableKey.SelectedIndex = hotkeys[1, 2];

            InvertPlayersMod1.SelectedIndex = hotkeys[7, 0];
            InvertPlayersMod2.SelectedIndex = hotkeys[7, 1];
            InvertPlayerKey.SelectedIndex = hotkeys[7, 2];

            // The layout must supply at least 11 color strings. Each is parsed in order, then
            // index 0 goes to PlayerColor2 through index 10 to PlayerColor12, so for example
            // colors[3] colors PlayerColor5.
            string[] colors = design.get_colors();
            Color[] playerColors = new Color[11];

            for (int i = 0; i < 11; i++)
            {
                playerColors[i] = GlobalHelper.get_color(colors[i]);
            }

            PlayerColor2.BackColor = playerColors[0];
            PlayerColor3.BackColor = playerColors[1];
            PlayerColor4.BackColor = playerColors[2];
            PlayerColor5.BackColor = playerColors[3];
            PlayerColor6.BackColor = playerColors[4];
            PlayerColor7.BackColor = playerColors[5];
            PlayerColor8.BackColor = playerColors[6];
            PlayerColor9.BackColor = playerColors[7];
            PlayerColor10.BackColor = playerColors[8];
            PlayerColor11.BackColor = playerColors[9];
            PlayerColor12.BackColor = playerColors[10];
            // iurl and rtext are parallel lists, so entry i of one pairs with entry i of the
            // other. They are turned into arrays so both can be read by the same loop index.
            iurl = design.get_race_image();
            rtext = design.get_race_description();
            string[] desca = rtext.ToArray<string>();
            string[] imgaddr = iurl.ToArray<string>();

            // The loop runs over the descriptions, so every description needs an image path at the
            // same index.
            for (int i = 0; i < desca.Length; i++)
            {
                try
                {
                    // The image is added to the list first, so Count - 1 is its index for the new
                    // row. For example, after two races loaded the third gets ImageIndex 2.
                    listViewRaces.SmallImageList.Images.Add(Image.FromFile(imgaddr[i]));

                    ListViewItem il = new ListViewItem();
                    il.ImageIndex = listViewRaces.SmallImageList.Images.Count - 1;
                    // The row's own text stays empty and the description goes into the first added
                    // subitem, the second column.
                    il.SubItems.Add(desca[i]);
                    listViewRaces.Items.Add(il);
                }
                catch (FileNotFoundException)
                {
                    // A missing image file skips only that race's row, with one warning and one
                    // message box per missing file. The loop then carries on with the next race.
                    Helper.Logging.Log("Couldn't load race image.", "formSettings::comboBoxLayout_SelectedIndexChanged", "warning");
                    MessageBox.Show("Couldn't open race image, please check your image path", "Fatal Error");
                }
            }
            Helper.Logging.Log("Layout changed.", "formSettings::comboBoxLayout_SelectedIndexChanged", "logging");
        }

        private void buttonScoreboardBrowse_Click(object sender, EventArgs e)
        {
            //browse for scoreboard image
            Helper.Logging.Log("Scoreboard image changing.", "formSettings::buttonScoreboardBrowse_Click", "logging");
            // The dialog opens in the images folder next to the executable by default.
            openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\images";
            openFileDialogImages.Filter = "Image files (.png)|*.png";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(textBoxScoreboardImage.Text);
            // When the text box already holds a path, the dialog reopens where that file lives.
            // The file name is cut from the stored text and the rest is appended to the
            // executable's folder, so "images\board.png" opens in <exe folder>\images\ with
            // board.png preselected.
            if (openFileDialogImages.FileName != "")
                openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + textBoxScoreboardImage.Text.Replace(openFileDialogImages.FileName, "");
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                // The chosen full path is passed with "images" to GetWithoutMe, and the result is
                // what the text box keeps.
                textBoxScoreboardImage.Text = GetWithoutMe(openFileDialogImages.FileName, "images");
            }
        }

        private void buttonNameFont_Click(object sender, EventArgs e)
        {
            //font dialog helps to get the right font config
            Helper.Logging.Log("Name font changing", "formSettings::buttonNameFont_Click", "logging");
            // The current font text is turned back into a Font so the dialog starts on it. If cvt
            // cannot produce a Font, the as cast yields null.
            if (!string.IsNullOrEmpty(textBoxNameFont.Text))
            {
                fontDialog1.Font = cvt.ConvertFromString(textBoxNameFont.Text) as Font;
            }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The picked font is stored back as text via cvt, the same form that
                // ConvertFromString reads on the next open.
                textBoxNameFont.Text = cvt.ConvertToString(fontDialog1.Font);
            }
        }

        private void buttonNameColor_Click(object sender, EventArgs e)
        {
            //color dialog for names
            Helper.Logging.Log("Name color changing", "formSettings::buttonNameColor_Click", "logging");
            if (!string.IsNullOrEmpty(textBoxNameColor.Text))
            {
                // Starting the dialog from the stored text means that cancelling leaves both the
                // text and the preview unchanged.
                colorDialog1.Color = GlobalHelper.get_color(textBoxNameColor.Text);
            }
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Colors are stored as decimal R-G-B text, so pure orange is written as 255-128-0.
                // Alpha is dropped.
                textBoxNameColor.Text = colorDialog1.Color.R + "-" + colorDialog1.Color.G + "-" + colorDialog1.Color.B;
                panelNameColor.BackColor = colorDialog1.Color;
            }
        }

        private void textBoxRaceImage_Click(object sender, EventArgs e)
        {
            //add race images
            Helper.Logging.Log("Race image adding", "formSettings::textBoxRaceImage_Click", "logging");
            // This uses the same folder logic as the scoreboard browse, but fills the pending race
            // image box that buttonRaceAdd reads.
            openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\images";
            openFileDialogImages.Filter = "Image files (.png)|*.png";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(textBoxRaceImage.Text);
            if (openFileDialogImages.FileName != "")
                openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + textBoxRaceImage.Text.Replace(openFileDialogImages.FileName, "");
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                textBoxRaceImage.Text = GetWithoutMe(openFileDialogImages.FileName, "images");
            }
        }

        private void buttonRaceAdd_Click(object sender, EventArgs e)
        {
            //race adding function
            Helper.Logging.Log("Race adding", "formSettings::buttonRaceAdd_Click", "logging");
            // help counts the empty fields, so both messages can appear in one click, and the race
            // is added only when neither field is empty.
            int help = 0;
            if (string.IsNullOrEmpty(textBoxRaceImage.Text))
            {
                help++;
                MessageBox.Show("Please add a race image.");
            }
            if (string.IsNullOrEmpty(textBoxRaceText.Text))
            {
                help++;
                MessageBox.Show("Please insert a race description.");
            }
            if (help == 0)
            {
                // The image is loaded from the text box path as written, so a relative path
                // resolves against the current working directory.
                listViewRaces.SmallImageList.Images.Add(Image.FromFile(textBoxRaceImage.Text));
                ListViewItem d = new ListViewItem();
                // The new image is last in the image list, so Count - 1 is its index.
                d.ImageIndex = listViewRaces.SmallImageList.Images.Count - 1;
                d.SubItems.Add(textBoxRaceText.Text);
                listViewRaces.Items.Add(d);
                // The path and description are appended to iurl and rtext in the same order as the
                // list row, and design's race count goes up by one, so all of these stay in step
                // with the view.
                iurl.Add(textBoxRaceImage.Text);
                rtext.Add(textBoxRaceText.Text);
                design.inc_racenum();
            }
            // This line is logged on every click, even when a missing field stopped the add.
            Helper.Logging.Log("Race added", "formSettings::buttonRaceAdd_Click", "logging");
        }

        private void buttonSubbarFont_Click(object sender, EventArgs e)
        {
            //font dialog again
            Helper.Logging.Log("Subbar font changing", "formSettings::buttonSubbarFont_Click", "logging");
            if (!string.IsNullOrEmpty(textBoxSubbarFont.Text))
            {
                fontDialog1.Font = cvt.ConvertFromString(textBoxSubbarFont.Text) as Font;
            }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxSubbarFont.Text = cvt.ConvertToString(fontDialog1.Font);
            }
        }

        private void buttonSubbarColor_Click(object sender, EventArgs e)
        {
            //color dialog again
            Helper.Logging.Log("Subbar color changing", "formSettings::buttonSubbarColor_Click", "logging");
            if (!string.IsNullOrEmpty(textBoxSubbarColor.Text))
            {
                colorDialog1.Color = GlobalHelper.get_color(textBoxSubbarColor.Text);
            }
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxSubbarColor.Text = colorDialog1.Color.R + "-" + colorDialog1.Color.G + "-" + colorDialog1.Color.B;
                panelSubbarColorPrev.BackColor = colorDialog1.Color;
            }
        }

        private void PlayerColor_Click(object sender, EventArgs e)
        {
            // One handler serves all the player color buttons. The chosen color lives only in the
            // clicked button's BackColor, and the dialog starts from it.
            colorDialog1.Color = ((Button)sender).BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Button)sender).BackColor = colorDialog1.Color;
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //remove the selected races
            Helper.Logging.Log("Race removing", "formSettings::deleteToolStripMenuItem_Click", "logging");
            // Nothing happens without a selection, and nothing is removed unless the user answers
            // Yes.
            if (listViewRaces.SelectedIndices.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Do you really want to delete the selected races?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The count is taken once up front because every removal shrinks
                    // SelectedIndices. Each pass then always works on SelectedItems[0], the first
                    // selected row still left.
                    int count = listViewRaces.SelectedIndices.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The row's Index is read for iurl and rtext before the row leaves the
                        // view, since afterwards the later rows move up. For example, with rows 1
                        // and 3 selected, the first pass removes index 1 and the former row 3
                        // becomes index 2 for the second pass.
                        iurl.RemoveAt(listViewRaces.SelectedItems[0].Index);
                        rtext.RemoveAt(listViewRaces.SelectedItems[0].Index);
                        listViewRaces.Items.Remove(listViewRaces.SelectedItems[0]);
                        // design's race count is lowered once per removed race, mirroring
                        // inc_racenum in buttonRaceAdd.
                        design.dec_racenum();
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //opens a subbar image
            Helper.Logging.Log("Subbar image changing", "formSettings::button1_Click", "logging");
            // This is the same folder logic as the scoreboard browse, applied to the subbar image
            // box.
            openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\images";
            openFileDialogImages.Filter = "Image files (.png)|*.png";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(textBoxSubbarImage.Text);
            if (openFileDialogImages.FileName != "")
                openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + textBoxSubbarImage.Text.Replace(openFileDialogImages.FileName, "");
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                textBoxSubbarImage.Text = GetWithoutMe(openFileDialogImages.FileName, "images");
            }

        }

        private void checkBoxcolImg_CheckedChanged(object sender, EventArgs e)
        {
            // Turning on image coloring needs both coloring box paths. If either is empty the box
            // is unchecked again, which raises this handler a second time, but it passes because
            // Checked is then false.
            if ((textBoxColoringPath.Text == "" || textBoxColoringPath.Text == null || textBoxColoringPath2.Text == "" || textBoxColoringPath2.Text == null) && checkBoxcolImg.Checked)
            {
                MessageBox.Show("Can't colorize box if you don't add a box image.", "Warning");
                checkBoxcolImg.Checked = false;
            }
        }

        private void checkBoxAutoComplete_CheckedChanged(object sender, EventArgs e)
        {
            // Auto completion is allowed only once a database path is set. Unchecking here
            // re-enters the handler without showing the message again.
            if ((textBoxDatabase.Text == "" || textBoxDatabase.Text == null) && checkBoxAutoComplete.Checked)
            {
                MessageBox.Show("Can't use auto completion if you don't add a database.", "Warning");
                checkBoxAutoComplete.Checked = false;
            }
        }

        private void checkBoxAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Auto update needs both a database path and a source text. An empty field reverts the
            // check in the same self-settling way.
            if ((textBoxDatabase.Text == "" || textBoxDatabase.Text == null || textBoxAutoUpdate.Text == "" || textBoxAutoUpdate.Text == null) && checkBoxAutoUpdate.Checked)
            {
                MessageBox.Show("Can't use auto update if you don't add a valid url and database.", "Warning");
                checkBoxAutoUpdate.Checked = false;
            }
        }

        private void textBoxInt_TextChanged(object sender, EventArgs e)
        {
            // This handler is shared by any text box that must hold an integer, so the sender
            // tells which box to check.
            TextBox help = (TextBox)sender;
            int result;
            // int.TryParse with default settings accepts a sign and surrounding spaces, so "-5"
            // passes and "5a" does not.
            if (help.Text == "" || help.Text == null || !int.TryParse(help.Text, out result))
            {
                MessageBox.Show("This text field has to contain integers.", "Warning");
                // Writing "0" raises TextChanged again, but "0" parses, so the reset does not
                // loop. Clearing the box also triggers the message.
                help.Text = "0";
            }
        }

        private void textBoxRes_TextChanged(object sender, EventArgs e)
        {
            TextBox help = (TextBox)sender;
            int result = 0;
            // This check is stricter than the plain integer check: "0" or "-5" parse but fail
            // because result <= 0.
            if (help.Text == "" || help.Text == null || !int.TryParse(help.Text, out result) || result <= 0)
            {
                MessageBox.Show("This text field has to contain integers larger 0.", "Warning");
                // "1" is the smallest value accepted, and setting it re-enters the handler once
                // without showing the message again.
                help.Text = "1";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            //database browsing
            Helper.Logging.Log("Database changing.", "formSettings::button3_Click", "logging");
            // This reuses the image dialog but swaps in the database folder and an .sqlite filter.
            // Unlike the image browsers, it does not rebuild the start folder from the stored
            // path.
            openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\database";
            openFileDialogImages.Filter = "Database files (.sqlite)|*.sqlite";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(textBoxDatabase.Text);
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                // The chosen file goes through GetWithoutMe with "database", matching the "images"
                // call used for pictures.
                textBoxDatabase.Text = GetWithoutMe(openFileDialogImages.FileName, "database");
            }
        }

        private void checkBoxColorizeImge_CheckedChanged(object sender, EventArgs e)
        {
            // Colorizing the score boxes needs both score box images. Otherwise the check is
            // undone with the same self-settling pattern.
            if ((textBoxColoringBoxScores1.Text == "" || textBoxColoringBoxScores1.Text == null || textBoxColoringBoxScores2.Text == "" || textBoxColoringBoxScores2.Text == null) && checkBoxColorizeImge.Checked)
            {
                MessageBox.Show("Can't colorize box if you don't add a box image.", "Warning");
                checkBoxColorizeImge.Checked = false;
            }
        }

        private void checkBoxColorizeSubbar_CheckedChanged(object sender, EventArgs e)
        {
            // Subbar colorizing is undone unless both subbar color box paths are set.
            if ((textBoxSubbarColorBox.Text == "" || textBoxSubbarColorBox.Text == null || textBoxSubbarColorBox2.Text == "" || textBoxSubbarColorBox2.Text == null) && checkBoxColorizeSubbar.Checked)
            {
                MessageBox.Show("Can't colorize box if you don't add a box image.", "Warning");
                checkBoxColorizeSubbar.Checked = false;
            }
        }

        private void checkBoxSolo_CheckedChanged(object sender, EventArgs e)
        {
            // Showing scores separately needs both featured score background paths, so an empty
            // one reverts the check.
            if ((textBoxScoresFeaturedPath.Text == "" || textBoxScoresFeaturedPath.Text == null || textBoxScoresFeaturedPath2.Text == "" || textBoxScoresFeaturedPath2.Text == null) && checkBoxSolo.Checked)
            {
                MessageBox.Show("Can't display the scores separately if you don't add a background image.", "Warning");
                checkBoxSolo.Checked = false;
            }
        }

        private void buttonScoreColor_Click(object sender, EventArgs e)
        {
            //the same as subbar
            Helper.Logging.Log("Score color changing.", "formSettings::buttonScoreColor_Click", "logging");
            if (!string.IsNullOrEmpty(textBoxScoreColor.Text))
            {
                // This is the same flow as the name color: it starts from the stored R-G-B text
                // and writes the pick back with its preview panel.
                colorDialog1.Color = GlobalHelper.get_color(textBoxScoreColor.Text);
            }
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxScoreColor.Text = colorDialog1.Color.R + "-" + colorDialog1.Color.G + "-" + colorDialog1.Color.B;
                panelScoreColor.BackColor = colorDialog1.Color;
            }
        }

        private void buttonScoreFontBrowse_Click(object sender, EventArgs e)
        {
            //the same as subbar
            Helper.Logging.Log("Score font changing.", "formSettings::buttonScoreFontBrowse_Click", "logging");
            if (!string.IsNullOrEmpty(textBoxScoreFont.Text))
            {
                // The score font is loaded into and saved from fontDialog1 through cvt, the same
                // way as the name and subbar fonts.
                fontDialog1.Font = cvt.ConvertFromString(textBoxScoreFont.Text) as Font;
            }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxScoreFont.Text = cvt.ConvertToString(fontDialog1.Font);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //the same as subbar
            Helper.Logging.Log("Coloring box 1 loading", "formSettings::button2_Click", "logging");
            // This applies the image browse logic to the first coloring box path, one of the two
            // that checkBoxcolImg_CheckedChanged requires.
            openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\images";
            openFileDialogImages.Filter = "Image files (.png)|*.png";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(textBoxColoringPath.Text);
            if (openFileDialogImages.FileName != "")
                openFileDialogImages.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + textBoxColoringPath.Text.Replace(openFileDialogImages.FileName, "");
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                textBoxColoringPath.Text = GetWithoutMe(openFileDialogImages.FileName, "images");
            }
        }
    }
}
