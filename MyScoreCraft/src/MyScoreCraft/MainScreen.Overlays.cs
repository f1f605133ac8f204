/*
 * Builds the overlay windows (scoreboard, subbar and, in solo mode, one per player score) from the
 * layout in design, paints their pictures from cached images and the main screen's controls, and
 * shows, hides or repaints them. makeOverlays places the forms at layout positions multiplied by
 * scalex and scaley. The shown flags record what is visible, so redraw, run on every player
 * change, repaints only visible overlays. The pack settings tie overlays together: subbar pack
 * makes scoreboard and subbar show and hide as one, and scores pack makes the solo scores follow
 * the subbar instead of the scoreboard.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MyScoreCraft
{
    public partial class MainScreen : Form
    {
        #region overlays
        /// <summary>
        /// Layout-to-screen factors applied both to overlay positions and to picture sizes; at 1
        /// neither changes.
        /// </summary>
        double scalex = 1, scaley = 1;
        AlphaForm scoreboardForm, subbarForm, score1Form, score2Form;
        /// <summary>
        /// inverting is set while invertPlayers swaps controls, so redraw skips the events each
        /// swap fires.
        /// </summary>
        bool scoreboardShown, subbarShown, scoresShown, inverting;
        /// <summary>
        /// Parses the layout's font strings into Font objects in drawText.
        /// </summary>
        FontConverter cvt = new FontConverter();
        #endregion

        private AlphaForm makeOverlay(int x, int y, double sx, double sy, LayoutSettings.animations ani, string soundin, string soundout)
        {
            AlphaForm form = new AlphaForm(design.get_bugs().tab);
            form.StartPosition = FormStartPosition.Manual;
            // Rounds the scaled layout position, e.g. x = 100 at sx = 1.5 puts the form at 150.
            form.Location = new Point((int)Math.Round(x * sx), (int)Math.Round(y * sy));
            AlphaForm.animation mate;
            mate.id = ani.style;
            mate.posx = ani.startx;
            mate.posy = ani.starty;
            form.set_Animation(mate, ani.iin, ani.stay, ani.oout, soundin, soundout);
            return form;
        }

        private void makeOverlays()
        {
            Helper.Logging.Log("Overlays making.", "MainScreen::makeOverlays", "logging");
            LayoutSettings.sounds sounds = design.get_sounds();
            LayoutSettings.scoreboard sb = design.get_scoreboard();
            LayoutSettings.subbar sbar = design.get_subbar();
            LayoutSettings.scores_featured sf = design.get_scores_featured();
            scoreboardForm = makeOverlay(sb.posx, sb.posy, scalex, scaley, design.get_animation_scoreboard(), sounds.boardin, sounds.boardout);
            subbarForm = makeOverlay(sbar.subbarPosX, sbar.subbarPosY, scalex, scaley, design.get_animation_subbar(), sounds.subin, sounds.subout);
            // Solo score positions are offsets from the scoreboard position: posx 200 plus posX1
            // 30 gives 230 before scaling. They take the subbar's animation when packed, otherwise
            // the scoreboard's, and play no sounds.
            if (sf.solo)
            {
                LayoutSettings.animations ani = sf.pack ? design.get_animation_subbar() : design.get_animation_scoreboard();
                score1Form = makeOverlay(sb.posx + sf.posX1, sb.posy + sf.posY1, scalex, scaley, ani, "", "");
                score2Form = makeOverlay(sb.posx + sf.posX2, sb.posy + sf.posY2, scalex, scaley, ani, "", "");
            }
            if (sbar.pack)
            {
                // An owned form stays above its owner and is minimised and closed with it.
                scoreboardForm.Owner = subbarForm;
            }
            Helper.Logging.Log("Overlays made.", "MainScreen::makeOverlays", "logging");
        }

        private void disposeOverlays()
        {
            // Null entries are skipped, so this runs safely before any overlay exists.
            foreach (AlphaForm form in new AlphaForm[] { scoreboardForm, subbarForm, score1Form, score2Form })
            {
                if (form != null) form.Dispose();
            }
            scoreboardForm = subbarForm = score1Form = score2Form = null;
            // Resets the flags so that after new overlays are made none counts as shown.
            scoreboardShown = subbarShown = scoresShown = false;
        }

        private void setOverlay(AlphaForm form, bool show, Func<Bitmap> draw)
        {
            if (form == null) return;
            if (show)
            {
                // The picture is kept in bg as well as passed to SetBitmap.
                form.bg = draw();
                form.SetBitmap(form.bg);
                form.Show();
            }
            else
            {
                form.Hide();
            }
        }

        private void showScoreboard(bool show)
        {
            scoreboardShown = show;
            setOverlay(scoreboardForm, show, drawScoreboard);
            // Solo scores follow the scoreboard unless packed with the subbar; showScores returns
            // at once when there are no solo forms.
            if (!design.get_scores_featured().pack) showScores(show);
            // Recursion ends after one step: scoreboardShown is already set, so showSubbar's own
            // check back to showScoreboard is false.
            if (design.get_subbar().pack && subbarShown != show) showSubbar(show);
        }

        private void showSubbar(bool show)
        {
            subbarShown = show;
            setOverlay(subbarForm, show, drawSubbar);
            if (design.get_scores_featured().pack) showScores(show);
            if (design.get_subbar().pack && scoreboardShown != show) showScoreboard(show);
        }

        private void showScores(bool show)
        {
            // Both score forms are made together in makeOverlays, so checking one is enough.
            if (score1Form == null) return;
            scoresShown = show;
            setOverlay(score1Form, show, () => drawScore(1));
            setOverlay(score2Form, show, () => drawScore(2));
        }

        private void redraw()
        {
            // Without this, each swapped control in invertPlayers would repaint all shown overlays
            // halfway through the swap.
            if (inverting) return;
            if (scoreboardShown) refresh(scoreboardForm, drawScoreboard);
            if (subbarShown) refresh(subbarForm, drawSubbar);
            if (scoresShown)
            {
                refresh(score1Form, () => drawScore(1));
                refresh(score2Form, () => drawScore(2));
            }
        }

        // a shown overlay gets its new picture at once
        private void refresh(AlphaForm form, Func<Bitmap> draw)
        {
            // Called only for overlays whose shown flag is set.
            form.bg = draw();
            form.SetBitmap(form.bg);
        }

        #region drawing
        private static Bitmap copy(Image src)
        {
            // A new 32-bit ARGB bitmap, so drawing on it never alters the cached source image.
            Bitmap bmp = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(src, 0, 0, src.Width, src.Height);
            }
            return bmp;
        }

        private Bitmap scale(Bitmap bmp)
        {
            // Within 0.0001 of 1 the same bitmap is returned; otherwise the size is rounded with
            // at least 1 pixel, e.g. 300 by 40 at 1.25 becomes 375 by 50.
            if (Math.Abs(scalex - 1) < 0.0001 && Math.Abs(scaley - 1) < 0.0001) return bmp;
            Bitmap scaled = new Bitmap(Math.Max(1, (int)Math.Round(bmp.Width * scalex)), Math.Max(1, (int)Math.Round(bmp.Height * scaley)), PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, 0, 0, scaled.Width, scaled.Height);
            }
            // The input is disposed, so callers must use only the returned bitmap.
            bmp.Dispose();
            return scaled;
        }

        private static void drawImage(Graphics g, Image img, int x, int y)
        {
            // Giving width and height draws the image at its pixel size, not at a size taken from
            // its DPI.
            g.DrawImage(img, x, y, img.Width, img.Height);
        }

        /// <summary>
        /// Draws text with its left, right or center at x; the shadow goes one pixel down and right.
        /// </summary>
        private void drawText(Graphics g, string text, string font, Color color, int x, int y, string align, bool shadow)
        {
            using (Font f = cvt.ConvertFromString(font) as Font)
            {
                float width = g.MeasureString(text, f).Width;
                float left = x;
                // With width 80 and x = 200, right puts the text at 120 and center at 160; any
                // other value, such as left, keeps 200.
                if (align == "right") left = x - width;
                else if (align == "center") left = x - width / 2;
                if (shadow)
                {
                    using (Brush b = new SolidBrush(Color.Black)) g.DrawString(text, f, b, left + 1, y + 1);
                }
                using (Brush b = new SolidBrush(color)) g.DrawString(text, f, b, left, y);
            }
        }

        private int colorIndex(ComboBox box)
        {
            // A SelectedIndex of -1, with nothing chosen, is treated as the first colour.
            return Math.Max(box.SelectedIndex, 0);
        }

        private void drawBoxes(Graphics g, int c1, int c2)
        {
            LayoutSettings.coloring col = design.get_coloring();
            // An empty path means no box; with colImg the image index is 1 + colour (colour 2
            // gives 3), and index 0 is the uncoloured image.
            if (col.path != "") drawImage(g, cache.get_box1(col.colImg ? 1 + c1 : 0), col.box1PosX, col.box1PosY);
            if (col.path2 != "") drawImage(g, cache.get_box2(col.colImg ? 1 + c2 : 0), col.box2PosX, col.box2PosY);
        }

        private void drawRaceBg(Graphics g, Bitmap bg, int color, int x, int y)
        {
            if (bg == null) return;
            // Tints a copy so the cached background stays untouched; Coloring scales each channel
            // by the colour over 255, so a white pixel under red 200 becomes 200.
            using (Bitmap tinted = copy(bg))
            {
                if (design.get_races_bg().colorize)
                {
                    Color c = cache.get_color(color);
                    Helper.ImageHandler.Coloring(tinted, c.R, c.G, c.B);
                }
                drawImage(g, tinted, x, y);
            }
        }

        private void drawRace(Graphics g, int race, int color, int x, int y)
        {
            int racenum = design.get_racenum();
            // Out-of-range races, including -1 for no selection, draw nothing.
            if (race < 0 || race >= racenum) return;
            // Coloured race images sit in blocks of racenum per colour after the uncoloured block:
            // racenum 3, colour 2, race 1 gives (1 + 2) * 3 + 1 = 10.
            drawImage(g, cache.get_race(design.get_coloring().colRace ? (1 + color) * racenum + race : race), x, y);
        }

        private void drawScoreBox(Graphics g, int player, int color)
        {
            LayoutSettings.scores_coloring sc = design.get_scores_coloring();
            int index = sc.colorize ? 1 + color : 0;
            if (player == 1 && sc.box1 != "") drawImage(g, cache.get_scbox1(index), sc.posX1, sc.posY1);
            if (player == 2 && sc.box2 != "") drawImage(g, cache.get_scbox2(index), sc.posX2, sc.posY2);
        }

        /// <summary>
        /// The scoreboard picture: race backgrounds, player boxes, races, names and scores.
        /// </summary>
        internal Bitmap drawScoreboard()
        {
            int c1 = colorIndex(comboBoxColor1), c2 = colorIndex(comboBoxColor2);
            Bitmap bmp = copy(cache.get_bboard());
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                // When behave is 1 the player boxes go under the race backgrounds and races; any
                // other value draws them on top.
                bool overlay = design.get_featured().behave != 1;
                if (!overlay) drawBoxes(g, c1, c2);
                LayoutSettings.race_bg rbg = design.get_races_bg();
                drawRaceBg(g, cache.get_racebg1(), c1, rbg.pos1x, rbg.pos1y);
                drawRaceBg(g, cache.get_racebg2(), c2, rbg.pos2x, rbg.pos2y);
                LayoutSettings.scoreboard_races sr = design.get_races_pos();
                drawRace(g, comboBoxRace1.SelectedIndex, c1, sr.racePos1X, sr.racePos1Y);
                drawRace(g, comboBoxRace2.SelectedIndex, c2, sr.racePos2X, sr.racePos2Y);
                if (overlay) drawBoxes(g, c1, c2);

                LayoutSettings.scoreboard_names sn = design.get_scoreboard_names();
                bool colNick = design.get_coloring().colNick;
                drawText(g, textBoxName1.Text, sn.namesFont, colNick ? cache.get_color(c1) : cache.get_nameColor(), sn.namesPos1X, sn.namesPos1Y, sn.float1, sn.shadow);
                drawText(g, textBoxName2.Text, sn.namesFont, colNick ? cache.get_color(c2) : cache.get_nameColor(), sn.namesPos2X, sn.namesPos2Y, sn.float2, sn.shadow);

                // In solo mode the scores are drawn in their own forms by drawScore rather than
                // here.
                if (!design.get_scores_featured().solo)
                {
                    LayoutSettings.scoreboard_score ss = design.get_scoreboard_score();
                    drawScoreBox(g, 1, c1);
                    drawScoreBox(g, 2, c2);
                    drawText(g, numericUpDownScore1.Value.ToString(), ss.scoreFont, cache.get_scoreColor(), ss.scorePos1X, ss.scorePos1Y, "left", ss.shadow);
                    drawText(g, numericUpDownScore2.Value.ToString(), ss.scoreFont, cache.get_scoreColor(), ss.scorePos2X, ss.scorePos2Y, "left", ss.shadow);
                }
            }
            return scale(bmp);
        }

        /// <summary>
        /// A solo score: the player's featured image with his score box and score.
        /// </summary>
        internal Bitmap drawScore(int player)
        {
            // Picks the player's colour combo box; player values other than 1 are handled as
            // player 2.
            int color = colorIndex(player == 1 ? comboBoxColor1 : comboBoxColor2);
            Bitmap bmp = copy(player == 1 ? cache.get_bscore1() : cache.get_bscore2());
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                LayoutSettings.scoreboard_score ss = design.get_scoreboard_score();
                drawScoreBox(g, player, color);
                if (player == 1)
                    drawText(g, numericUpDownScore1.Value.ToString(), ss.scoreFont, cache.get_scoreColor(), ss.scorePos1X, ss.scorePos1Y, "left", ss.shadow);
                else
                    drawText(g, numericUpDownScore2.Value.ToString(), ss.scoreFont, cache.get_scoreColor(), ss.scorePos2X, ss.scorePos2Y, "left", ss.shadow);
            }
            return scale(bmp);
        }

        /// <summary>
        /// The subbar picture: its gradient boxes and its text.
        /// </summary>
        internal Bitmap drawSubbar()
        {
            int c1 = colorIndex(comboBoxColor1), c2 = colorIndex(comboBoxColor2);
            Bitmap bmp = copy(cache.get_bsubbar());
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                LayoutSettings.subbar_coloring sc = design.get_subbar_coloring();
                // Same scheme as the scoreboard boxes: empty name skips a box, and colorize picks
                // image 1 + colour.
                if (sc.box1 != "") drawImage(g, cache.get_sbox1(sc.colorize ? 1 + c1 : 0), sc.posX1, sc.posY1);
                if (sc.box2 != "") drawImage(g, cache.get_sbox2(sc.colorize ? 1 + c2 : 0), sc.posX2, sc.posY2);
                LayoutSettings.subbar sb = design.get_subbar();
                drawText(g, textBoxSubbar.Text, sb.subbarFont, cache.get_subbarColor(), sb.textPosX, sb.textPosY, sb.float1, sb.shadow);
            }
            return scale(bmp);
        }
        #endregion

        /// <summary>
        /// Swaps the players as Advanced - Invert says: 0 All, 1 Colors, 2 Text.
        /// </summary>
        private void invertPlayers()
        {
            // Mode 0 swaps names, scores, races and colours, 1 only colours, 2 names and scores;
            // other values swap nothing but still redraw.
            int mode = design.get_featured().invert;
            Helper.Logging.Log("Inverting players, mode " + mode + ".", "MainScreen::invertPlayers", "logging");
            inverting = true;
            if (mode == 0 || mode == 2)
            {
                string name = textBoxName1.Text;
                textBoxName1.Text = textBoxName2.Text;
                textBoxName2.Text = name;
                decimal score = numericUpDownScore1.Value;
                numericUpDownScore1.Value = numericUpDownScore2.Value;
                numericUpDownScore2.Value = score;
            }
            if (mode == 0)
            {
                int race = comboBoxRace1.SelectedIndex;
                comboBoxRace1.SelectedIndex = comboBoxRace2.SelectedIndex;
                comboBoxRace2.SelectedIndex = race;
            }
            if (mode == 0 || mode == 1)
            {
                int color = comboBoxColor1.SelectedIndex;
                comboBoxColor1.SelectedIndex = comboBoxColor2.SelectedIndex;
                comboBoxColor2.SelectedIndex = color;
            }
            inverting = false;
            // One repaint after all swaps, in place of those suppressed by inverting.
            redraw();
        }

        /// <summary>
        /// Wired to both race and colour boxes, both scores and the subbar text.
        /// </summary>
        private void player_Changed(object sender, EventArgs e)
        {
            redraw();
        }

        private void buttonScoreboard_Click(object sender, EventArgs e)
        {
            // Toggles with the stored flag; packed overlays follow through showScoreboard.
            showScoreboard(!scoreboardShown);
        }

        private void buttonSubbar_Click(object sender, EventArgs e)
        {
            showSubbar(!subbarShown);
        }

        private void buttonInvert_Click(object sender, EventArgs e)
        {
            invertPlayers();
        }
    }
}
