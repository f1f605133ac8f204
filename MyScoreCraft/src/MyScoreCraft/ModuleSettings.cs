/*
 * Reads one module's XML configuration at construction into structs for general, animation and
 * content settings, and hands out copies through the getters. The document and its path stay in
 * fields so set_position can update the position in both the struct and the file. Load and lookup
 * failures are logged without stopping construction, so the structs can be left partly or wholly
 * at default values.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace MyScoreCraft
{
    class ModuleSettings
    {
        public struct module_general
        {
            public string mPath, name;
            public int posX, posY, key1, key2, key3;
        }
        public struct module_ani
        {
            public int id, posx, posy, iin, oout, stay;
            public string sin, sout;//Sound settings
        }
        public struct module_content
        {
            public string source, layout;
        }
        /// <summary>
        /// Kept after loading so set_position can edit and save the same tree.
        /// </summary>
        private XmlDocument doc = new XmlDocument();
        private string mpath;
        private module_ani ani;
        private module_general mgen;
        private module_content mcont;
        private XmlNode node;
        public ModuleSettings(string path)
        {
            Helper.Logging.Log("Module configuration " + path + " loading.", "ModuleSettings::ModuleSettings", "logging");
            mpath = path;

            try
            {
                // With no resolver, the loader does not fetch external DTDs or entities the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(mpath);
            }
            catch (System.IO.FileNotFoundException)
            {
                Helper.Logging.Log("Coudln't find or load the module" + mpath + ".", "ModuleSettings::ModuleSettings", "error");
                MessageBox.Show("Couldn't find or load a module." + System.Environment.NewLine + mpath, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // If loading failed, the document is empty, the first lookup returns null and its
            // InnerText throws, so every field stays at its default (null strings, zero ints).
            try
            {
                node = doc.SelectSingleNode("module/name");
                mgen.name = node.InnerText;
                node = doc.SelectSingleNode("module/path");
                mgen.mPath = node.InnerText;
                node = doc.SelectSingleNode("module/sound/in");
                ani.sin = node.InnerText;
                node = doc.SelectSingleNode("module/sound/out");
                ani.sout = node.InnerText;
                node = doc.SelectSingleNode("module/animation/style/id");
                ani.id = System.Convert.ToInt32(node.InnerText);
                // The animation's x and y are matched by the id attribute under style, apart from
                // the module positions read below.
                node = doc.SelectSingleNode("module/animation/style/position[@id='x']");
                ani.posx = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/animation/style/position[@id='y']");
                ani.posy = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/animation/in");
                ani.iin = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/animation/out");
                ani.oout = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/animation/stay");
                ani.stay = System.Convert.ToInt32(node.InnerText);
                // These are the nodes set_position later rewrites.
                node = doc.SelectSingleNode("module/positions[@id='x']");
                mgen.posX = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/positions[@id='y']");
                mgen.posY = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/keys/key[@id='1']");
                mgen.key1 = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/keys/key[@id='2']");
                mgen.key2 = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/keys/key[@id='3']");
                mgen.key3 = System.Convert.ToInt32(node.InnerText);
                node = doc.SelectSingleNode("module/content/source");
                mcont.source = node.InnerText;
                node = doc.SelectSingleNode("module/content/layout");
                mcont.layout = node.InnerText;
            }
            catch (System.NullReferenceException)
            {
                // Reading stops at the first missing node: fields read before it keep their
                // values, later ones keep defaults, and the constructor still logs success below.
                Helper.Logging.Log("Couldn't load node, it's either empty, has the wrong value or is not available.","ModuleSettings::ModuleSettings","error");
            }
            Helper.Logging.Log("Module configuration " + path + " loaded.", "ModuleSettings::ModuleSettings", "logging");
        }
        /// <summary>
        /// Returns a copy of the struct, so changes to it do not reach this object; use
        /// set_position to move the module.
        /// </summary>
        public module_general get_general()
        {
            return mgen;
        }
        public module_ani get_animation()
        {
            return ani;
        }
        public module_content get_content()
        {
            return mcont;
        }
        /// <summary>
        /// Updates the stored position, writes both coordinates as text into the x and y nodes,
        /// then saves the whole document back to the path it was loaded from; for Point(120, 45)
        /// the nodes become "120" and "45".
        /// </summary>
        public void set_position(Point mypos)
        {
            mgen.posX = mypos.X;
            mgen.posY = mypos.Y;
            node = doc.SelectSingleNode("module/positions[@id='x']");
            node.InnerText = mypos.X.ToString();
            node = doc.SelectSingleNode("module/positions[@id='y']");
            node.InnerText = mypos.Y.ToString();
            doc.Save(mpath);
        }
    }
}
