/*
 * Tests the global hotkeys and the module overlays of the main window. Each test builds a fresh
 * Workspace and, where needed, edits general.xml or a layout file with XmlDocument. It then starts
 * MainScreen through ws.Main() and drives it by sending window messages to the handle of its
 * private HotkeyWindow, reading results back through Ui.Get. The settings files are changed after
 * the Workspace exists and before ws.Main(), because the Workspace constructor sets the working
 * folder that the relative paths "general.xml" and "configs/..." resolve against.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Hotkeys;
using MyScoreCraft;
using Xunit;
using static MyScoreCraft.Tests.Ui;

namespace MyScoreCraft.Tests
{
    public class HotkeyModuleTests
    {
        /// <summary>Sends a window message through the windowing system, as Windows would deliver it.</summary>
        static void Send(IntPtr hwnd, int msg, int wparam)
        {
            // Msg and XplatUI are internal types of the System.Windows.Forms assembly, so they are
            // looked up by name. Enum.ToObject turns the plain int into a Msg value, since Invoke
            // needs an argument of the exact type named in the parameter array that picks this
            // SendMessage overload.
            Assembly swf = typeof(Form).Assembly;
            Type msgType = swf.GetType("System.Windows.Forms.Msg");
            swf.GetType("System.Windows.Forms.XplatUI")
               .GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null,
                          new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null)
               .Invoke(null, new object[] { hwnd, Enum.ToObject(msgType, msg), (IntPtr)wparam, IntPtr.Zero });
        }

        /// <summary>
        /// Writes a key index into key id 2 of the given hotkey row of general.xml in the working
        /// folder. The tests call it before ws.Main() so that the start reads the changed row; -1
        /// stands for a row without a key.
        /// </summary>
        static void SetHotkeyRow(int row, int key)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load("general.xml");
            doc.SelectSingleNode("general/hotkeys/hotkey[@id='" + row + "']/key[@id='2']").InnerText = key.ToString();
            doc.Save("general.xml");
        }

        [Fact]
        public void Start_RegistersTheEightHotkeysOfTheSettings_AndNoRowWithoutAKey()
        {
            using (var ws = new Workspace())
            {
                SetHotkeyRow(7, -1);
                var main = ws.Main();
                // A second HotkeyWindow probes which combinations are taken: Register returns
                // false for each combination the started main window already holds, and true once
                // a combination is free.
                using (var probe = new HotkeyWindow())
                {
                    // the stand-in refuses a combination that a window already holds
                    Assert.False(probe.Register(1, Hotkeys.ModifierKeys.Control, Keys.F1));
                    Assert.False(probe.Register(2, Hotkeys.ModifierKeys.Control, Keys.F2));
                    Assert.False(probe.Register(3, Hotkeys.ModifierKeys.Control, Keys.D1));
                    Assert.False(probe.Register(4, Hotkeys.ModifierKeys.Control, Keys.D2));
                    Assert.False(probe.Register(5, Hotkeys.ModifierKeys.Control | Hotkeys.ModifierKeys.Shift, Keys.D1));
                    Assert.False(probe.Register(6, Hotkeys.ModifierKeys.Control | Hotkeys.ModifierKeys.Shift, Keys.D2));
                    Assert.False(probe.Register(7, Hotkeys.ModifierKeys.Control, Keys.F3));
                    Assert.True(probe.Register(8, Hotkeys.ModifierKeys.Control, Keys.F4)); // row 7 has no key
                }
            }
        }

        [Fact]
        public void KeyBoxIndices_MapToKeys()
        {
            // get_key maps combo box indices in four blocks: 0-9 to D0-D9, 10-19 to
            // NumPad0-NumPad9, 20-45 to A-Z and 46-57 to F1-F12. get_modifier maps 0, 1 and 2 to
            // Shift, Control and Alt, and -1 (no selection) to no modifier at all.
            Assert.Equal(Keys.D0, MainScreen.get_key(0));
            Assert.Equal(Keys.D9, MainScreen.get_key(9));
            Assert.Equal(Keys.NumPad0, MainScreen.get_key(10));
            Assert.Equal(Keys.NumPad9, MainScreen.get_key(19));
            Assert.Equal(Keys.A, MainScreen.get_key(20));
            Assert.Equal(Keys.Z, MainScreen.get_key(45));
            Assert.Equal(Keys.F1, MainScreen.get_key(46));
            Assert.Equal(Keys.F12, MainScreen.get_key(57));
            Assert.Equal(Hotkeys.ModifierKeys.Shift, MainScreen.get_modifier(0));
            Assert.Equal(Hotkeys.ModifierKeys.Control, MainScreen.get_modifier(1));
            Assert.Equal(Hotkeys.ModifierKeys.Alt, MainScreen.get_modifier(2));
            Assert.Equal((Hotkeys.ModifierKeys)0, MainScreen.get_modifier(-1));
        }

        [Fact]
        public void WmHotkey_RunsEachOfTheEightActions()
        {
            using (var ws = new Workspace())
            {
                // Invert mode 2 swaps names and scores but not colours or races (see
                // OverlayTests.Invert_SwapsAsTheLayoutSays), so the last hotkey can be checked
                // through the second name and score.
                ws.SetLayout("settings/featured/invert", "2");
                var main = ws.Main();
                // The wparam of the hotkey message 0x0312 carries the hotkey id, and ids 0 to 7
                // pick the eight actions.
                IntPtr hotkeys = Get<HotkeyWindow>(main, "hotkeys").Handle;
                var score1 = Get<NumericUpDown>(main, "numericUpDownScore1");
                var score2 = Get<NumericUpDown>(main, "numericUpDownScore2");
                Get<TextBox>(main, "textBoxName1").Text = "Alpha";

                Send(hotkeys, 0x0312, 0);
                Assert.True(Get<AlphaForm>(main, "scoreboardForm").Visible);
                Send(hotkeys, 0x0312, 1);
                Assert.True(main.movableScoreboard.Checked);
                // Ids 2 and 3 add a point to score 1 and score 2. Two presses of 2 and one of 3
                // give {2, 1}, and one press each of 4 and 5 takes a point off each, leaving {1,
                // 0}.
                Send(hotkeys, 0x0312, 2); Send(hotkeys, 0x0312, 2); Send(hotkeys, 0x0312, 3);
                Assert.Equal(new decimal[] { 2, 1 }, new[] { score1.Value, score2.Value });
                Send(hotkeys, 0x0312, 4); Send(hotkeys, 0x0312, 5);
                Assert.Equal(new decimal[] { 1, 0 }, new[] { score1.Value, score2.Value });
                Send(hotkeys, 0x0312, 6);
                Assert.True(Get<AlphaForm>(main, "subbarForm").Visible);
                // Id 7 inverts: with mode 2 the name "Alpha" and score 1 move to player 2, so
                // score2 becomes 1.
                Send(hotkeys, 0x0312, 7);
                Assert.Equal("Alpha", Get<TextBox>(main, "textBoxName2").Text);
                Assert.Equal(1, score2.Value);
            }
        }

        [Fact]
        public void TickedModule_IsAnOverlayThatItsKeyToggles_AndKeepsWhereItIsDragged()
        {
            using (var ws = new Workspace())
            {
                var main = ws.Main();
                var settings = new formSettings();
                settings.Show();
                // Ticking the first module and saving creates exactly one overlay in the
                // moduleForms list; the later read of modules/sponsor.xml shows that this item is
                // the sponsor module.
                Get<CheckedListBox>(settings, "checkedListBoxModules").SetItemChecked(0, true);
                Click(settings, "buttonSaveAll");

                var forms = Get<List<AlphaForm>>(main, "moduleForms");
                AlphaForm module = Assert.Single(forms);
                Assert.Equal(new Point(20, 20), module.Location);
                // The module's hotkey uses id 100, apart from the ids 0 to 7 of the fixed actions;
                // each message toggles the overlay.
                Send(Get<HotkeyWindow>(main, "hotkeys").Handle, 0x0312, 100);
                Assert.True(module.Visible);
                Assert.Equal(new Size(160, 40), module.bg.Size);
                Send(Get<HotkeyWindow>(main, "hotkeys").Handle, 0x0312, 100);
                // The hide is checked only after 100 ms of pumped messages, while the show was
                // checked at once.
                Pump(100);
                Assert.False(module.Visible);

                module.Location = new Point(300, 200);
                Send(module.Handle, 0x0232, 0); // WM_EXITSIZEMOVE: the drag ends
                // A fresh ModuleSettings reads the file back from disk, so the check proves the
                // new position was written there, not only kept in memory.
                var saved = new ModuleSettings("modules/sponsor.xml");
                Assert.Equal(300, saved.get_general().posX);
                Assert.Equal(200, saved.get_general().posY);
            }
        }

        [Fact]
        public void MissingModuleFile_GivesItsMessageAndNoOverlay()
        {
            using (var ws = new Workspace())
            {
                // The modules node is emptied and given one load entry "gone" that names no file
                // under modules. Starting then raises one message box captioned "File Error",
                // which Answer closes and records, and the main window still comes up with no
                // module overlays.
                ws.SetLayout("settings/modules", "");
                var doc = new System.Xml.XmlDocument();
                doc.Load("configs/default.xml");
                var load = doc.CreateElement("load");
                load.InnerText = "gone";
                doc.SelectSingleNode("settings/modules").AppendChild(load);
                doc.Save("configs/default.xml");
                MainScreen main = null;
                // main is set inside the lambda because Answer returns only the captions it saw.
                Assert.Equal(new[] { "File Error" }, Answer(() => main = ws.Main()));
                Assert.Empty(Get<List<AlphaForm>>(main, "moduleForms"));
            }
        }
    }
}
