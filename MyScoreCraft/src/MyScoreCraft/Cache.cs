/*
 * Reads one layout's configuration and loads every bitmap and text color that layout needs,
 * keeping them for callers to fetch through getters. The constructor parses the layout XML first.
 * It then decides once whether gamma and contrast changes apply. Each image file is loaded and
 * passed through brightness, contrast and gamma adjustment, in that order. Images that can be
 * tinted are kept in lists: the untinted original comes first when its path is set, followed by
 * one tinted copy per configured color, so a list position stands for a color.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace MyScoreCraft
{
    /// <summary>
    /// No method changes the fields after the constructor, so an instance reflects its layout as it
    /// was when the instance was created.
    /// </summary>
    class Cache {
        /// <summary>
        /// Parsed layout; every path, color string, flag and adjustment value used below is read
        /// from it.
        /// </summary>
        private LayoutSettings design;
        /// <summary>
        /// Single images; each stays null if a condition below skips its load, or if an earlier
        /// load throws before it is reached.
        /// </summary>
        private Bitmap bboard;
        private Bitmap bsubbar;
        private Bitmap bscore1;
        private Bitmap bscore2;
        private Bitmap brace1;
        private Bitmap brace2;
        /// <summary>
        /// Holds the untinted race images first, one per entry of get_race_image, then one block of
        /// those same images per color when race tinting is on.
        /// </summary>
        private List<Bitmap> races = new List<Bitmap>();
        /// <summary>
        /// Index 0 is the untinted image from get_coloring().path when that path is non-empty, and
        /// tinted copies follow in color order; e.g. with the path set and 3 colors there are 4
        /// entries, and color i sits at index i + 1.
        /// </summary>
        private List<Bitmap> boxes1 = new List<Bitmap>();
        private List<Bitmap> boxes2 = new List<Bitmap>();
        /// <summary>
        /// Built the same way as boxes1 and boxes2, but from the subbar coloring's box1 and box2
        /// paths.
        /// </summary>
        private List<Bitmap> sboxes1 = new List<Bitmap>();
        private List<Bitmap> sboxes2 = new List<Bitmap>();
        /// <summary>
        /// Built the same way from the score coloring's box1 and box2 paths.
        /// </summary>
        private List<Bitmap> scboxes1 = new List<Bitmap>();
        private List<Bitmap> scboxes2 = new List<Bitmap>();
        /// <summary>
        /// Parsed from the layout's color strings in their listed order; a color's position here is
        /// the order in which its tinted copies are appended to the lists above.
        /// </summary>
        private List<Color> colors = new List<Color>();
        /// <summary>
        /// Keeps the default all-zero Color value unless it is read from the layout, which does not
        /// happen if an image load throws first.
        /// </summary>
        private Color scoreColor = new Color();
        private Color nameColor = new Color();
        private Color subbarColor = new Color();

        /// <summary>
        /// layout is a file name without extension, resolved as configs/&lt;layout&gt;.xml under
        /// the current working directory. The config is loaded outside the try, so its exceptions
        /// reach the caller, while image failures are only logged.
        /// </summary>
        public Cache(string layout) {
            Helper.Logging.Log("Calling Cache.", "Cache::Cache", "logging");
            // Uses the current directory rather than the executable's folder, so the configs
            // folder that is found depends on where the process was started.
            design = new LayoutSettings(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "configs", layout + ".xml"));
            design.loadConfig();

            // A flag is set when any channel's factor differs from 1 by more than 0.001, e.g.
            // gammas 1.0, 1.0005 and 0.9 differ by 0, 0.0005 and 0.1; only the last exceeds 0.001,
            // so changeGamma becomes true. Brightness has no such flag and is called for every
            // image.
            bool changeGamma = false;
            double resultgr = Math.Abs(design.get_featured().gammar - 1);
            double resultgg = Math.Abs(design.get_featured().gammag - 1);
            double resultgb = Math.Abs(design.get_featured().gammab - 1);
            bool changeContrast = false;
            float resultr = Math.Abs(design.get_featured().contr - 1);
            float resultg = Math.Abs(design.get_featured().contg - 1);
            float resultb = Math.Abs(design.get_featured().contb - 1);
            if (resultgr > 0.001 || resultgg > 0.001 || resultgb > 0.001) { changeGamma = true; }
            if (resultr > 0.001 || resultg > 0.001 || resultb > 0.001) { changeContrast = true; }
            // Any exception in here jumps to the catch: images and colors loaded before it are
            // kept, later fields stay null and later lists stay shorter.
            try {
                // Every image goes through the same sequence. The result of AdjustBrightness
                // replaces the reference. Contrast and gamma are then called on that bitmap
                // without reassigning it.
                bboard = Image.FromFile(design.get_scoreboard().path) as Bitmap;
                bboard = Helper.ImageHandler.AdjustBrightness(bboard,
                    design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                Helper.ImageHandler.AdjustContrast(bboard,
                    design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                Helper.ImageHandler.ApplyGamma(bboard,
                    design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                bsubbar = Image.FromFile(design.get_subbar().path) as Bitmap;
                bsubbar = Helper.ImageHandler.AdjustBrightness(bsubbar,
                    design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                Helper.ImageHandler.AdjustContrast(bsubbar,
                    design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                Helper.ImageHandler.ApplyGamma(bsubbar,
                    design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);

                // Text colors are parsed from layout strings and get no brightness, contrast or
                // gamma adjustment.
                scoreColor = GlobalHelper.get_color(design.get_scoreboard_score().scoreColor);
                nameColor = GlobalHelper.get_color(design.get_scoreboard_names().namesColor);
                subbarColor = GlobalHelper.get_color(design.get_subbar().subbarColor);

                // The two race backgrounds load only as a pair; if either path is empty, both stay
                // null.
                if (design.get_races_bg().path1 != "" && design.get_races_bg().path2 != "") {
                    brace1 = Image.FromFile(design.get_races_bg().path1) as Bitmap;
                    brace1 = Helper.ImageHandler.AdjustBrightness(brace1,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(brace1,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(brace1,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    brace2 = Image.FromFile(design.get_races_bg().path2) as Bitmap;
                    brace2 = Helper.ImageHandler.AdjustBrightness(brace2,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(brace2,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(brace2,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                }

                // Score images load when solo is set or when both paths are non-empty; with solo
                // set, both path1 and path2 are still loaded.
                if (design.get_scores_featured().solo || (design.get_scores_featured().path1 != "" && design.get_scores_featured().path2 != "")) {
                    bscore1 = Image.FromFile(design.get_scores_featured().path1) as Bitmap;
                    bscore1 = Helper.ImageHandler.AdjustBrightness(bscore1,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(bscore1,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(bscore1,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    bscore2 = Image.FromFile(design.get_scores_featured().path2) as Bitmap;
                    bscore2 = Helper.ImageHandler.AdjustBrightness(bscore2,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(bscore2,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(bscore2,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                }

                // temp is reused for every image; each Add stores the current bitmap, and the next
                // assignment binds temp to a newly loaded one, so stored entries are not replaced.
                Bitmap temp;
                // Untinted race images are added only when the layout reports a positive race
                // count, and they fill races from index 0.
                if (design.get_racenum() > 0) {
                    foreach (String fn in design.get_race_image()) {
                        temp = Image.FromFile(fn) as Bitmap;
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        races.Add(temp);
                    }
                }
                // Each untinted box is added only when its path is non-empty, and it becomes index
                // 0 of its list before any tinted copies are appended.
                if (design.get_coloring().path != "") {
                    temp = Image.FromFile(design.get_coloring().path) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    boxes1.Add(temp);
                }
                if (design.get_scores_coloring().box1 != "") {
                    temp = Image.FromFile(design.get_scores_coloring().box1) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    scboxes1.Add(temp);
                }
                if (design.get_scores_coloring().box2 != "") {
                    temp = Image.FromFile(design.get_scores_coloring().box2) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    scboxes2.Add(temp);
                }
                if (design.get_coloring().path2 != "") {
                    temp = Image.FromFile(design.get_coloring().path2) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    boxes2.Add(temp);
                }
                if (design.get_subbar_coloring().box1 != "") {
                    temp = Image.FromFile(design.get_subbar_coloring().box1) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    sboxes1.Add(temp);
                }
                if (design.get_subbar_coloring().box2 != "") {
                    temp = Image.FromFile(design.get_subbar_coloring().box2) as Bitmap;
                    temp = Helper.ImageHandler.AdjustBrightness(temp,
                        design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                    Helper.ImageHandler.AdjustContrast(temp,
                        design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                    Helper.ImageHandler.ApplyGamma(temp,
                        design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                    sboxes2.Add(temp);
                }

                // Colors must be parsed before the tinting loops, which iterate this list; an
                // empty list yields no tinted copies at all.
                foreach (String cs in design.get_colors()) {
                    colors.Add(GlobalHelper.get_color(cs));
                }

                Helper.Logging.Log("Coloring images.", "Cache::Cache", "logging");
                // Each race image is loaded from file again for every color, and Coloring runs
                // before the brightness, contrast and gamma steps. With N race images and K
                // colors, races ends with N + K·N entries, and color c of race r is at N + c·N +
                // r; e.g. N = 3, K = 2, color 1 of race 2 is at 3 + 3 + 2 = 8.
                if (design.get_coloring().colRace && design.get_racenum() > 0) {
                    foreach (Color col in colors) {
                        foreach (String fn in design.get_race_image()) {
                            temp = Image.FromFile(fn) as Bitmap;
                            Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                            temp = Helper.ImageHandler.AdjustBrightness(temp,
                                design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                            Helper.ImageHandler.AdjustContrast(temp,
                                design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                            Helper.ImageHandler.ApplyGamma(temp,
                                design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                            races.Add(temp);
                        }
                    }
                }
                // Each color appends one copy to boxes1 and one to boxes2, so both grow together.
                // When both untinted images were added, color i is at index i + 1 in each list.
                if (design.get_coloring().colImg) {
                    foreach (Color col in colors) {
                        temp = Image.FromFile(design.get_coloring().path) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        boxes1.Add(temp);
                        temp = Image.FromFile(design.get_coloring().path2) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        boxes2.Add(temp);
                    }
                }
                // Same pairing for the subbar: box1 copies go to sboxes1 and box2 copies to
                // sboxes2, one of each per color.
                if (design.get_subbar_coloring().colorize) {
                    foreach (Color col in colors) {
                        temp = Image.FromFile(design.get_subbar_coloring().box1) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        sboxes1.Add(temp);
                        temp = Image.FromFile(design.get_subbar_coloring().box2) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        sboxes2.Add(temp);
                    }
                }
                // Same pairing for score boxes, filling scboxes1 and scboxes2 with one copy each
                // per color.
                if (design.get_scores_coloring().colorize) {
                    foreach (Color col in colors) {
                        temp = Image.FromFile(design.get_scores_coloring().box1) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp, 
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        scboxes1.Add(temp);
                        temp = Image.FromFile(design.get_scores_coloring().box2) as Bitmap;
                        Helper.ImageHandler.Coloring(temp, col.R, col.G, col.B);
                        temp = Helper.ImageHandler.AdjustBrightness(temp,
                            design.get_featured().brightr, design.get_featured().brightg, design.get_featured().brightb);
                        Helper.ImageHandler.AdjustContrast(temp,
                            design.get_featured().contr, design.get_featured().contg, design.get_featured().contb, changeContrast);
                        Helper.ImageHandler.ApplyGamma(temp,
                            design.get_featured().gammar, design.get_featured().gammag, design.get_featured().gammab, changeGamma);
                        scboxes2.Add(temp);
                    }
                }
            } catch { 
                // Logged as fatal but not rethrown, so the constructor returns normally with a
                // partial set. Getters can then return null, or throw for positions that were
                // never filled.
                Helper.Logging.Log("Cache failed, couldn't find or load all images.", "Cache::Cache", "fatal");
            }
            // Runs on both success and failure, because it follows the catch.
            Helper.Logging.Log("Cache finished.", "Cache::Cache", "logging");
        }

        public Color get_scoreColor() { return scoreColor; }
        public Color get_subbarColor() { return subbarColor; }
        public Color get_nameColor() { return nameColor; }
        /// <summary>
        /// Bitmaps are returned by reference, so drawing onto a returned bitmap changes the one
        /// held here for every later caller.
        /// </summary>
        public Bitmap get_bboard() { return bboard; }
        /// <summary>
        /// ElementAt on a List uses its indexer, so an ID outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException. The ID is a list position, shifted by one when an untinted
        /// image sits at index 0.
        /// </summary>
        public Bitmap get_box1(int ID) { return boxes1.ElementAt(ID); }
        public Bitmap get_box2(int ID) { return boxes2.ElementAt(ID); }
        public Bitmap get_sbox1(int ID) { return sboxes1.ElementAt(ID); }
        public Bitmap get_sbox2(int ID) { return sboxes2.ElementAt(ID); }
        /// <summary>
        /// IDs follow the layout of the races list: untinted images first, then one block per
        /// color.
        /// </summary>
        public Bitmap get_race(int ID) { return races.ElementAt(ID); }
        public Bitmap get_bsubbar() { return bsubbar; }
        public Bitmap get_bscore1() { return bscore1; }
        public Bitmap get_bscore2() { return bscore2; }
        public Bitmap get_racebg1() { return brace1; }
        public Bitmap get_racebg2() { return brace2; }
        /// <summary>
        /// ID is the same position used when the tinted copies were built, so it matches the order
        /// in which colors were appended to each list.
        /// </summary>
        public Color get_color(int ID) { return colors.ElementAt(ID); }
        public Bitmap get_scbox1(int ID) { return scboxes1.ElementAt(ID); }
        public Bitmap get_scbox2(int ID) { return scboxes2.ElementAt(ID); }
    }
}
