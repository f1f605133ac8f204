/*
 * Creates a new SQLite file named by a random GUID, adds a player table, then reads db.txt line by
 * line and inserts each row whose middle field is not "-1", echoing each inserted row and finally
 * printing the file name.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace DatabaseCreator
{
    class Program
    {
        static void Main(string[] args)
        {
            SQLiteConnection sql = new SQLiteConnection();
            string path = (Guid.NewGuid().ToString() + ".sqlite");
            SQLiteConnection.CreateFile(path);
            sql.ConnectionString = "Data Source=" + path;

            sql.Open();


            SQLiteCommand command = new SQLiteCommand(sql);
            command.CommandText = "CREATE TABLE player (id int, name TEXT, race TINYINT, PRIMARY KEY (id))";
            command.ExecuteNonQuery();

            string line;

            StreamReader streamReader = new StreamReader("db.txt");
            while ((line = streamReader.ReadLine()) != null)
            {
                string[] info = new string[3];
                // Splitting on the first and last comma lets the name itself contain commas; for
                // "7,Al,2", start is 1 and end is 4, giving "7", "Al" and "2".
                int start = line.IndexOf(",");
                int end = line.LastIndexOf(",");
                info[0] = line.Substring(0, start);
                info[1] = line.Substring(start + 1, (end - (start + 1)));
                info[2] = line.Substring((end + 1), (line.Length - end - 1));

                if (info[1] != "-1")
                {
                    Console.WriteLine(info[0] + ". " + info[1] + ", " + info[2]);
                    command.CommandText = "INSERT into player (id, name, race) VALUES (@id, @name, @race)";
                    // The same command object is reused for every insert, so old parameters are
                    // cleared first.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@id", info[0]);
                    command.Parameters.AddWithValue("@name", info[1]);
                    command.Parameters.AddWithValue("@race", info[2]);
                    command.ExecuteNonQuery();
                }
            }
            streamReader.Close();

            sql.Close();

            Console.WriteLine("\nYour database is called: " + path);
            Console.WriteLine("Finished!!!");
            // Waits for Enter before exiting.
            Console.ReadLine();


        }
    }
}
