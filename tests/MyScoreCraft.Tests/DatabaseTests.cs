/*
 * xUnit tests of the player database. DatabaseCreator and createDB_Click must build the player
 * table from id,name,race text and skip names of -1. A MainScreen start must fill name completion
 * and race selection from the table, update it from its source only when due, and leave the table
 * and its date as they were when the source fails. update_due is checked on its own, and the tests
 * work inside a Workspace with paths relative to the working folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyScoreCraft;
using Xunit;
using static MyScoreCraft.Tests.Ui;

namespace MyScoreCraft.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Reads every row of player back as name to race, converting the race to long whatever
        /// type SQLite returns.
        /// </summary>
        static Dictionary<string, long> Players(string file)
        {
            var players = new Dictionary<string, long>();
            using (var sql = new SQLiteConnection("Data Source=" + file))
            {
                sql.Open();
                var command = new SQLiteCommand(sql) { CommandText = "SELECT name, race FROM player" };
                using (var reader = command.ExecuteReader())
                    while (reader.Read()) players[reader.GetString(0)] = Convert.ToInt64(reader.GetValue(1));
            }
            return players;
        }

        /// <summary>Runs DatabaseCreator in the working folder, as `mono DatabaseCreator.exe`.</summary>
        static string RunDatabaseCreator(string dbtxt, out string printed)
        {
            // The program's input db.txt is written in the working folder. Standard input is an
            // empty reader so any read returns at once instead of waiting, and only Out is
            // restored afterwards.
            File.WriteAllText("db.txt", dbtxt);
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            Console.SetOut(output);
            Console.SetIn(new StringReader(""));
            // The entry point is invoked with an empty argument array, as from a command line with
            // no arguments.
            try { Assembly.Load("DatabaseCreator").EntryPoint.Invoke(null, new object[] { new string[0] }); }
            finally { Console.SetOut(oldOut); }
            GC.Collect(); // as at the end of its own process: its undisposed command lets go of the file
            GC.WaitForPendingFinalizers();
            printed = output.ToString();
            // Single throws unless exactly one .sqlite file exists, so each workspace can take
            // only one creator run.
            return Directory.GetFiles(".", "*.sqlite").Single();
        }

        static void UseDatabase(Workspace ws, string file, string source, bool update, string date)
        {
            // Points the layout's database settings at a file and a source, with completion always
            // on, so the next MainScreen start reads them.
            ws.SetLayout("settings/database/file", file);
            ws.SetLayout("settings/database/source", source);
            ws.SetLayout("settings/database/update", update ? "true" : "false");
            ws.SetLayout("settings/database/completion", "true");
            ws.SetLayout("settings/database/date", date);
        }

        [Fact]
        public void DatabaseCreator_WritesThePlayersOfDbTxt()
        {
            using (var ws = new Workspace())
            {
                // Row 2 has the name -1, so only Alpha and Gamma reach the table.
                string file = RunDatabaseCreator("1,Alpha,0\n2,-1,1\n3,Gamma,1\n", out string printed);
                Assert.Equal(new Dictionary<string, long> { { "Alpha", 0 }, { "Gamma", 1 } }, Players(file));
                Assert.Contains("3. Gamma, 1", printed);
                Assert.DoesNotContain("2. -1", printed);
                Assert.Contains(Path.GetFileName(file), printed);
            }
        }

        [Fact]
        public void CreateDatabase_MakesAFilledDatabaseFromAFileSource()
        {
            using (var ws = new Workspace())
            {
                File.WriteAllText("players.txt", "1,Alpha,0\n2,-1,1\n3,Gamma,1\n");
                ws.Main();
                var settings = new formSettings();
                settings.Show();
                // A file URI is used as the source because fillDatabase reads it through
                // WebClient.
                Get<TextBox>(settings, "textBoxAutoUpdate").Text = new Uri(Path.Combine(ws.Dir, "players.txt")).AbsoluteUri;
                // createDB is pressed with the full path of the new file under database given as
                // the answer.
                Answer(() => Press(Get<Button>(settings, "createDB")), Path.Combine(ws.Dir, "database", "made.sqlite"));
                Assert.Equal(Path.Combine("database", "made.sqlite"), Get<TextBox>(settings, "textBoxDatabase").Text);
                Assert.Equal(new[] { "Alpha", "Gamma" }, Players("database/made.sqlite").Keys.OrderBy(n => n));
            }
        }

        [Fact]
        public void NameBoxes_CompleteFromTheDatabaseAndTakeTheRace()
        {
            using (var ws = new Workspace())
            {
                string file = RunDatabaseCreator("1,Alpha,1\n2,Bravo,7\n", out _);
                UseDatabase(ws, file, "", false, "");
                var main = ws.Main();
                var name1 = Get<TextBox>(main, "textBoxName1");
                Assert.Equal(new[] { "Alpha", "Bravo" }, name1.AutoCompleteCustomSource.Cast<string>().OrderBy(n => n));
                Assert.Same(name1.AutoCompleteCustomSource, Get<TextBox>(main, "textBoxName2").AutoCompleteCustomSource);

                // Race index 1 selects the second item of the layout's race list.
                name1.Text = "Alpha";
                Assert.Equal("Race 2", Get<ComboBox>(main, "comboBoxRace1").SelectedItem);
                name1.Text = "Bravo"; // race 7 is not in the layout's list
                Assert.Equal("Race 2", Get<ComboBox>(main, "comboBoxRace1").SelectedItem);
            }
        }

        [Fact]
        public void Start_UpdatesTheDatabaseWhenDue()
        {
            using (var ws = new Workspace())
            {
                string file = RunDatabaseCreator("1,Alpha,0\n", out _);
                File.WriteAllText("new.txt", "1,Alpha,1\n2,Delta,0\n");
                // Seven days back counts as due under the layout's interval, while the next test's
                // six days back does not. The update replaces Alpha's race through id 1 and adds
                // Delta.
                string old = DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd");
                UseDatabase(ws, file, new Uri(Path.Combine(ws.Dir, "new.txt")).AbsoluteUri, true, old);

                var main = ws.Main();
                Assert.Contains("Delta", Get<TextBox>(main, "textBoxName1").AutoCompleteCustomSource.Cast<string>());
                Assert.Equal(1, Players(file)["Alpha"]);
                var layout = new LayoutSettings("configs/default.xml");
                layout.loadConfig();
                // A successful update writes today's date back into the layout file.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), layout.get_databse().date);
            }
        }

        [Fact]
        public void Start_LeavesTheDatabaseWhenNotDueOrTheSourceFails()
        {
            using (var ws = new Workspace())
            {
                string file = RunDatabaseCreator("1,Alpha,0\n", out _);
                File.WriteAllText("new.txt", "2,Delta,0\n");
                string recent = DateTime.Today.AddDays(-6).ToString("yyyy-MM-dd");
                UseDatabase(ws, file, new Uri(Path.Combine(ws.Dir, "new.txt")).AbsoluteUri, true, recent);
                ws.Main();
                Assert.Equal(new[] { "Alpha" }, Players(file).Keys);

                // An empty date is always due, so this start tries the missing source; the failure
                // is logged, and the date stays empty.
                UseDatabase(ws, file, new Uri(Path.Combine(ws.Dir, "missing.txt")).AbsoluteUri, true, "");
                ws.Main();
                Assert.Equal(new[] { "Alpha" }, Players(file).Keys);
                Assert.Contains("[error] formSettings::fillDatabase: Couldn't read the source", ws.Log);
                var layout = new LayoutSettings("configs/default.xml");
                layout.loadConfig();
                Assert.Equal("", layout.get_databse().date);
            }
        }

        [Fact]
        public void UpdateIsDue_WhenNeverDoneOrIntervalDaysOld()
        {
            // A fixed today keeps the day differences exact: seven days back is due, six is not,
            // and interval 0 makes the same day due.
            var today = new DateTime(2026, 12, 11);
            Assert.True(MainScreen.update_due("", 7, today));
            Assert.True(MainScreen.update_due("2026-12-04", 7, today));
            Assert.False(MainScreen.update_due("2026-12-05", 7, today));
            Assert.True(MainScreen.update_due("2026-12-11", 0, today));
        }
    }
}
