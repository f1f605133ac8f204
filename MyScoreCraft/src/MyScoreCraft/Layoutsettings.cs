/*
 * Reads a design layout from an XML settings file, holds it in memory, and writes edits back into
 * the same XML tree. loadConfig parses the file at lPath into one shared XmlDocument. It then
 * copies each value into a private struct, list or array field using fixed XPath queries, and the
 * get_ methods hand those fields out. Each XML-writing set_ method stores the new value in its
 * field and rewrites the matching nodes in that document. Nothing reaches disk until saveConfig is
 * called. A path must be set and loadConfig must have run before any XML-writing setter, because
 * those setters look up nodes that exist only once a file has been loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

using Helper;

namespace MyScoreCraft
{
    internal class LayoutSettings
    {
        /// <summary>
        /// One document object is reused for every load and save. Load replaces its content, and
        /// every setter edits this same tree, so saveConfig writes all pending edits together in
        /// one pass.
        /// </summary>
        XmlDocument doc = new XmlDocument();

        /// <summary>
        /// File path used by loadConfig and by the parameterless saveConfig. It stays null after
        /// the parameterless constructor until set_path is called.
        /// </summary>
        private string lPath;

        /// <summary>
        /// Scoreboard image path and its x/y position, read from settings/scoreoverlay/path and its
        /// position elements.
        /// </summary>
        private scoreboard score;

        // ALLE STRUCTS

        public struct resolution
        {
            /// <summary>
            /// Filled from the settings/resolution elements whose id attribute is x and y
            /// respectively.
            /// </summary>
            public int resx;
            public int resy;
        };
        /// <summary>
        /// Holds the base scoreboard image path and its screen position. The fields are set by
        /// loadConfig and set_scoreboard.
        /// </summary>
        public struct scoreboard
        {
            public string path;
            public int posx;
            public int posy;
        };
        private resolution res;

        /// <summary>
        /// Holds the font, colour text and shadow flag of the score-overlay, plus the positions of
        /// score id 1 and score id 2. Font and colour are kept as raw strings and are not parsed
        /// here.
        /// </summary>
        public struct scoreboard_score {

            public string scoreFont;
            public string scoreColor;
            public int scorePos1X;
            public int scorePos1Y;
            public int scorePos2X;
            public int scorePos2Y;
            public bool shadow;
        };
        private scoreboard_score sscore;

        public struct scoreboard_names {

            public string namesFont;
            public string namesColor;
            public int namesPos1X;
            public int namesPos1Y;
            public int namesPos2X;
            public int namesPos2Y;
            public string float1;
            public string float2;
            public bool shadow;
        };
        private scoreboard_names snames;

        public struct scoreboard_races {

            public int racePos1X;
            public int racePos1Y;
            public int racePos2X;
            public int racePos2Y;
        };
        private scoreboard_races sraces;


        /// <summary>
        /// path1 and pos1x/pos1y come from the bg element with id left, and path2 and pos2x/pos2y
        /// from the one with id right. colorize is the race-bg/colorize flag.
        /// </summary>
        public struct race_bg
        {
            public string path1;
            public string path2;
            public int pos1x;
            public int pos1y;
            public int pos2x;
            public int pos2y;
            public bool colorize;
        };
        private race_bg rbg;

        /// <summary>
        /// races holds the text of every race-pic element in document order, and rdesc holds every
        /// race-name element. They line up by index only when the file lists the same number of
        /// each, because the two lists are filled by separate queries.
        /// </summary>
        private List<string> races = new List<string>();
        private List<string> rdesc = new List<string>();

        /// <summary>
        /// Text of each settings/modules/load element in document order. Their id attributes are
        /// not read.
        /// </summary>
        private List<string> lmodules = new List<string>();

        /// <summary>
        /// Single flag read from settings/bug/tab.
        /// </summary>
        public struct bugs
        {
            public bool tab;
        };
        private bugs bbug;

        /// <summary>
        /// Four sound entries: scoreboard in/out and subbar in/out, each kept as the raw element
        /// text.
        /// </summary>
        public struct sounds
        {
            public string boardin;
            public string boardout;
            public string subin;
            public string subout;
        };
        private sounds ssounds;

        /// <summary>
        /// Reads the overlay path and position nested under each score-overlay box
        /// (box/overlay/...). scores_featured reads the path and position directly under the same
        /// box elements, so the two structs map to different nodes of one box.
        /// </summary>
        public struct scores_coloring {
            public string box1;
            public string box2;
            public int posX1;
            public int posY1;
            public int posX2;
            public int posY2;
            public bool colorize;
        };
        private scores_coloring scol;

        /// <summary>
        /// res1 and res2 come from score-overlay/resolution with id x and y. pack and solo are
        /// booleans parsed with Convert.ToBoolean.
        /// </summary>
        public struct scores_featured
        {
            public string path1;
            public string path2;
            public int res1;
            public int res2;
            public int posX1;
            public int posY1;
            public int posX2;
            public int posY2;
            public bool pack;
            public bool solo;
        };
        private scores_featured sfeat;

        /// <summary>
        /// Holds the two subbar gradient entries with ids 1 and 2 and the subbar colorize flag.
        /// </summary>
        public struct subbar_coloring {
            public string box1;
            public string box2;
            public int posX1;
            public int posY1;
            public int posX2;
            public int posY2;
            public bool colorize;
        };
        private subbar_coloring sucol;

        /// <summary>
        /// After loadConfig this equals the number of race-pic nodes, and set_race resets it to the
        /// new list's count. inc_racenum, dec_racenum and set_racenum change it without touching
        /// the lists or the XML, so it can drift from races.Count.
        /// </summary>
        int racenum = 0;

        /// <summary>
        /// One struct type serves both the scoreboard and the subbar animation. style comes from
        /// the ani element, iin/oout/stay from in/out/stay, and startx/starty from the position
        /// elements with id x and y.
        /// </summary>
        public struct animations
        {
            public int style;
            public int iin;
            public int oout;
            public int stay;
            public int startx;
            public int starty;
        };
        private animations aniscore;
        private animations anisub;

        /// <summary>
        /// interval is parsed as an int, and update and completion as booleans. date and source
        /// stay as unparsed text.
        /// </summary>
        public struct database
        {
            public string path;
            public int interval;
            public bool update;
            public bool completion;
            public string source;
            public string date;
        };
        private database dbase;

        /// <summary>
        /// path and path2 come from coloring/path_left and path_right. colImg, colNick and colRace
        /// come from colorize-image, colorize-nick and colorize-race.
        /// </summary>
        public struct coloring
        {
            public string path;
            public string path2;
            public int box1PosX;
            public int box1PosY;
            public int box2PosX;
            public int box2PosY;
            public bool colImg;
            public bool colNick;
            public bool colRace;
        };
        private coloring col;

        /// <summary>
        /// Holds subbar image, font, colour, bar position, text position, pack and shadow flags.
        /// float1 is the raw text of subbar/float.
        /// </summary>
        public struct subbar
        {
            public string path;
            public string subbarFont;
            public string subbarColor;
            public int subbarPosX;
            public int subbarPosY;
            public int textPosX;
            public int textPosY;
            public bool pack;
            public string float1;
            public bool shadow;
        };
        private subbar sbar;

        /// <summary>
        /// invert and behave come from settings/featured, and the gamma, brightness and contrast
        /// triples from settings/images. Gamma is parsed as double, contrast as float and
        /// brightness as int, each with the current culture, which is also what set_featured
        /// formats with.
        /// </summary>
        public struct featured {
            public int invert;
            public int behave;
            public double gammar;
            public double gammag;
            public double gammab;
            public int brightr;
            public int brightg;
            public int brightb;
            public float contr;
            public float contg;
            public float contb;
        }
        private featured feat;

        /// <summary>
        /// Fixed at 11 slots. loadConfig fills them from index 0 in document order. A file with
        /// more than 11 color elements throws IndexOutOfRangeException, which the
        /// NullReferenceException handler there does not catch.
        /// </summary>
        string[] colors = new string[11];

        /// <summary>
        /// Scratch fields reused by every read and write in the class. Their contents carry no
        /// meaning between calls.
        /// </summary>
        XmlNode node;
        XmlNodeList nlist;

        /// <summary>
        /// Text of settings/gui, returned by get_panel.
        /// </summary>
        string panel;

        /// <summary>
        /// Only stores the path; nothing is read until loadConfig is called.
        /// </summary>
        public LayoutSettings(string path)
        {
            lPath = path;
        }
        /// <summary>
        /// Leaves lPath null, so set_path has to be called before loadConfig or the parameterless
        /// saveConfig.
        /// </summary>
        public LayoutSettings() { }
        /// <summary>
        /// Changes only the stored path and does not reload. The document keeps its current content
        /// until loadConfig runs, and saveConfig() would write that content to the new path.
        /// </summary>
        public void set_path(string path)
        {
            lPath = path;
        }

        /// <summary>
        /// Reloads every setting from lPath, replacing the in-memory fields. A missing file is
        /// reported with a message box. A missing node stops the read at that point and is logged
        /// as fatal. Parse errors from Convert, and XML errors from Load other than a missing file,
        /// are not caught and reach the caller.
        /// </summary>
        public void loadConfig() // Lädt die Config
        {
            Logging.Log("Design configuration loading.", "LayoutSettings::loadConfig", "logging");
            // Reset here because the race-pic loop below counts it up from zero; without this a
            // second load would add to the old count.
            racenum = 0;
            try
            {
                // Clearing first empties any list a caller got earlier from a getter, since
                // getters hand out these same instances. Fresh lists are then assigned, so lists
                // returned after this load are separate objects.
                races.Clear();
                rdesc.Clear();
                lmodules.Clear();

                races = new List<string>();
                rdesc = new List<string>();
                lmodules = new List<string>();
                
                // With no resolver, the document does not fetch external DTDs or entities
                // referenced by the file while loading.
                doc.XmlResolver = null;
                doc.Load(lPath);
                
            }
            catch (System.IO.FileNotFoundException)
            {
                // Execution continues after the message, and the reads below run against whatever
                // the document currently holds. On a never-loaded, empty document settings/gui is
                // not found, and the null-reference handler ends the read.
                MessageBox.Show("Couldn't find or load the laout file." + Environment.NewLine + lPath, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } // Datei prüfen

            // Reads happen in this fixed order, and SelectSingleNode returns null for a missing
            // path. The first missing node throws at .InnerText and jumps to the handler, so that
            // field and every field read after it keep their previous values. For example, a file
            // without settings/bug/tab still updates rbg but leaves sfeat, sucol, sscore, snames,
            // sbar, sraces, the lists from that point, colors, col and dbase unchanged.
            try { 
            node = doc.SelectSingleNode("settings/gui");
            panel = node.InnerText;

            // The [@id='x'] predicate picks one of the sibling resolution elements by attribute.
            // The same pattern separates x from y and box 1 from box 2 throughout.
            node = doc.SelectSingleNode("settings/resolution[@id='x']");
            // Convert.ToInt32 on non-numeric text throws FormatException, which is not the
            // exception caught below.
            res.resx = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/resolution[@id='y']");
            res.resy = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/scoreoverlay/path"); // SCOREOVERLAY__
            score.path = node.InnerText; // lädt laytout daten

            node = doc.SelectSingleNode("settings/scoreoverlay/position[@id='x']");
            score.posx = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/scoreoverlay/position[@id='y']");
            score.posy = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/sounds/scoreboard/in");
            ssounds.boardin = node.InnerText;

            node = doc.SelectSingleNode("settings/sounds/scoreboard/out");
            ssounds.boardout = node.InnerText;

            node = doc.SelectSingleNode("settings/sounds/subbar/in");
            ssounds.subin = node.InnerText;

            node = doc.SelectSingleNode("settings/sounds/subbar/out");
            ssounds.subout = node.InnerText;

            // ___SCOREOVERLAY

            node = doc.SelectSingleNode("settings/featured/invert");
            feat.invert = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/featured/behave");
            feat.behave = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/images/gamma/r");
            // Parsed with the current culture's decimal separator. set_featured writes with
            // ToString, which uses the same culture, so values round-trip on one machine.
            feat.gammar = Convert.ToDouble(node.InnerText);

            node = doc.SelectSingleNode("settings/images/gamma/g");
            feat.gammag = Convert.ToDouble(node.InnerText);

            node = doc.SelectSingleNode("settings/images/gamma/b");
            feat.gammab = Convert.ToDouble(node.InnerText);

            node = doc.SelectSingleNode("settings/images/brightness/r");
            feat.brightr = Convert.ToInt32(node.InnerText);

            // The double slash selects any g descendant of brightness rather than only a direct
            // child. With a single g child directly under brightness, the result is the same as
            // /g.
            node = doc.SelectSingleNode("settings/images/brightness//g");
            feat.brightg = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/images/brightness//b");
            feat.brightb = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/images/contrast/r");
            feat.contr = Convert.ToSingle(node.InnerText);

            node = doc.SelectSingleNode("settings/images/contrast//g");
            feat.contg = Convert.ToSingle(node.InnerText);

            node = doc.SelectSingleNode("settings/images/contrast//b");
            feat.contb = Convert.ToSingle(node.InnerText);

            // Scoreboard animation settings, stored as ints and read in the same order that
            // set_animation_scoreboard writes them.
            node = doc.SelectSingleNode("settings/animations/scoreboard/ani");
            aniscore.style = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/scoreboard/in");
            aniscore.iin = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/scoreboard/out");
            aniscore.oout = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/scoreboard/stay");
            aniscore.stay = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/scoreboard/position[@id='x']");
            aniscore.startx = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/scoreboard/position[@id='y']");
            aniscore.starty = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/ani");
            anisub.style = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/in");
            anisub.iin = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/out");
            anisub.oout = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/stay");
            anisub.stay = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/position[@id='x']");
            anisub.startx = Convert.ToInt32(node.InnerText);

            node = doc.SelectSingleNode("settings/animations/subbar/position[@id='y']");
            anisub.starty = Convert.ToInt32(node.InnerText);

                // This path is nested under box/overlay. The sfeat reads further down use the path
                // directly under the same box elements.
                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/path"); // SCOREOVERLAY__GRADIENT
                scol.box1 = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/path");
                scol.box2 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/position[@id='x']");
                scol.posX1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/position[@id='y']");
                scol.posY1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/position[@id='x']");
                scol.posX2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/position[@id='y']");
                scol.posY2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/colorize");
                // Convert.ToBoolean accepts true or false in any letter case; any other text
                // throws FormatException.
                scol.colorize = Convert.ToBoolean(node.InnerText);

                // RACE OVERLAY BACKGROUND
                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/path");
                rbg.path1 = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/path");
                rbg.path2 = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/position[@id='x']");
                rbg.pos1x = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/position[@id='y']");
                rbg.pos1y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/position[@id='x']");
                rbg.pos2x = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/position[@id='y']");
                rbg.pos2y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/colorize");
                rbg.colorize = Convert.ToBoolean(node.InnerText);

                // A single flag returned through get_bugs and written back by set_bugs.
                node = doc.SelectSingleNode("settings/bug/tab");
                bbug.tab = Convert.ToBoolean(node.InnerText);

                // These reads use the same box id 1 and 2 elements as scol but take their direct
                // path and position children.
                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/path");
                sfeat.path1 = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/path");
                sfeat.path2 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/position[@id='x']");
                sfeat.posX1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/position[@id='y']");
                sfeat.posY1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/position[@id='x']");
                sfeat.posX2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/position[@id='y']");
                sfeat.posY2 = Convert.ToInt32(node.InnerText);

                // The resolution elements here are children of score-overlay, separate from the
                // top-level settings/resolution read into res.
                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/resolution[@id='x']");
                sfeat.res1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/resolution[@id='y']");
                sfeat.res2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/pack");
                sfeat.pack = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/solo");
                sfeat.solo = Convert.ToBoolean(node.InnerText);

                // SUBBAR

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/path"); // SUBBAR GRADIENT
                // Subbar gradient settings for gradient ids 1 and 2 plus the shared colorize flag,
                // mirrored by set_subbar_coloring.
                sucol.box1 = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/path");
                sucol.box2 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/position[@id='x']");
                sucol.posX1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/position[@id='y']");
                sucol.posY1 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/position[@id='x']");
                sucol.posX2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/position[@id='y']");
                sucol.posY2 = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/colorize");
                sucol.colorize = Convert.ToBoolean(node.InnerText);

                // END SUBBAR GRADIENT

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/font");
                // Font and colour are stored as raw strings, while positions are parsed as ints.
                // set_scoreboard_score writes the same seven nodes back.
                sscore.scoreFont = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/shadow");
                sscore.shadow = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/color");
                sscore.scoreColor = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='1']/position[@id='x']");
                sscore.scorePos1X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='1']/position[@id='y']");
                sscore.scorePos1Y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='2']/position[@id='x']");
                sscore.scorePos2X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='2']/position[@id='y']");
                sscore.scorePos2Y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/font");
                snames.namesFont = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/shadow");
                snames.shadow = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/color");
                snames.namesColor = node.InnerText;

                // The float text is copied verbatim and never converted to a number.
                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/float");
                snames.float1 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/position[@id='x']");
                snames.namesPos1X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/position[@id='y']");
                snames.namesPos1Y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/float");
                snames.float2 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/position[@id='x']");
                snames.namesPos2X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/position[@id='y']");
                snames.namesPos2Y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/float");
                // Subbar float is kept as raw text, like the names float values.
                sbar.float1 = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/shadow");
                sbar.shadow = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/path");
                sbar.path = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/font");
                sbar.subbarFont = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/color");
                sbar.subbarColor = node.InnerText;

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/position[@id='x']");
                sbar.subbarPosX = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/position[@id='y']");
                sbar.subbarPosY = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/text-position[@id='x']");
                sbar.textPosX = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/text-position[@id='y']");
                sbar.textPosY = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/subbar/pack");
                sbar.pack = Convert.ToBoolean(node.InnerText);

                // RACES

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='1']/position[@id='x']");
                // Positions of the two race slots, written back by set_races_pos.
                sraces.racePos1X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='1']/position[@id='y']");
                sraces.racePos1Y = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='2']/position[@id='x']");
                sraces.racePos2X = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='2']/position[@id='y']");
                sraces.racePos2Y = Convert.ToInt32(node.InnerText);

                // racenum counts race-pic nodes only. For example, a file with 4 race-pic and 3
                // race-name elements yields racenum 4, races with 4 entries and rdesc with 3.
                nlist = doc.SelectNodes("settings/scoreoverlay/race-overlay/races/race-pic");
                foreach (XmlNode nd in nlist){
                    races.Add(nd.InnerText);
                    racenum++;
                }

                // Collected by a separate query, so race-name elements need not sit next to their
                // race-pic in the file; only their relative order matters.
                nlist = doc.SelectNodes("settings/scoreoverlay/race-overlay/races/race-name");
                foreach (XmlNode nd in nlist)
                {
                    rdesc.Add(nd.InnerText);
                }


                // Module names in document order. If there are no load elements the list stays
                // empty.
                nlist = doc.SelectNodes("settings/modules/load");
                foreach (XmlNode nd in nlist)
                {
                    lmodules.Add(nd.InnerText);
                }


                // Fills colors from slot 0 in document order. For example, 3 color nodes fill
                // slots 0 to 2, while slots 3 to 10 keep values from an earlier load, or null on
                // the first load.
                nlist = doc.SelectNodes("settings/colors/color");
                int count = 0;
                foreach (XmlNode nd in nlist)
                {
                    colors[count] = nd.InnerText;
                    count++;
                }

                // Coloring paths and box positions, written back by set_coloring.
                node = doc.SelectSingleNode("settings/coloring/path_left"); // COLORING
                col.path = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/coloring/path_right");
                col.path2 = node.InnerText;

                node = doc.SelectSingleNode("settings/coloring/box[@id='1']/position[@id='x']");
                col.box1PosX = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/box[@id='1']/position[@id='y']");
                col.box1PosY = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/box[@id='2']/position[@id='x']");
                col.box2PosX = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/box[@id='2']/position[@id='y']");
                col.box2PosY = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/colorize-race");
                col.colRace = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/colorize-nick");
                col.colNick = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/coloring/colorize-image");
                col.colImg = Convert.ToBoolean(node.InnerText);

                // DATABASE

                node = doc.SelectSingleNode("settings/database/file");
                // Database settings come last, so any earlier missing node leaves all of them at
                // their previous values.
                dbase.path = node.InnerText; // lädt laytout daten

                node = doc.SelectSingleNode("settings/database/source");
                dbase.source = node.InnerText;

                node = doc.SelectSingleNode("settings/database/interval");
                // Parsed as an int; set_database writes it back with ToString.
                dbase.interval = Convert.ToInt32(node.InnerText);

                node = doc.SelectSingleNode("settings/database/update");
                dbase.update = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/database/completion");
                dbase.completion = Convert.ToBoolean(node.InnerText);

                node = doc.SelectSingleNode("settings/database/date");
                // The date is stored as text, not parsed into a date type.
                dbase.date = node.InnerText;


            } catch(NullReferenceException) { Logging.Log("Coudln't lode node.", "LayoutSettings::loadConfig", "fatal"); }
            // Sits outside the try, so this line is logged even after the handler has logged a
            // fatal read error.
            Logging.Log("Design configuration loaded.", "LayoutSettings::loadConfig", "logging");
        }

        /// <summary>
        /// Like all getters returning a struct, this returns a copy. Changing the returned value
        /// has no effect until it is passed to the matching setter.
        /// </summary>
        public scoreboard_races get_races_pos() // gibt die positionsdaten für die RACEOVERLAYs zurück
        {
            return sraces;
        }

        public race_bg get_races_bg() {
            return rbg;
        }

        /// <summary>
        /// Assigns the field before writing the XML. If one of the nodes is missing, the
        /// NullReferenceException propagates with the field already replaced and the earlier nodes
        /// already rewritten.
        /// </summary>
        public void set_races_bg(race_bg bg) { // setzt layout parameter für RACE OVERLAY BACKGROUND
            rbg = bg;

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/path");
            node.InnerText = bg.path1;

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/path");
            node.InnerText = bg.path2;

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/position[@id='x']");
            node.InnerText = bg.pos1x.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='left']/position[@id='y']");
            node.InnerText = bg.pos1y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/position[@id='x']");
            node.InnerText = bg.pos2x.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/bg[@id='right']/position[@id='y']");
            node.InnerText = bg.pos2y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race-bg/colorize");
            // Booleans are written in lowercase true/false form, which Convert.ToBoolean reads
            // back in loadConfig.
            node.InnerText = bg.colorize.ToString().ToLower();

        }

        /// <summary>
        /// Updates the field first and then the four race position nodes. None of the nodes are
        /// created if absent; a missing one throws.
        /// </summary>
        public void set_races_pos(scoreboard_races sr) { // setzt layout für RACEOVERLAYs

            sraces = sr;

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='1']/position[@id='x']");
            node.InnerText = sr.racePos1X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='1']/position[@id='y']");
            node.InnerText = sr.racePos1Y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='2']/position[@id='x']");
            node.InnerText = sr.racePos2X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/race[@id='2']/position[@id='y']");
            node.InnerText = sr.racePos2Y.ToString();
        }

        /// <summary>
        /// Returns a copy of the four sound paths read at load time or set since.
        /// </summary>
        public sounds get_sounds() // sounds auslesen
        {
            return ssounds;
        }

        /// <summary>
        /// Stores the struct and writes its four strings into the existing sound nodes, unchanged.
        /// </summary>
        public void set_sounds(sounds msound) {
            ssounds = msound;

            node = doc.SelectSingleNode("settings/sounds/scoreboard/in");
            node.InnerText = msound.boardin;

            node = doc.SelectSingleNode("settings/sounds/scoreboard/out");
            node.InnerText = msound.boardout;

            node = doc.SelectSingleNode("settings/sounds/subbar/in");
            node.InnerText = msound.subin;

            node = doc.SelectSingleNode("settings/sounds/subbar/out");
            node.InnerText = msound.subout;
        }

        /// <summary>
        /// Returns the live list instance, so a caller's Add or Remove changes the stored modules
        /// but not the XML until set_loaded_modules is called.
        /// </summary>
        public List<string> get_loaded_modules() {
            return lmodules;
        }

        /// <summary>
        /// Keeps the caller's list instance as the stored list and rebuilds settings/modules from
        /// it. RemoveAll drops the existing children and also the attributes of the modules element
        /// itself. Then one load element per entry is appended with a 1-based id; for example two
        /// entries give load id=1 and load id=2 in list order.
        /// </summary>
        public void set_loaded_modules(List<string> mlist) { // Module setzen
            lmodules = mlist;

            node = doc.SelectSingleNode("settings/modules");
            node.RemoveAll();

            for (int n = 0; n < mlist.Count; n++) {
                XmlElement element = doc.CreateElement("load");
                element.SetAttribute("id", (n + 1).ToString());
                element.InnerText = mlist.ElementAt(n);
                node.AppendChild(element);
            }
        }

        /// <summary>
        /// Returns a copy of the database settings.
        /// </summary>
        public database get_databse() { 

            return dbase;
        } // gibt datenbankdaten zurück

        /// <summary>
        /// Stores the struct, then writes each database node. interval is written with ToString,
        /// and the booleans in lowercase.
        /// </summary>
        public void set_database(database db) { // datenbank setzen

            dbase = db;

            node = doc.SelectSingleNode("settings/database/file");
            node.InnerText = db.path;

            node = doc.SelectSingleNode("settings/database/source");
            node.InnerText = db.source;

            node = doc.SelectSingleNode("settings/database/interval");
            node.InnerText = db.interval.ToString();

            node = doc.SelectSingleNode("settings/database/update");
            node.InnerText = db.update.ToString().ToLower();

            node = doc.SelectSingleNode("settings/database/completion");
            node.InnerText = db.completion.ToString().ToLower();

            node = doc.SelectSingleNode("settings/database/date");
            node.InnerText = db.date;

        }

        /// <summary>
        /// Returns a copy of the coloring settings.
        /// </summary>
        public coloring get_coloring() // holt colorizing parameter
        {
            return col;
        }

        /// <summary>
        /// Stores the struct, then rewrites the coloring paths, box positions and three colorize
        /// flags in the document.
        /// </summary>
        public void set_coloring(coloring mcol) { // setzt colorizing parameter

            col = mcol;

            node = doc.SelectSingleNode("settings/coloring/path_left");
            node.InnerText = mcol.path;

            node = doc.SelectSingleNode("settings/coloring/path_right");
            node.InnerText = mcol.path2;

            node = doc.SelectSingleNode("settings/coloring/box[@id='1']/position[@id='x']");
            node.InnerText = mcol.box1PosX.ToString();

            node = doc.SelectSingleNode("settings/coloring/box[@id='1']/position[@id='y']");
            node.InnerText = mcol.box1PosY.ToString();

            node = doc.SelectSingleNode("settings/coloring/box[@id='2']/position[@id='x']");
            node.InnerText = mcol.box2PosX.ToString();

            node = doc.SelectSingleNode("settings/coloring/box[@id='2']/position[@id='y']");
            node.InnerText = mcol.box2PosY.ToString();

            node = doc.SelectSingleNode("settings/coloring/colorize-race");
            node.InnerText = mcol.colRace.ToString().ToLower();

            node = doc.SelectSingleNode("settings/coloring/colorize-nick");
            node.InnerText = mcol.colNick.ToString().ToLower();

            node = doc.SelectSingleNode("settings/coloring/colorize-image");
            node.InnerText = mcol.colImg.ToString().ToLower();

        }

        /// <summary>
        /// Returns a copy of the image adjustment settings read from settings/featured and
        /// settings/images.
        /// </summary>
        public featured get_featured() // image colorizing auslesen
        {
            return feat;
        }

        /// <summary>
        /// Returns a copy of the bug flag.
        /// </summary>
        public bugs get_bugs() // Bugs auslesen
        {
            return bbug;
        }

        /// <summary>
        /// Stores the flag and writes it in lowercase to settings/bug/tab.
        /// </summary>
        public void set_bugs(bugs b) { // Bugs setzen

            bbug = b;

            node = doc.SelectSingleNode("settings/bug/tab");
            node.InnerText = b.tab.ToString().ToLower();

        }

        /// <summary>
        /// Writes numbers with ToString in the current culture, matching the culture-dependent
        /// Convert calls in loadConfig, so a value such as a gamma of 1.5 reads back as the same
        /// value on the same machine.
        /// </summary>
        public void set_featured(featured fe) { // colorize für feature bilder setzen

            feat = fe;

            node = doc.SelectSingleNode("settings/featured/invert");
            node.InnerText = fe.invert.ToString();

            node = doc.SelectSingleNode("settings/featured/behave");
            node.InnerText = fe.behave.ToString();

            node = doc.SelectSingleNode("settings/images/gamma/r");
            node.InnerText = fe.gammar.ToString();

            node = doc.SelectSingleNode("settings/images/gamma/g");
            node.InnerText = fe.gammag.ToString();

            node = doc.SelectSingleNode("settings/images/gamma/b");
            node.InnerText = fe.gammab.ToString();

            node = doc.SelectSingleNode("settings/images/brightness/r");
            node.InnerText = fe.brightr.ToString();

            node = doc.SelectSingleNode("settings/images/brightness/g");
            node.InnerText = fe.brightg.ToString();

            node = doc.SelectSingleNode("settings/images/brightness/b");
            node.InnerText = fe.brightb.ToString();

            node = doc.SelectSingleNode("settings/images/contrast/r");
            node.InnerText = fe.contr.ToString();

            node = doc.SelectSingleNode("settings/images/contrast/g");
            node.InnerText = fe.contg.ToString();

            node = doc.SelectSingleNode("settings/images/contrast/b");
            node.InnerText = fe.contb.ToString();
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so writing into it changes what later calls
        /// see without touching the XML.
        /// </summary>
        public string[] get_colors() // farben auslesen
        {
            return colors;
        }

        /// <summary>
        /// Writes only the XML color nodes; the colors array is left as it is. mcolors needs at
        /// least as many entries as there are color nodes, or IndexOutOfRangeException is thrown
        /// partway. Extra entries are ignored, and no new nodes are created.
        /// </summary>
        public void set_colors(string[] mcolors) { // farben setzen

            nlist = doc.SelectNodes("settings/colors/color");
            int count = 0;
            foreach (XmlNode nd in nlist)
            {
                nd.InnerText = mcolors[count];
                count++;
            }
        }

        /// <summary>
        /// Returns the live race-name list. set_race replaces it with the caller's list.
        /// </summary>
        public List<string> get_race_description() {
            return rdesc;
        } // gibt rennenbeschreibung zurück

        /// <summary>
        /// Returns the live race-pic list, the same instance set_race stored.
        /// </summary>
        public List<string> get_race_image() { // gibt rennenbilder zurück
            return races;
        }

        /// <summary>
        /// Returns a copy of the scoreboard animation settings.
        /// </summary>
        public animations get_animation_scoreboard() // animationen scoreboard zurückgeben
        {

            return aniscore;
        }

        /// <summary>
        /// Returns a copy of the subbar animation settings.
        /// </summary>
        public animations get_animation_subbar() // animationen subbar zurückgeben
        {

            return anisub;
        }

        /// <summary>
        /// Assigns the field first, then writes the document from that field, so the XML matches
        /// ani exactly.
        /// </summary>
        public void set_animation_scoreboard(animations ani) { // animationen scoreboard setzen
            aniscore = ani;

            node = doc.SelectSingleNode("settings/animations/scoreboard/ani");
            node.InnerText = aniscore.style.ToString();

            node = doc.SelectSingleNode("settings/animations/scoreboard/in");
            node.InnerText = aniscore.iin.ToString();

            node = doc.SelectSingleNode("settings/animations/scoreboard/out");
            node.InnerText = aniscore.oout.ToString();

            node = doc.SelectSingleNode("settings/animations/scoreboard/stay");
            node.InnerText = aniscore.stay.ToString();

            node = doc.SelectSingleNode("settings/animations/scoreboard/position[@id='x']");
            node.InnerText = aniscore.startx.ToString();

            node = doc.SelectSingleNode("settings/animations/scoreboard/position[@id='y']");
            node.InnerText = aniscore.starty.ToString();
        }

        /// <summary>
        /// Same sequence as the scoreboard animation setter, targeting settings/animations/subbar.
        /// </summary>
        public void set_animation_subbar(animations ani) { // animationen subbar setzen
            anisub = ani;

            node = doc.SelectSingleNode("settings/animations/subbar/ani");
            node.InnerText = anisub.style.ToString();

            node = doc.SelectSingleNode("settings/animations/subbar/in");
            node.InnerText = anisub.iin.ToString();

            node = doc.SelectSingleNode("settings/animations/subbar/out");
            node.InnerText = anisub.oout.ToString();

            node = doc.SelectSingleNode("settings/animations/subbar/stay");
            node.InnerText = anisub.stay.ToString();

            node = doc.SelectSingleNode("settings/animations/subbar/position[@id='x']");
            node.InnerText = anisub.startx.ToString();

            node = doc.SelectSingleNode("settings/animations/subbar/position[@id='y']");
            node.InnerText = anisub.starty.ToString();
        }

        /// <summary>
        /// Keeps both caller lists as the stored instances and rebuilds the races element.
        /// RemoveAll clears its children and attributes. Then, for each index, a race-pic and a
        /// race-name with the same 1-based id are appended in pairs, and racenum ends equal to
        /// mlist.Count. olist needs at least mlist.Count entries, or ElementAt throws
        /// ArgumentOutOfRangeException after the earlier pairs are already written. For example, 2
        /// pictures and 2 names give ids 1 and 2.
        /// </summary>
        public void set_race(List<string> mlist, List<string> olist) { // rennen setzen

            races = mlist;
            rdesc = olist;
            
            node = doc.SelectSingleNode("settings/scoreoverlay/race-overlay/races");
            node.RemoveAll();
            // Restarted here and counted in the loop, so it matches the number of race-pic
            // elements just written.
            racenum = 0;

            for (int n = 0; n < mlist.Count; n++)
            {
                XmlElement element = doc.CreateElement("race-pic");
                element.SetAttribute("id", (n + 1).ToString());
                element.InnerText = mlist.ElementAt(n);
                node.AppendChild(element);

                element = doc.CreateElement("race-name");
                element.SetAttribute("id", (n + 1).ToString());
                element.InnerText = olist.ElementAt(n);
                node.AppendChild(element);
                racenum++;
            }

        }

        /// <summary>
        /// Writes the whole document, including every edit made by the setters since the last load,
        /// to lPath.
        /// </summary>
        public void saveConfig()
        {
            Logging.Log("Design configuration saving.", "LayoutSettings::saveConfig", "logging");
            doc.Save(lPath);
        } // speichert alle daten, die hier verändert wurden

        /// <summary>
        /// Saves to the given path without logging and without changing lPath, so a later
        /// parameterless saveConfig still writes to lPath.
        /// </summary>
        public void saveConfig(string mPath) {
            doc.Save(mPath);
        }

        /// <summary>
        /// Returns the counter, which may differ from races.Count after inc, dec or set calls.
        /// </summary>
        public int get_racenum() { // gibt racenum zurück
            return racenum;
        }

        /// <summary>
        /// Changes only the counter; the race lists and XML are untouched.
        /// </summary>
        public void inc_racenum() { // erhöht racenum
            racenum++;
        }

        /// <summary>
        /// Also changes only the counter, and nothing here stops it going below zero.
        /// </summary>
        public void dec_racenum() { // verringert racenum
            racenum--;
        }

        /// <summary>
        /// Overwrites the counter directly with any value given.
        /// </summary>
        public void set_racenum(int mnum) { // setzt racenum
            racenum = mnum;
        }

        /// <summary>
        /// Returns a copy of the scoreboard path and position.
        /// </summary>
        public scoreboard get_scoreboard()
        {
            return score;
        } // gibt scoreboardwerte zurück

        /// <summary>
        /// Returns the settings/gui text read at load time or set since.
        /// </summary>
        public string get_panel() { // gibt panel pfad zurück
            return panel;
        }

        /// <summary>
        /// Updates the field and the settings/gui node text.
        /// </summary>
        public void set_panel(string mpanel) { // setzt panel pfad
            panel = mpanel;

            node = doc.SelectSingleNode("settings/gui");
            node.InnerText = mpanel;
        }

        /// <summary>
        /// Writes the XML first and assigns the field last. If a node is missing, the exception
        /// leaves the field at its old value while earlier nodes are already changed.
        /// </summary>
        public void set_scoreboard(scoreboard s) {

            node = doc.SelectSingleNode("settings/scoreoverlay/path");
            node.InnerText = s.path;

            node = doc.SelectSingleNode("settings/scoreoverlay/position[@id='x']");
            node.InnerText = s.posx.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/position[@id='y']");
            node.InnerText = s.posy.ToString();

            score = s;
        }

        /// <summary>
        /// Returns a copy of the score font, colour, shadow and positions.
        /// </summary>
        public scoreboard_score get_scoreboard_score() { // gibt scoreboardscore parameter zurück
            return sscore;
        }

        /// <summary>
        /// Returns a copy of the score overlay coloring settings.
        /// </summary>
        public scores_coloring get_scores_coloring() { // gibt scorecolorizing parameter zurück
            return scol;
        }

        /// <summary>
        /// box2 is written from scol, which was just set to sc, so every node receives the value
        /// passed in.
        /// </summary>
        public void set_scores_coloring(scores_coloring sc) { // scorecolorizing paramtere setzen

            scol = sc;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/path");
            node.InnerText = sc.box1;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/path");
            node.InnerText = scol.box2;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/position[@id='x']");
            node.InnerText = sc.posX1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/overlay/position[@id='y']");
            node.InnerText = sc.posY1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/position[@id='x']");
            node.InnerText = sc.posX2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/overlay/position[@id='y']");
            node.InnerText = sc.posY2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/colorize");
            node.InnerText = sc.colorize.ToString().ToLower();
        }

        /// <summary>
        /// Returns a copy of the box paths, positions, resolution and flags.
        /// </summary>
        public scores_featured get_scores_featured() { // gibt scorefeatured parameter zurück
            return sfeat;

        }

        /// <summary>
        /// Stores the struct, then rewrites the direct box path and position nodes, the
        /// score-overlay resolution and the pack and solo flags.
        /// </summary>
        public void set_scores_featured(scores_featured sf) { // scorefeatured parameter setzen

            sfeat = sf;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/path");
            node.InnerText = sf.path1;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/path");
            node.InnerText = sf.path2;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/position[@id='x']");
            node.InnerText = sf.posX1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='1']/position[@id='y']");
            node.InnerText = sf.posY1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/position[@id='x']");
            node.InnerText = sf.posX2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/box[@id='2']/position[@id='y']");
            node.InnerText = sf.posY2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/resolution[@id='x']");
            node.InnerText = sf.res1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/resolution[@id='y']");
            node.InnerText = sf.res2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/pack");
            node.InnerText = sf.pack.ToString().ToLower();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/solo");
            node.InnerText = sf.solo.ToString().ToLower();
        }

        /// <summary>
        /// Returns a copy of the subbar gradient settings.
        /// </summary>
        public subbar_coloring get_subbar_coloring() { // gibt subbarcolorizing parameter zurück
            return sucol;
        }

        /// <summary>
        /// Stores the struct, then rewrites both gradient paths and positions and the subbar
        /// colorize flag.
        /// </summary>
        public void set_subbar_coloring(subbar_coloring sc) { // subbarcolorizing parameter setzen

            sucol = sc;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/path");
            node.InnerText = sc.box1;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/path");
            node.InnerText = sc.box2;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/position[@id='x']");
            node.InnerText = sc.posX1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='1']/position[@id='y']");
            node.InnerText = sc.posY1.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/position[@id='x']");
            node.InnerText = sc.posX2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/gradient[@id='2']/position[@id='y']");
            node.InnerText = sc.posY2.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/colorize");
            node.InnerText = sc.colorize.ToString().ToLower();
        }

        /// <summary>
        /// Returns a copy of the subbar settings.
        /// </summary>
        public subbar get_subbar() { // gibt subbar parameter zurück
            return sbar;
        }

        /// <summary>
        /// Writes every subbar node before assigning sbar at the end. A missing node therefore
        /// leaves sbar at its old value while the nodes already written keep their new text.
        /// </summary>
        public void set_subbar(subbar sb) { // subbar parameter speichern

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/path");
            node.InnerText = sb.path;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/shadow");
            node.InnerText = sb.shadow.ToString().ToLower();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/font");
            node.InnerText = sb.subbarFont;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/color");
            node.InnerText = sb.subbarColor;

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/position[@id='x']");
            node.InnerText = sb.subbarPosX.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/position[@id='y']");
            node.InnerText = sb.subbarPosY.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/text-position[@id='x']");
            node.InnerText = sb.textPosX.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/text-position[@id='y']");
            node.InnerText = sb.textPosY.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/pack");
            node.InnerText = sb.pack.ToString().ToLower();

            node = doc.SelectSingleNode("settings/scoreoverlay/subbar/float");
            node.InnerText = sb.float1;

            sbar = sb;

        }

        /// <summary>
        /// Follows the same order as set_subbar: XML first, field last, so sscore only changes once
        /// all seven nodes have been written.
        /// </summary>
        public void set_scoreboard_score(scoreboard_score ss)
        {

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/font");
            node.InnerText = ss.scoreFont;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/shadow");
            node.InnerText = ss.shadow.ToString().ToLower();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/color");
            node.InnerText = ss.scoreColor;

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='1']/position[@id='x']");
            node.InnerText = ss.scorePos1X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='1']/position[@id='y']");
            node.InnerText = ss.scorePos1Y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='2']/position[@id='x']");
            node.InnerText = ss.scorePos2X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/score-overlay/score[@id='2']/position[@id='y']");
            node.InnerText = ss.scorePos2Y.ToString();

            sscore = ss;

        }

        /// <summary>
        /// Returns a copy of the screen resolution from settings/resolution.
        /// </summary>
        public resolution get_resolution() // gibt auflösung zurück
        {
            return res;
        }

        /// <summary>
        /// Assigns the field first and then writes both resolution nodes from it.
        /// </summary>
        public void set_resolution(resolution r)
        {

            res = r;

            node = doc.SelectSingleNode("settings/resolution[@id='x']");
            node.InnerText = res.resx.ToString();

            node = doc.SelectSingleNode("settings/resolution[@id='y']");
            node.InnerText = res.resy.ToString();
        }

        /// <summary>
        /// Returns a copy of the names-overlay settings.
        /// </summary>
        public scoreboard_names get_scoreboard_names() { // gibt scorenames zurück
            return snames;
        }

        /// <summary>
        /// Writes the names nodes, including both float texts, and assigns snames only after all
        /// nine writes succeed.
        /// </summary>
        public void set_scoreboard_names(scoreboard_names sn)
        {

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/font");
            node.InnerText = sn.namesFont;

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/shadow");
            node.InnerText = sn.shadow.ToString().ToLower();

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/color");
            node.InnerText = sn.namesColor;

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/position[@id='x']");
            node.InnerText = sn.namesPos1X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/position[@id='y']");
            node.InnerText = sn.namesPos1Y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/position[@id='x']");
            node.InnerText = sn.namesPos2X.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/position[@id='y']");
            node.InnerText = sn.namesPos2Y.ToString();

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='1']/float");
            node.InnerText = sn.float1;

            node = doc.SelectSingleNode("settings/scoreoverlay/names-overlay/names[@id='2']/float");
            node.InnerText = sn.float2;

            snames = sn;
        }
    }
}
