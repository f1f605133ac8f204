/*
 * Loads the general settings from general.xml into static fields and writes them back: the layout
 * file name, the resolution, the main window position and a 9 by 3 table of hotkey numbers.
 * saveConfig needs loadConfig to have run first, because it only rewrites the text of nodes in the
 * document that loadConfig loaded and adds none. The getters and setters are the only way other
 * code reaches these values between a load and a save.
 */
using System;
using System.Xml;

namespace MyScoreCraft
{
    static class GeneralSettings
    {
        /// <summary>
        /// Layout file name and resolution; being a struct, it is handed out and taken back as a
        /// copy.
        /// </summary>
        public struct general
        {
            public string defXML;
            public int resx;
            public int resy;
        };

        /// <summary>
        /// A relative path, so it is looked up in the current working directory.
        /// </summary>
        private static string gPath = "general.xml";
        private static XmlDocument doc = new XmlDocument();
        private static XmlNode node;
        private static general gen;
        private static int[] position = new int[2];
        /// <summary>
        /// Nine hotkeys with three numbers each, stored as hotkey id i, key id j in the file.
        /// </summary>
        private static int[,] hotkeys = new int[9, 3];

        public static void loadConfig() // Lädt die allgemeinen Einstellungen
        {
            Helper.Logging.Log("General configuration loading.", "GeneralSettings::loadConfig", "logging");
            try
            {
                doc = new XmlDocument();
                // With no resolver, the loader fetches no external resources that the file refers
                // to.
                doc.XmlResolver = null;
                doc.Load(gPath);

                // When a node is missing, SelectSingleNode returns null and reading InnerText
                // throws the NullReferenceException caught below.
                node = doc.SelectSingleNode("general/layout");
                gen.defXML = node.InnerText;
                node = doc.SelectSingleNode("general/resolution[@id='x']");
                gen.resx = Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("general/resolution[@id='y']");
                gen.resy = Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("general/position[@id='x']");
                position[0] = Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("general/position[@id='y']");
                position[1] = Convert.ToInt32(node.InnerText);
                for (int i = 0; i < 9; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        // For example, i = 2 and j = 1 select
                        // general/hotkeys/hotkey[@id='2']/key[@id='1'].
                        node = doc.SelectSingleNode("general/hotkeys/hotkey[@id='" + i + "']/key[@id='" + j + "']");
                        hotkeys[i, j] = Convert.ToInt32(node.InnerText);
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // Both failures are logged as fatal and rethrown as ApplicationException, so the
                // caller sees one exception type.
                Helper.Logging.Log("Couldn't find the general configuration " + gPath + ".", "GeneralSettings::loadConfig", "fatal");
                throw new ApplicationException("Couldn't find the general configuration " + gPath + ".");
            }
            catch (NullReferenceException)
            {
                Helper.Logging.Log("Couldn't load node.", "GeneralSettings::loadConfig", "fatal");
                throw new ApplicationException("Couldn't load a node of the general configuration " + gPath + ".");
            }
            Helper.Logging.Log("General configuration loaded.", "GeneralSettings::loadConfig", "logging");
        }

        public static void saveConfig() // Speichert die allgemeinen Einstellungen
        {
            Helper.Logging.Log("General configuration saving.", "GeneralSettings::saveConfig", "logging");
            node = doc.SelectSingleNode("general/layout");
            node.InnerText = gen.defXML;
            node = doc.SelectSingleNode("general/resolution[@id='x']");
            node.InnerText = gen.resx.ToString();
            node = doc.SelectSingleNode("general/resolution[@id='y']");
            node.InnerText = gen.resy.ToString();
            node = doc.SelectSingleNode("general/position[@id='x']");
            node.InnerText = position[0].ToString();
            node = doc.SelectSingleNode("general/position[@id='y']");
            node.InnerText = position[1].ToString();
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // Loops over 9 by 3, so an array passed to set_hotkeys must be at least that
                    // large or this index throws.
                    node = doc.SelectSingleNode("general/hotkeys/hotkey[@id='" + i + "']/key[@id='" + j + "']");
                    node.InnerText = hotkeys[i, j].ToString();
                }
            }
            doc.Save(gPath);
            Helper.Logging.Log("General configuration saved.", "GeneralSettings::saveConfig", "logging");
        }

        /// <summary>
        /// Returns the array itself, so a caller writing into it changes what saveConfig stores.
        /// </summary>
        public static int[] get_position() // x, y des Hauptfensters
        {
            return position;
        }

        public static void set_position(int[] pos)
        {
            position = pos;
        }

        /// <summary>
        /// Returns a copy; changing its fields has no effect until it is passed to set_general.
        /// </summary>
        public static general get_general()
        {
            return gen;
        }

        public static void set_general(general g)
        {
            gen = g;
        }

        public static int[,] get_hotkeys()
        {
            return hotkeys;
        }

        public static void set_hotkeys(int[,] keys)
        {
            hotkeys = keys;
        }
    }
}
