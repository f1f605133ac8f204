/*
 * Handles the settings dialog's file work. browse fills a path box from an open dialog rooted in
 * the images or sounds folder next to the executable, with one click handler per box.
 * textBoxDouble_TextChanged keeps numeric fields parseable. createDB_Click creates an SQLite file
 * with a player table and can fill it, while fillDatabase downloads id,name,race lines from a
 * source URI and writes them in one transaction; MainScreen also calls it for scheduled updates.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace MyScoreCraft
{
    public partial class formSettings : Form
    {
        // "..." of an image (images/, .png) or a sound (sounds/, .wav)
        private void browse(TextBox box, string folder, string what, string where)
        {
            Helper.Logging.Log(what + " changing", "formSettings::" + where, "logging");
            // The dialog starts in the given folder next to the executable, and the filter is .png
            // for images and .wav for any other folder.
            openFileDialogImages.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), folder);
            openFileDialogImages.Filter = folder == "images" ? "Image files (.png)|*.png" : "Sound files (.wav)|*.wav";
            openFileDialogImages.FilterIndex = 1;
            openFileDialogImages.FileName = Path.GetFileName(box.Text);
            // When the box already holds a path, the dialog opens in that path's folder instead:
            // for images/sub/a.png, the file name is removed and images/sub/ is combined with the
            // executable's folder.
            if (openFileDialogImages.FileName != "")
                openFileDialogImages.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), box.Text.Replace(openFileDialogImages.FileName, ""));
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is stored through GetWithoutMe with the folder name, the same
                // way createDB_Click stores the database path.
                box.Text = GetWithoutMe(openFileDialogImages.FileName, folder);
            }
        }

        /// <summary>
        /// Each browse button passes its target box, the folder that decides the filter, and the
        /// labels used in the log line.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) { browse(textBoxColoringPath2, "images", "Coloring box 2", "button4_Click"); }
        private void button5_Click(object sender, EventArgs e) { browse(textBoxScoresFeaturedPath, "images", "Featured score image 1", "button5_Click"); }
        private void button6_Click(object sender, EventArgs e) { browse(textBoxScoresFeaturedPath2, "images", "Featured score image 2", "button6_Click"); }
        private void button7_Click(object sender, EventArgs e) { browse(textBoxColoringBoxScores2, "images", "Score coloring box 2", "button7_Click"); }
        private void button8_Click(object sender, EventArgs e) { browse(textBoxColoringBoxScores1, "images", "Score coloring box 1", "button8_Click"); }
        private void button9_Click(object sender, EventArgs e) { browse(textBoxSubbarColorBox2, "images", "Subbar coloring box 2", "button9_Click"); }
        private void button10_Click(object sender, EventArgs e) { browse(textBoxSubbarColorBox, "images", "Subbar coloring box 1", "button10_Click"); }
        private void button11_Click(object sender, EventArgs e) { browse(textBoxSoundBIn, "sounds", "Scoreboard sound in", "button11_Click"); }
        private void button12_Click(object sender, EventArgs e) { browse(textBoxSoundBOut, "sounds", "Scoreboard sound out", "button12_Click"); }
        private void button13_Click(object sender, EventArgs e) { browse(textBoxSoundSOut, "sounds", "Subbar sound out", "button13_Click"); }
        private void button14_Click(object sender, EventArgs e) { browse(textBoxSoundSIn, "sounds", "Subbar sound in", "button14_Click"); }
        private void button15_Click(object sender, EventArgs e) { browse(textBoxRaceBgBox2, "images", "Race background box 2", "button15_Click"); }
        private void button16_Click(object sender, EventArgs e) { browse(textBoxRaceBgBox1, "images", "Race background box 1", "button16_Click"); }

        private void textBoxDouble_TextChanged(object sender, EventArgs e)
        {
            TextBox help = (TextBox)sender;
            double result;
            // Empty or non-numeric text, as parsed by the current culture, is reset to 1 after a
            // warning. The reset raises TextChanged again, and since 1 parses, it stops there.
            if (help.Text == "" || help.Text == null || !double.TryParse(help.Text, out result))
            {
                MessageBox.Show("This text field has to contain numbers.", "Warning");
                help.Text = "1";
            }
        }

        private void createDB_Click(object sender, EventArgs e)
        {
            //creates a new player database, filled from the source when there is one
            Helper.Logging.Log("Database creating.", "formSettings::createDB_Click", "logging");
            saveFileDialog1.InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "database");
            saveFileDialog1.Filter = "Database files (.sqlite)|*.sqlite";
            saveFileDialog1.FilterIndex = 1;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog1.FileName;
                // The new file gets a player table whose primary key is id, which is the key
                // INSERT OR REPLACE in fillDatabase replaces on.
                SQLiteConnection.CreateFile(path);
                using (SQLiteConnection sql = new SQLiteConnection("Data Source=" + path))
                {
                    sql.Open();
                    SQLiteCommand command = new SQLiteCommand(sql);
                    command.CommandText = "CREATE TABLE player (id int, name TEXT, race TINYINT, PRIMARY KEY (id))";
                    command.ExecuteNonQuery();
                }
                // A source in textBoxAutoUpdate fills the new table; if the fill fails, the table
                // stays empty and the file is still kept.
                if (textBoxAutoUpdate.Text != "")
                {
                    fillDatabase(path, textBoxAutoUpdate.Text);
                }
                textBoxDatabase.Text = GetWithoutMe(path, "database");
                Helper.Logging.Log("Database created.", "formSettings::createDB_Click", "logging");
            }
        }

        /// <summary>
        /// Fills the database with the source's lines "id,name,race" (name -1 skipped; a player
        /// already there is replaced). A source that can't be read leaves the database as it was.
        /// </summary>
        public static bool fillDatabase(string file, string source)
        {
            Helper.Logging.Log("Database " + file + " filling from " + source + ".", "formSettings::fillDatabase", "logging");
            string[] lines;
            try
            {
                using (WebClient client = new WebClient())
                {
                    // WebClient reads file URIs as well as web addresses. Splitting on both CR and
                    // LF with empty entries removed drops blank lines and the empty piece inside
                    // each CRLF.
                    lines = client.DownloadString(source).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch (Exception ex)
            {
                Helper.Logging.Log("Couldn't read the source " + source + ": " + ex.Message, "formSettings::fillDatabase", "error");
                return false;
            }
            using (SQLiteConnection sql = new SQLiteConnection("Data Source=" + file))
            {
                sql.Open();
                // All inserts share one transaction, so returning early without Commit disposes it
                // uncommitted and rolls back every row this call had written.
                using (SQLiteTransaction transaction = sql.BeginTransaction())
                {
                    SQLiteCommand command = new SQLiteCommand(sql);
                    foreach (string line in lines)
                    {
                        // The first and last commas bound the name, so a name may itself contain
                        // commas. For 3,Gamma,1: start 1, end 7, id 3, name Gamma, race 1. A line
                        // with one comma or none fails the whole fill.
                        int start = line.IndexOf(",");
                        int end = line.LastIndexOf(",");
                        if (start < 0 || end == start)
                        {
                            Helper.Logging.Log("Couldn't read the line " + line + ", the database stays as it was.", "formSettings::fillDatabase", "error");
                            return false;
                        }
                        string name = line.Substring(start + 1, end - (start + 1));
                        // A name of -1 marks a row to skip.
                        if (name != "-1")
                        {
                            // One command is reused for every line, so its parameters are cleared
                            // first. Values go in as strings, and the integer affinity of the id
                            // and race columns stores numeric text as integers.
                            command.CommandText = "INSERT OR REPLACE into player (id, name, race) VALUES (@id, @name, @race)";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@id", line.Substring(0, start));
                            command.Parameters.AddWithValue("@name", name);
                            command.Parameters.AddWithValue("@race", line.Substring(end + 1));
                            command.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            Helper.Logging.Log("Database filled.", "formSettings::fillDatabase", "logging");
            return true;
        }
    }
}
