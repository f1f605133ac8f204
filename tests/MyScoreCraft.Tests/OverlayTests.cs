/*
 * Checks how MainScreen draws and shows its overlays under the default layout copied by Workspace.
 * Players starts the window and fills in names, a race and colours. Tests then either call
 * drawScoreboard or drawSubbar and sample pixels, or press buttons and read the AlphaForm fields
 * scoreboardForm, subbarForm, score1Form and score2Form. Layout options are changed with
 * ws.SetLayout before Players, and the tests that change them start a new main window after each
 * change. Where text or tinting is involved, pixels are judged with loose tests rather than exact
 * values.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyScoreCraft;
using Xunit;
using static MyScoreCraft.Tests.Ui;

namespace MyScoreCraft.Tests
{
    public class OverlayTests
    {
        /// <summary>
        /// Colour index 0 is red and 1 is blue; race index 1 gives player 2 the second race, which
        /// the pixel checks sample at x 361-370.
        /// </summary>
        static MainScreen Players(Workspace ws)
        {
            var main = ws.Main();
            Get<TextBox>(main, "textBoxName1").Text = "Alpha";
            Get<TextBox>(main, "textBoxName2").Text = "Bravo";
            Get<ComboBox>(main, "comboBoxRace2").SelectedIndex = 1;
            Get<ComboBox>(main, "comboBoxColor1").SelectedIndex = 0; // red
            Get<ComboBox>(main, "comboBoxColor2").SelectedIndex = 1; // blue
            return main;
        }

        /// <summary>
        /// Reddish and Bluish need the main channel to be more than twice each other one. Bright
        /// looks for any pixel with red and blue above 200 in the half-open box [x0, x1) × [y0,
        /// y1), the test used to find the light text.
        /// </summary>
        static bool Reddish(Color c) => c.R > 2 * c.B && c.R > 2 * c.G;
        static bool Bluish(Color c) => c.B > 2 * c.R && c.B > 2 * c.G;
        static bool Bright(Bitmap b, int x0, int x1, int y0, int y1) =>
            Enumerable.Range(x0, x1 - x0).Any(x => Enumerable.Range(y0, y1 - y0).Any(y => b.GetPixel(x, y).R > 200 && b.GetPixel(x, y).B > 200));

        [Fact]
        public void Scoreboard_HoldsThePlayersWhereTheLayoutSays()
        {
            using (var ws = new Workspace())
            {
                // At the copied resolution the scoreboard is 400×60, and every sampled point below
                // lies inside it.
                Bitmap board = Players(ws).drawScoreboard();
                Assert.Equal(new Size(400, 60), board.Size);
                Assert.True(Reddish(board.GetPixel(50, 40)));   // player box 1 in colour 1 (index 1 + colour)
                Assert.True(Bluish(board.GetPixel(300, 40)));   // player box 2 in colour 2
                Assert.True(Bluish(board.GetPixel(361, 13)));   // race background 2 tinted
                // Without race colouring, the race 2 image is drawn untinted and sampled as an
                // exact grey of 120.
                Assert.Equal(Color.FromArgb(120, 120, 120), board.GetPixel(370, 22)); // race 2 image
                // Light pixels between x 120 and 164, but none from 166 to 176, show that name 1
                // ends short of x 166. Name 2 is found from x 236 onwards.
                Assert.True(Bright(board, 120, 165, 20, 35));   // name 1 floats right of its x
                Assert.False(Bright(board, 166, 177, 20, 35));
                Assert.True(Bright(board, 236, 280, 20, 35));   // name 2 floats left of its x
                Assert.True(Bright(board, 182, 196, 20, 38));   // score 1
            }
        }

        [Fact]
        public void ColouredRaces_UseTheColoursBlockOfTheCache()
        {
            using (var ws = new Workspace())
            {
                ws.SetLayout("settings/coloring/colorize-race", "true");
                Bitmap board = Players(ws).drawScoreboard();
                // With colorize-race on, the same two race pixels come out coloured instead of
                // grey: (0, 0, 120) for blue player 2 and (200, 0, 0) for red player 1.
                Assert.Equal(Color.FromArgb(0, 0, 120), board.GetPixel(370, 22)); // (1 + blue) * racenum + race 2
                Assert.Equal(Color.FromArgb(200, 0, 0), board.GetPixel(14, 22));   // (1 + red) * racenum + race 1
            }
        }

        /// <summary>
        /// Each of the animation styles 0 to 4 runs with a 200 ms in and out time, and Pump(700)
        /// gives each run more than three times that. The end position (760, 0) matches the
        /// scoreboard start X of 760 seen in the layout fields of SettingsTests. Any "[error]" or
        /// "[fatal]" line in debug.txt fails the test.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void ShowAndHide_RunEachAnimationToItsEnd(int style)
        {
            using (var ws = new Workspace())
            {
                ws.SetLayout("settings/animations/scoreboard/ani", style.ToString());
                ws.SetLayout("settings/animations/scoreboard/in", "200");
                ws.SetLayout("settings/animations/scoreboard/out", "200");
                var main = Players(ws);
                var form = Get<AlphaForm>(main, "scoreboardForm");
                // Press raises OnClick directly, so the button works although the main window is
                // never shown.
                Press(Get<Button>(main, "buttonScoreboard"));
                Pump(700);
                Assert.True(form.Visible);
                Assert.Equal(new Point(760, 0), form.Location);
                Press(Get<Button>(main, "buttonScoreboard"));
                Pump(700);
                Assert.False(form.Visible);
                Assert.DoesNotContain("[error]", ws.Log);
                Assert.DoesNotContain("[fatal]", ws.Log);
            }
        }

        [Fact]
        public void ShownOverlays_AreRedrawnAtOnce_AndScoresGoUpAndDown()
        {
            using (var ws = new Workspace())
            {
                var main = Players(ws);
                Press(Get<Button>(main, "buttonScoreboard"));
                Press(Get<Button>(main, "buttonSubbar"));
                var board = Get<AlphaForm>(main, "scoreboardForm");
                var subbar = Get<AlphaForm>(main, "subbarForm");
                // There is no subbar text yet, so the centre of the subbar bitmap has no light
                // pixels.
                Assert.False(Bright(subbar.bg, 150, 250, 4, 20));

                Get<TextBox>(main, "textBoxSubbar").Text = "Grand Final";
                // Setting the text is enough for a new subbar bitmap with light text, with no Pump
                // in between.
                Assert.True(Bright(subbar.bg, 150, 250, 4, 20));

                var score1 = Get<NumericUpDown>(main, "numericUpDownScore1");
                score1.UpButton();
                Assert.Equal(1, score1.Value);
                // The bitmap after the up is kept. After the down a new bitmap replaces it, and at
                // (187, 27), inside the score 1 area checked at x 182-195, the "1" and the "0"
                // give different pixels.
                Bitmap one = board.bg;
                score1.DownButton();
                Assert.Equal(0, score1.Value);
                Assert.NotSame(one, board.bg);
                Assert.NotEqual(one.GetPixel(187, 27), board.bg.GetPixel(187, 27));
            }
        }

        [Fact]
        public void Invert_SwapsAsTheLayoutSays()
        {
            using (var ws = new Workspace())
            {
                // Each tuple holds an invert mode and whether it swaps names (with scores),
                // colours and races. Mode 0 swaps all of them, mode 1 only colours, and mode 2
                // only names and scores.
                foreach (var (mode, names, colours, races) in new[] { (0, true, true, true), (1, false, true, false), (2, true, false, false) })
                {
                    ws.SetLayout("settings/featured/invert", mode.ToString());
                    var main = Players(ws);
                    // Score 2 stays 0, so a swap of scores turns score 1 from 3 into 0.
                    Get<NumericUpDown>(main, "numericUpDownScore1").Value = 3;
                    Press(Get<Button>(main, "buttonInvert"));
                    Assert.Equal(names ? "Bravo" : "Alpha", Get<TextBox>(main, "textBoxName1").Text);
                    Assert.Equal(names ? 0 : 3, Get<NumericUpDown>(main, "numericUpDownScore1").Value);
                    Assert.Equal(colours ? 1 : 0, Get<ComboBox>(main, "comboBoxColor1").SelectedIndex);
                    Assert.Equal(races ? 1 : 0, Get<ComboBox>(main, "comboBoxRace1").SelectedIndex);
                }
            }
        }

        [Fact]
        public void MakeSolo_ShowsEachScoreOnItsOwn_WithTheScoreboardOrTheSubbar()
        {
            using (var ws = new Workspace())
            {
                // With solo on, score 1 is no longer drawn in the scoreboard bitmap. Pressing the
                // scoreboard shows both score forms: solo1 sits at the scoreboard start (760, 0)
                // moved by (150, 62) and is 30×30.
                ws.SetLayout("settings/scoreoverlay/score-overlay/solo", "true");
                var main = Players(ws);
                Assert.False(Bright(main.drawScoreboard(), 182, 196, 20, 38));
                Press(Get<Button>(main, "buttonScoreboard"));
                var solo1 = Get<AlphaForm>(main, "score1Form");
                Assert.True(solo1.Visible && Get<AlphaForm>(main, "score2Form").Visible);
                Assert.Equal(new Point(760 + 150, 0 + 62), solo1.Location);
                Assert.Equal(new Size(30, 30), solo1.bg.Size);

                // With pack also on, the solo scores stay hidden with the scoreboard and appear
                // with the subbar instead.
                ws.SetLayout("settings/scoreoverlay/score-overlay/pack", "true");
                main = Players(ws);
                Press(Get<Button>(main, "buttonScoreboard"));
                Assert.False(Get<AlphaForm>(main, "score1Form").Visible);
                Press(Get<Button>(main, "buttonSubbar"));
                Assert.True(Get<AlphaForm>(main, "score1Form").Visible);
            }
        }

        [Fact]
        public void PackWithScoreboard_ShowsTheSubbarAlongAndOwnsIt()
        {
            using (var ws = new Workspace())
            {
                // With subbar pack on, the subbar form becomes the owner of the scoreboard form
                // and is shown and hidden with each press of the scoreboard button.
                ws.SetLayout("settings/scoreoverlay/subbar/pack", "true");
                var main = Players(ws);
                var board = Get<AlphaForm>(main, "scoreboardForm");
                Assert.Same(Get<AlphaForm>(main, "subbarForm"), board.Owner);
                Press(Get<Button>(main, "buttonScoreboard"));
                Assert.True(Get<AlphaForm>(main, "subbarForm").Visible);
                Press(Get<Button>(main, "buttonScoreboard"));
                Assert.False(Get<AlphaForm>(main, "subbarForm").Visible);
            }
        }

        [Fact]
        public void Movable_LetsTheOverlaysBeDragged()
        {
            using (var ws = new Workspace())
            {
                var main = Players(ws);
                var board = Get<AlphaForm>(main, "scoreboardForm");
                // hitTest calls AlphaForm.WndProc directly with the Win32 hit-test message 0x84.
                // Message is a struct passed by ref, so Result is read back from the args array. 2
                // is the Win32 caption code that lets the window be dragged by its body, and it is
                // returned only once movableScoreboard is ticked.
                Func<IntPtr> hitTest = () =>
                {
                    var m = Message.Create(board.Handle, 0x84, IntPtr.Zero, IntPtr.Zero);
                    object[] args = { m };
                    typeof(AlphaForm).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(board, args);
                    return ((Message)args[0]).Result;
                };
                Assert.NotEqual((IntPtr)2, hitTest());
                main.movableScoreboard.Checked = true;
                Assert.Equal((IntPtr)2, hitTest());
            }
        }

        [Fact]
        public void OtherScreenResolution_ScalesPicturesAndPlaces()
        {
            using (var ws = new Workspace())
            {
                // Halving these values against the copied settings halves the scoreboard from
                // 400×60 to 200×30. The subbar comes out at 200×12, with its form placed at (380,
                // 30).
                var doc = new System.Xml.XmlDocument();
                doc.Load("general.xml");
                doc.SelectSingleNode("general/resolution[@id='x']").InnerText = "960";
                doc.SelectSingleNode("general/resolution[@id='y']").InnerText = "540";
                doc.Save("general.xml");
                var main = Players(ws);
                Assert.Equal(new Size(200, 30), main.drawScoreboard().Size);
                Assert.Equal(new Size(200, 12), main.drawSubbar().Size);
                Assert.Equal(new Point(380, 30), Get<AlphaForm>(main, "subbarForm").Location);
            }
        }
    }
}
