/*
 * Covers loading and saving of general.xml and of the layout files in configs, through
 * GeneralSettings, LayoutSettings and formSettings. OpenSettings starts a main window first and
 * then shows formSettings, and saving updates that running window, reached through Program.main.
 * Message boxes are answered and their captions collected by Ui.Answer, and the file dialog of
 * Save As is given a full path. Every file is read and written relative to the Workspace folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyScoreCraft;
using Xunit;
using static MyScoreCraft.Tests.Ui;

namespace MyScoreCraft.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// ws.Main() sets Program.main, which the save test later reads back; the 100 ms pump lets
        /// the shown settings form handle its pending messages.
        /// </summary>
        static formSettings OpenSettings(Workspace ws)
        {
            ws.Main();
            var settings = new formSettings();
            settings.Show();
            Pump(100);
            return settings;
        }

        [Fact]
        public void Start_LoadsTheDefaultLayoutAndReopensWhereItWasClosed()
        {
            using (var ws = new Workspace())
            {
                // a general configuration that lacks a node stops the start instead of running half loaded
                string general = File.ReadAllText("general.xml");
                // Dropping the x position node makes loadConfig throw ApplicationException. The
                // original text is written back before the main window starts.
                File.WriteAllText("general.xml", general.Replace("<position id=\"x\">100</position>", ""));
                Assert.Throws<ApplicationException>(() => GeneralSettings.loadConfig());
                File.WriteAllText("general.xml", general);

                var main = ws.Main();
                // The default layout gives two race names and eleven colours, and debug.txt
                // records the cache build.
                Assert.Equal("default", MainScreen.loadedLayout);
                Assert.Equal(new object[] { "Race 1", "Race 2" }, Get<ComboBox>(main, "comboBoxRace1").Items.Cast<object>());
                Assert.Equal(11, Get<ComboBox>(main, "comboBoxColor2").Items.Count);
                Assert.Contains("Cache built in", ws.Log);
                Assert.Equal(new System.Drawing.Point(226, 12), Get<ComboBox>(main, "comboBoxRace1").Location);

                // The window is shown, moved and closed. Closing writes its position into
                // general.xml, and a fresh loadConfig returns it as 321, 123.
                main.Show();
                main.Location = new System.Drawing.Point(321, 123);
                main.Close();
                GeneralSettings.loadConfig();
                Assert.Equal(new[] { 321, 123 }, GeneralSettings.get_position());
            }
        }

        [Fact]
        public void ChoosingALayout_FillsItsFields()
        {
            using (var ws = new Workspace())
            {
                // other.xml copies default.xml and then gets its own score font. default.xml gains
                // a load entry for sponsor by plain text replacement, so only the default layout
                // has a ticked module.
                File.Copy("configs/default.xml", "configs/other.xml");
                ws.SetLayout("settings/scoreoverlay/score-overlay/font", "Courier New, 20pt", "other");
                File.WriteAllText("configs/default.xml", File.ReadAllText("configs/default.xml").Replace("<modules>", "<modules><load>sponsor</load>"));
                var settings = OpenSettings(ws);
                var modules = Get<CheckedListBox>(settings, "checkedListBoxModules");
                Assert.Equal(new[] { "sponsor" }, modules.CheckedItems.Cast<string>());
                Assert.Equal("Arial, 12pt, style=Bold", Get<TextBox>(settings, "textBoxScoreFont").Text);
                Assert.Equal(2, Get<ListView>(settings, "listViewRaces").Items.Count);

                // Picking "other" refills the fields from other.xml: the font changes, the start X
                // stays 760 as in default, and no module stays ticked.
                Get<ComboBox>(settings, "comboBoxLayout").SelectedItem = "other";
                Assert.Equal("Courier New, 20pt", Get<TextBox>(settings, "textBoxScoreFont").Text);
                Assert.Equal("760", Get<TextBox>(settings, "textBoxScoreStartX").Text);
                Assert.Empty(modules.CheckedItems);
            }
        }

        [Fact]
        public void Save_WritesTheLayoutAndTheDefaultLayout()
        {
            using (var ws = new Workspace())
            {
                File.Copy("configs/default.xml", "configs/other.xml");
                var settings = OpenSettings(ws);
                // The font and a third race from the race text boxes go into the layout being
                // edited, configs/default.xml. comboBoxDefault sets defXML in general.xml, and the
                // running main window's race list grows to three.
                Get<TextBox>(settings, "textBoxScoreFont").Text = "Courier New, 20pt";
                Get<TextBox>(settings, "textBoxRaceImage").Text = "images/race1.png";
                Get<TextBox>(settings, "textBoxRaceText").Text = "Race 3";
                Click(settings, "buttonRaceAdd");
                Get<ComboBox>(settings, "comboBoxDefault").SelectedItem = "other";
                Click(settings, "buttonSaveAll");

                var layout = new LayoutSettings("configs/default.xml");
                layout.loadConfig();
                Assert.Equal("Courier New, 20pt", layout.get_scoreboard_score().scoreFont);
                Assert.Equal(new[] { "Race 1", "Race 2", "Race 3" }, layout.get_race_description());
                Assert.Equal(3, layout.get_racenum());
                GeneralSettings.loadConfig();
                Assert.Equal("other", GeneralSettings.get_general().defXML);
                Assert.Equal(3, Get<ComboBox>(Program.main, "comboBoxRace1").Items.Count);
            }
        }

        [Fact]
        public void SaveAs_WritesANewLayout()
        {
            using (var ws = new Workspace())
            {
                var settings = OpenSettings(ws);
                // Answer types the full path into the file dialog and clicks its Open or Save
                // button. Afterwards the new file is the loaded layout and is picked in the layout
                // box.
                Answer(() => Click(settings, "buttonSaveLayoutAs"), Path.Combine(ws.Dir, "configs", "copy.xml"));
                Assert.True(File.Exists("configs/copy.xml"));
                Assert.Equal("copy", MainScreen.loadedLayout);
                Assert.Equal("copy", Get<ComboBox>(settings, "comboBoxLayout").SelectedItem);
            }
        }

        [Fact]
        public void PickedFiles_AreCopiedIntoTheirFolder_OrKeptWhole()
        {
            using (var ws = new Workspace())
            {
                var settings = OpenSettings(ws);
                // The picture lies outside the workspace. With a folder, GetWithoutMe copies it
                // into images and returns the relative path; without one it returns the path
                // unchanged and opens no message box.
                string outside = Path.Combine(Path.GetTempPath(), "msc-" + Guid.NewGuid().ToString("N") + ".png");
                File.Copy("images/race1.png", outside);
                try
                {
                    Assert.Equal(Path.Combine("images", Path.GetFileName(outside)), settings.GetWithoutMe(outside, "images"));
                    Assert.True(File.Exists(Path.Combine("images", Path.GetFileName(outside))));
                    string kept = null;
                    Assert.Empty(Answer(() => kept = settings.GetWithoutMe(outside)));
                    Assert.Equal(outside, kept);
                }
                finally { File.Delete(outside); }
            }
        }

        [Fact]
        public void NumberFields_RefuseBadTextWithAMessage()
        {
            using (var ws = new Workspace())
            {
                var settings = OpenSettings(ws);
                var score = Get<TextBox>(settings, "textBoxScore1PosX");
                var gamma = Get<TextBox>(settings, "textBoxGammaR");
                var res = Get<TextBox>(settings, "textBoxSresx");
                // Each refused entry shows a "Warning" and puts back a fallback: "x" in a position
                // gives "0", "abc" in a gamma gives "1", a resolution of 0 gives "1" and an empty
                // fade-in gives "0". A decimal gamma such as 1.5 is accepted without a message.
                Assert.Equal(new[] { "Warning" }, Answer(() => score.Text = "x"));
                Assert.Equal("0", score.Text);
                Assert.Empty(Answer(() => gamma.Text = "1.5"));
                Assert.Equal(new[] { "Warning" }, Answer(() => gamma.Text = "abc"));
                Assert.Equal("1", gamma.Text);
                Assert.Equal(new[] { "Warning" }, Answer(() => res.Text = "0"));
                Assert.Equal("1", res.Text);
                var fadeIn = Get<TextBox>(settings, "textBoxInScore");
                Assert.Equal(new[] { "Warning" }, Answer(() => fadeIn.Text = ""));
                Assert.Equal("0", fadeIn.Text);
            }
        }

        [Fact]
        public void CheckBoxes_RefuseToBeTickedWithoutTheirFiles()
        {
            using (var ws = new Workspace())
            {
                var settings = OpenSettings(ws);
                // Solo needs the second featured score path, and autocomplete needs a database
                // path. With the path cleared, ticking the box shows a "Warning" and leaves it
                // unticked.
                Get<TextBox>(settings, "textBoxScoresFeaturedPath2").Text = "";
                var solo = Get<CheckBox>(settings, "checkBoxSolo");
                Assert.Equal(new[] { "Warning" }, Answer(() => solo.Checked = true));
                Assert.False(solo.Checked);
                Get<TextBox>(settings, "textBoxDatabase").Text = "";
                var completion = Get<CheckBox>(settings, "checkBoxAutoComplete");
                Assert.Equal(new[] { "Warning" }, Answer(() => completion.Checked = true));
                Assert.False(completion.Checked);
            }
        }
    }
}
