/*
 * Shows a borderless layered window whose visible pixels come from a 32-bit ARGB bitmap passed to
 * UpdateLayeredWindow, and animates how it appears and disappears. set_Animation stores the
 * animation mode, the show, stay and hide durations and optional sounds. Show and Hide then start
 * one of four timers (move, fade, box, slide), which share the state, countdown and position
 * fields. Each timer handler is a small state machine: state 1 animates in with 25 ms ticks, state
 * 2 waits out the stay time, state 3 animates out, and state 0 means hidden. Every frame is
 * painted through SetBitmap, and WndProc lets the window be dragged and drags its owner along with
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MyScoreCraft {

  /// <summary>
  /// AlphaBlendForm (per-pixel aplha blended window)
  /// </summary>
  /// <remarks>
  /// This is a special kind of form. Its visible client area is defined
  /// by a 32-bit bitmap with an alpha channel. the Windows API call
  /// UpdateLayeredWindow provides the alpha-magic. :)
  /// </remarks>
  public class AlphaForm : System.Windows.Forms.Form {

    /// <summary>
    /// Describes one animation. id 1 moves the window, 2 fades it, 3 opens it as a box from the
    /// centre, and 4 slides the image in from an edge; any other id shows and hides at once. For id
    /// 1, posx and posy are the pixel offset of the start and end position; for id 4, only their
    /// signs choose the direction.
    /// </summary>
    public struct animation {
      public int id;
      public int posx;
      public int posy;
    }

    /// <summary>
    /// Source image for every frame. Modes 2 to 4 copy or crop it on each tick and read its size,
    /// so it has to be set before Show or Hide.
    /// </summary>
    private System.Drawing.Bitmap nbitmap;
    private animation ani;
    /// <summary>
    /// Animation phase shared by all four timer handlers: 1 animating in, 2 waiting out the stay
    /// time, 3 animating out, 0 finished and hidden.
    /// </summary>
    private int state;
    /// <summary>
    /// timeToShow, timeToStay and timeToHide hold the configured milliseconds. Show copies them
    /// into the Temp fields, which the handlers count down by 25 per frame.
    /// </summary>
    private int timeToShow;
    private int timeToShowTemp;
    private int timeToHide;
    private int timeToHideTemp;
    private int timeToStay;
    private int timeToStayTemp;
    /// <summary>
    /// Constant alpha that the fade mode hands to SetBitmap, from 0 (fully transparent) to 255
    /// (fully opaque).
    /// </summary>
    private byte trans;
    /// <summary>
    /// posx/posy and originalx/originaly change meaning with the mode. In mode 1 they are the
    /// target and home screen positions; in modes 3 and 4 they are the visible or cut-away size
    /// measured against the bitmap width and height.
    /// </summary>
    private int posx;
    private int posy;
    private int originalx;
    private int originaly;
    /// <summary>
    /// Window position seen at the previous WM_MOVING, used to work out how far to drag the owner.
    /// </summary>
    private Point oldLocation;
    private System.Media.SoundPlayer startSound;
    private System.Media.SoundPlayer endSound;

    #region Constructor / SetBitmap / Dispose
    /// <summary>
    /// Extended-style index and tool-window bit. The constructor ORs this bit into the current
    /// style so the form is created as a tool window.
    /// </summary>
    private const int GWL_EXSTYLE = (-20);
    private const int WS_EX_TOOLWINDOW = 0x0080;
    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    [DllImport("user32.dll", SetLastError = true)]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    /// <summary>
    /// SetWindowPos flags that keep the current position and size and do not activate the window,
    /// so setTOP only changes the z-order.
    /// </summary>
    private const uint SWP_NOSIZE = 0x0001;
    private const uint SWP_NOMOVE = 0x0002;
    private const uint SWP_NOACTIVATE = 0x0010;
    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

    /// <summary>
    /// Puts the window in the topmost band without taking focus. The OnTop timer calls it every 3
    /// seconds while the form is visible.
    /// </summary>
    public void setTOP()
    {
      // Source: http://stackoverflow.com/questions/658512/how-to-keep-a-net-windows-form-always-on-top-without-necessarily-stealing-focus
      // HWND_TOPMOST = new IntPtr(-1);
      AlphaForm.SetWindowPos(this.Handle, new IntPtr(-1), 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOACTIVATE);

    }

    /// <summary>
    /// GDI handles used only inside a single SetBitmap call. They are reset at the start of each
    /// call and released in its finally block.
    /// </summary>
    private IntPtr hBitmap  = IntPtr.Zero;
    private IntPtr oldBitmap = IntPtr.Zero;
    private IntPtr screenDc  = IntPtr.Zero;
    private IntPtr memDc  = IntPtr.Zero;

    /// <summary>
    /// Hintergrundbild
    /// </summary>
    public System.Drawing.Bitmap bg
    {
        get
        {
            return nbitmap;
        }
        set
        {
            nbitmap = value;
        }
    }

    /// <summary>
    ///Fuehrt die nachrichten ausse.
    /// </summary>
    /// <param name="m"> die nachrict</param>
    protected override void WndProc(ref Message m)
    {
        System.Windows.Forms.Form owner = this.Owner;
        // Answering the hit test with the caption code turns a press anywhere on the borderless
        // window into a window drag, but only while the movable-scoreboard option is checked.
        if (0x84 == m.Msg) // WM_NCHITTEST
        {
            // If Program.main or its movableScoreboard is null, the exception is swallowed and the
            // message gets default handling.
            try
            {
                if (Program.main.movableScoreboard.Checked)
                {
                    m.Result = (IntPtr) 2; // HTCAPTION
                    return;
                }
            } catch (NullReferenceException)
            {
                // Do nothing
            }
        }
        // While this window is being dragged, the owner form is moved by the same delta so the two
        // stay together.
        if (0x216 == m.Msg && owner != null) // WM_MOVING
        {
            // The first WM_MOVING of a drag has no previous position yet, so the current one
            // becomes the reference and the first delta is zero.
            if (!movedonce)
            {
                // Remember the starting location
                oldLocation.X = this.Location.X;
                oldLocation.Y = this.Location.Y;
                movedonce = true;
            }
            // Example: if the last seen location was (100, 100) and it is now (110, 95), the owner
            // moves 10 px right and 5 px up.
            owner.Location = new Point(owner.Location.X + this.Location.X - oldLocation.X, owner.Location.Y + this.Location.Y - oldLocation.Y);
            // Save last location for the next move event
            oldLocation.X = this.Location.X;
            oldLocation.Y = this.Location.Y;
        }
        if (0x232 == m.Msg) movedonce = false; // WM_EXITSIZEMOVE: the next drag starts anew
        base.WndProc(ref m);
    }


    #region Timers and animations

    /// <summary>
    /// One timer per animation mode; only the one matching ani.id is started. Each handler stops
    /// and restarts its own timer to switch its interval between the 25 ms frame rate and the stay
    /// time.
    /// </summary>
    private System.Windows.Forms.Timer moveTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer imgSliderTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer slideTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Re-asserts topmost placement. It is only wired up when the constructor is asked for it.
    /// </summary>
    private System.Windows.Forms.Timer ontop = new System.Windows.Forms.Timer();

    /// <summary>
    /// Set by the first WM_MOVING of a drag and cleared on WM_EXITSIZEMOVE.
    /// </summary>
    private bool movedonce = false;

    /// <summary>
    /// Erstellt das Fenster.
    /// </summary>
    /// <param name="top">Wenn true, wird das Fenster regelmaessig in den Vordergrund gesetzt.</param>
    public AlphaForm(bool top)
    {
      Helper.Logging.Log("Calling AlphaForm.", "AlphaForm::AlphaForm", "logging");
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.ShowInTaskbar = false;
      // The animation timers are only hooked up here; Show starts the one that matches the
      // animation id.
      moveTimer.Enabled = false;
      moveTimer.Tick += new EventHandler(MoveTimer);
      slideTimer.Enabled = false;
      slideTimer.Tick += new EventHandler(SlideTimer);
      boxTimer.Enabled = false;
      boxTimer.Tick += new EventHandler(BoxTimer);
      imgSliderTimer.Enabled = false;
      imgSliderTimer.Tick += new EventHandler(ImgSlider);
      // OnTop restarts this timer on every tick, and only acts while the form is visible.
      if (top)
      {
        ontop.Enabled = true;
        ontop.Tick += new EventHandler(OnTop);
        ontop.Interval = 3000;
        ontop.Start();
      }
      // Reading Handle creates the native window now, so the layered style from CreateParams is in
      // place before any SetBitmap call.
      SetWindowLong(this.Handle, GWL_EXSTYLE, GetWindowLong(this.Handle, GWL_EXSTYLE) | WS_EX_TOOLWINDOW);
      Helper.Logging.Log("AlphaForm finished.", "AlphaForm::AlphaForm", "logging");
    }

    /// <summary>
    /// Setzt die Animation und die Klaenge fuer das Ein- und Ausblenden.
    /// </summary>
    /// <param name="mate">Die Animation.</param>
    /// <param name="nTimeToShow">Dauer des Einblendens in ms.</param>
    /// <param name="nTimeToStay">Anzeigedauer in ms.</param>
    /// <param name="nTimeToHide">Dauer des Ausblendens in ms.</param>
    /// <param name="soundin">Klangdatei beim Einblenden, leer fuer keinen Klang.</param>
    /// <param name="soundout">Klangdatei beim Ausblenden, leer fuer keinen Klang.</param>
    public void set_Animation(animation mate, int nTimeToShow, int nTimeToStay, int nTimeToHide, string soundin, string soundout) {
      // Stores the settings only; nothing is shown until Show is called, and Show copies the
      // durations again each time.
      ani = mate;
      timeToShow = nTimeToShow;
      timeToStay = nTimeToStay;
      timeToHide = nTimeToHide;

      // An empty path turns the sound off. Otherwise a new player is created on every call,
      // replacing the earlier reference.
      if (soundin != "")
      {
        startSound = new System.Media.SoundPlayer(soundin);
      }
      else
      {
        startSound = null;
      }

      if (soundout != "")
      {
        endSound = new System.Media.SoundPlayer(soundout);
      }
      else
      {
        endSound = null;
      }
    }

    /// <summary>
    /// Anzeigen
    /// </summary>
    public new void Show()
    {
      Helper.Logging.Log("Show with animation " + this.ani.id + ".", "AlphaForm::Show", "logging");
      // The sound file is loaded synchronously on first use. Play then starts it without waiting,
      // so the animation runs alongside the sound.
      if (startSound != null)
      {
        if (!startSound.IsLoadCompleted)
        {
          startSound.Load();
        }
        startSound.Play();
      }
      // Resetting the countdowns lets the same form be shown again after a finished run.
      timeToShowTemp = timeToShow;
      timeToHideTemp = timeToHide;
      timeToStayTemp = timeToStay;
      // Mode 1 remembers the resting position, jumps to that position plus the offset, shows the
      // window there and lets MoveTimer slide it back. Example: at (500, 300) with offset (0,
      // 200), the form appears at (500, 500) and moves up to (500, 300).
      if (ani.id == 1)
      {
        Helper.Logging.Log("Movetimer initialized.", "AlphaForm::Show", "logging");
        moveTimer.Enabled = true;
        originalx = Location.X;
        originaly = Location.Y;
        posx = Location.X + ani.posx;
        posy = Location.Y + ani.posy;
        Location = new Point(posx, posy);
        base.Show();
        state = 1;
        moveTimer.Start();
      }
      else if (ani.id == 2)
      {
        Helper.Logging.Log("Slidetimer initialized.", "AlphaForm::Show", "logging");
        slideTimer.Enabled = true;
        // Mode 2 first paints the bitmap with alpha 0, so the window is fully transparent when
        // base.Show runs; SlideTimer then raises the alpha.
        trans = 0;
        // SetBitmap does not store the bitmap it gets, so a throwaway copy is passed and disposed
        // right after.
        using (Bitmap copy = new Bitmap(nbitmap)) SetBitmap(copy, trans);
        base.Show();
        state = 1;
        slideTimer.Start();
      }
      else if (ani.id == 3)
      {
        Helper.Logging.Log("Boxetimer initialized.", "AlphaForm::Show", "logging");
        // Mode 3 starts with a strip 2 px wide (posx is a half-width) and full height. The window
        // is not shown here; BoxTimer shows it after painting the first frame.
        originalx = nbitmap.Width;
        originaly = nbitmap.Height;
        posx = 1;
        posy = originaly / 2;
        boxTimer.Enabled = true;
        state = 1;
        boxTimer.Start();
      }
      else if (ani.id == 4)
      {
        Helper.Logging.Log("ImgSlider initialized.", "AlphaForm::Show", "logging");
        originalx = nbitmap.Width;
        originaly = nbitmap.Height;
        // In mode 4, a non-zero ani.posx means a horizontal slide whose visible width starts at 1
        // px; otherwise the visible height starts at 1 px. ImgSlider shows the window after its
        // first frame.
        if (ani.posx != 0)
        {
          posx = 1; posy = originalx;
        }else
        {
          posx = originaly; posy = 1;
        }
        imgSliderTimer.Enabled = true;
        state = 1;
        imgSliderTimer.Start();
      }
      else
      {
        // Unknown ids show the window at once, without any timer.
        base.Show();
      }
      Helper.Logging.Log("Show with animation finished.", "AlphaForm::Show", "logging");
    }

    /// <summary>
    /// verstecken
    /// </summary>
    public new void Hide()
    {
      Helper.Logging.Log("Hide with animation " + this.ani.id + ".", "AlphaForm::Hide", "logging");
      if (endSound != null)
      {
        if (!endSound.IsLoadCompleted)
        {
          endSound.Load();
        }
        endSound.Play();
      }
      // Stops a move that may still be running; mode 1 restarts the timer just below with new
      // targets.
      moveTimer.Enabled = false;
      if (ani.id == 1)
      {
        Helper.Logging.Log("Movetimer initialized.", "AlphaForm::Hide", "logging");
        // Mode 1 hides by moving the window from where it is now by the same offset it came in
        // with.
        posx = Location.X + ani.posx;
        posy = Location.Y + ani.posy;
        state = 3;
        moveTimer.Start();
      }
      else if (ani.id == 2)
      {
        Helper.Logging.Log("Slidetimer initialized.", "AlphaForm::Hide", "logging");
        // Mode 2 fades out starting from full opacity, whatever alpha the window had before.
        state = 3;
        trans = 0xFF;
        slideTimer.Start();
      }
      else if (ani.id == 3)
      {
        Helper.Logging.Log("Boxtimer initialized.", "AlphaForm::Hide", "logging");
        originalx = nbitmap.Width;
        originaly = nbitmap.Height;
        // Mode 3 hides by narrowing a full-height strip; posx now counts the width cut away from
        // each side.
        posx = 0; posy = originaly / 2;
        state = 3;
        boxTimer.Start();
      }
      else if (ani.id == 4)
      {
        Helper.Logging.Log("ImgSlider initialized.", "AlphaForm::Hide", "logging");
        originalx = nbitmap.Width;
        originaly = nbitmap.Height;
        // Same start values as in Show. In state 3, ImgSlider treats posx or posy as the part
        // already hidden.
        if (ani.posx != 0)
        {
          posx = 1; posy = originalx;
        }
        else
        {
          posx = originaly; posy = 1;
        }
        imgSliderTimer.Enabled = true;
        state = 3;
        imgSliderTimer.Start();
      }
      else
      {
        // Unknown ids hide the window at once.
        base.Hide();
      }
      Helper.Logging.Log("Hide with animation finished.", "AlphaForm::Hide", "logging");
    }

    /// <summary>
    /// Dieser timer schiebt das Bild beim Ein- und Ausblenden herein bzw. heraus.
    /// </summary>
    /// <param name="obj">Der Sender.</param>
    /// <param name="ea">Die Ereignisdaten.</param>
    protected void ImgSlider(object obj, EventArgs ea) {
      // State 1 reveals a growing part of the image. It continues while the revealed size has not
      // passed the bitmap size and show time remains.
      if (state == 1) {
        if ((originalx >= posx || originaly >= posy) && timeToShowTemp > 0) {
          imgSliderTimer.Stop();

          // Each frame crops a fresh copy of nbitmap. With the arguments used here, a negative
          // ani.posx keeps the first posx columns and a positive one the last posx columns;
          // ani.posy does the same for rows.
          Bitmap ImBmp = new Bitmap(nbitmap);
          if (ani.posx < 0 && ani.posy == 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, 0, posx, originaly);
          else if (ani.posx == 0 && ani.posy < 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, 0, originalx, posy);
          else if (ani.posx > 0 && ani.posy == 0)
            Helper.ImageHandler.Crop(ref ImBmp, originalx - posx, 0, posx, originaly);
          else if (ani.posx == 0 && ani.posy > 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, originaly - posy, originalx, posy);

          // The step is the remaining distance divided by timeToShowTemp * 0.025. Example: 300 px
          // to go with 1000 ms left gives 1000 * 0.025 = 25, so this frame grows by 12 px.
          int newx = 0, newy = 0;
          if (posx < originalx)
            newx = Convert.ToInt32(Math.Round((originalx - posx) / (timeToShowTemp * 0.025)));
          if (posy < originaly)
            newy = Convert.ToInt32(Math.Round((originaly - posy) / (timeToShowTemp * 0.025)));

          // The crop is drawn onto a transparent canvas the size of the full bitmap, so the window
          // keeps its size and the unrevealed part stays see-through. Positive directions offset
          // the crop to the right or bottom edge.
          Bitmap NewBmp = new Bitmap(originalx, originaly);
          Graphics NewBmpG = Graphics.FromImage(NewBmp);
          NewBmpG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

          if (ani.posx < 0 || ani.posy < 0)
            NewBmpG.DrawImage(ImBmp, 0, 0, ImBmp.Width, ImBmp.Height);
          else if (ani.posx > 0 && ani.posy == 0)
            NewBmpG.DrawImage(ImBmp, originalx - posx, 0, ImBmp.Width, ImBmp.Height);
          else if (ani.posx == 0 && ani.posy > 0)
            NewBmpG.DrawImage(ImBmp, 0, originaly - posy, ImBmp.Width, ImBmp.Height);

          // On the last frame the whole image replaces the partial one, so the slide ends on the
          // complete picture when the time runs out.
          if (!(timeToShowTemp > 25))
            { NewBmp.Dispose(); NewBmp = new Bitmap(nbitmap); }

          posx = posx + newx;
          posy = posy + newy;
          NewBmpG.Dispose(); ImBmp.Dispose();

          // One frame is 25 ms; this countdown ends the loop if the size test does not.
          timeToShowTemp = timeToShowTemp - 25;
          SetBitmap(NewBmp, 255);
          NewBmp.Dispose();
          // base.Show waits until the first frame has been painted.
          if (!this.Visible) base.Show();

          imgSliderTimer.Interval = 25;
          imgSliderTimer.Start();
        }else {
          // Fully revealed. With a stay time, the timer fires once more, still at 25 ms, to enter
          // state 2; without one, it stops and the image stays until Hide is called.
          state = 2;
          imgSliderTimer.Stop();
          if (timeToStayTemp > 0)
          {
            imgSliderTimer.Start();
          }
          else
          {
            imgSliderTimer.Enabled = false;
          }
        }

      }else if (state == 2) {
        // The state-2 tick arms the hide: it sets the start values for the hide and waits
        // timeToStayTemp ms before the first state-3 tick.
        if (timeToStayTemp > 0) {
          imgSliderTimer.Stop();
          state = 3;
          originalx = nbitmap.Width;
          originaly = nbitmap.Height;
          if (ani.posx != 0)
          {
            posx = 1; posy = originalx;
          }else
          {
            posx = originaly; posy = 1;
          }
          imgSliderTimer.Interval = timeToStayTemp;
          imgSliderTimer.Start();
        }else {
          // Without a stay time nothing more happens here; Hide has to start state 3 itself.
          imgSliderTimer.Stop();
          imgSliderTimer.Enabled = false;
          state = 2;
        }
      }else if (state == 3) {

        // State 3 mirrors state 1, with posx or posy now measuring the hidden part. It runs while
        // more than one frame of hide time is left.
        if ((originalx > posx || originaly > posy) && timeToHideTemp > 25) {
          imgSliderTimer.Stop();

          Bitmap ImBmp = new Bitmap(nbitmap);

          // The kept area is originalx - posx wide (or originaly - posy high), and its position
          // depends on the sign of the direction.
          if (ani.posx < 0 && ani.posy == 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, 0, originalx - posx, originaly);
          else if (ani.posx == 0 && ani.posy < 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, 0, originalx, originaly - posy);
          else if (ani.posx > 0 && ani.posy == 0)
            Helper.ImageHandler.Crop(ref ImBmp, posx, 0, originalx - posx, originaly);
          else if (ani.posx == 0 && ani.posy > 0)
            Helper.ImageHandler.Crop(ref ImBmp, 0, posy, originalx, originaly - posy);

          int newx = 0, newy = 0;
          if (posx < originalx)
            newx = Convert.ToInt32(Math.Round((originalx - posx) / (timeToHideTemp * 0.025)));
          if (posy < originaly)
            newy = Convert.ToInt32(Math.Round((originaly - posy) / (timeToHideTemp * 0.025)));

          // With 25 ms or less left, the step covers the whole remaining gap.
          if (!(timeToHideTemp > 25))
          {
            newx = originalx - posx;
            newy = originaly - posy;
          }

          Bitmap NewBmp = new Bitmap(originalx, originaly);
          Graphics NewBmpG = Graphics.FromImage(NewBmp);
          NewBmpG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

          // For positive directions the remaining part is drawn at the posx or posy offset, so it
          // stays in place while the rest disappears.
          if (ani.posx < 0 || ani.posy < 0)
            NewBmpG.DrawImage(ImBmp, 0, 0, ImBmp.Width, ImBmp.Height);
          else if (ani.posx > 0 && ani.posy == 0)
            NewBmpG.DrawImage(ImBmp, posx, 0, ImBmp.Width, ImBmp.Height);
          else if (ani.posx == 0 && ani.posy > 0)
            NewBmpG.DrawImage(ImBmp, 0, posy, ImBmp.Width, ImBmp.Height);

          posx = posx + newx;
          posy = posy + newy;
          NewBmpG.Dispose(); ImBmp.Dispose();

          timeToHideTemp = timeToHideTemp - 25;
          SetBitmap(NewBmp, 255);
          NewBmp.Dispose();
          if (!this.Visible) base.Show();

          imgSliderTimer.Interval = 25;
          imgSliderTimer.Start();
        }else {
          // Fully hidden or out of time: the state returns to 0 and the window is hidden.
          state = 0;
          imgSliderTimer.Stop();
          base.Hide();
        }
      }
    }


    /// <summary>
    /// Dieser timer bewegt das Fenster beim Ein- und Ausblenden.
    /// </summary>
    /// <param name="obj">Der Sender.</param>
    /// <param name="ea">Die Ereignisdaten.</param>
    protected void MoveTimer(object obj, EventArgs ea) {
      // State 1 walks Location back to (originalx, originaly) in 25 ms steps until it arrives or
      // the show time is used up.
      if (state == 1) {
        if ((originalx != this.Location.X || originaly != this.Location.Y) && timeToShowTemp > 0) {
          moveTimer.Stop();

          // newx and newy first hold the current position and then the step. Example: 200 px to go
          // with 1000 ms left gives round(200 / 25) = 8 px.
          int newx = this.Location.X, newy = this.Location.Y;
          if (originalx != newx) {
            newx = Convert.ToInt32(Math.Round((originalx - newx) / (timeToShowTemp * 0.025)));
          }else {
            newx = 0;
          }
          if (originaly != newy) {
            newy = Convert.ToInt32(Math.Round((originaly - newy) / (timeToShowTemp * 0.025)));
          }else {
            newy = 0;
          }
          // On the last frame the step is widened by whatever the rounding left over, so the
          // window lands exactly on the target. Example: 3 px left with a step of 2 adds 1.
          if (timeToShowTemp <= 25 && originalx - (Location.X + newx) != 0)
          {
            int quantity = originalx - (Location.X + newx);
            newx = newx + quantity;
          }
          if (timeToShowTemp <= 25 && originaly - (Location.Y + newy) != 0)
          {
            int quantity = originaly - (Location.Y + newy);
            newy = newy + quantity;
          }

          timeToShowTemp = timeToShowTemp - 25;
          Location = new Point(Location.X + newx, Location.Y + newy);
          moveTimer.Interval = 25;
          moveTimer.Start();
        }else {
          // Arrived: with a stay time, the next 25 ms tick enters state 2; without one, the timer
          // is disabled and the window waits for Hide.
          state = 2;
          moveTimer.Stop();
          if (timeToStayTemp > 0)
          {
            moveTimer.Start();
          }
          else
          {
            moveTimer.Enabled = false;
          }
        }
      }else if (state == 2) {
        // The state-2 tick fixes the hide target at the current position plus the animation
        // offset, then waits the stay time before moving.
        if (timeToStayTemp > 0) {
          moveTimer.Stop();
          state = 3;
          posx = Location.X + ani.posx;
          posy = Location.Y + ani.posy;
          moveTimer.Interval = timeToStayTemp;
          moveTimer.Start();
        }else {
          moveTimer.Stop();
          moveTimer.Enabled = false;
          state = 2;
        }
      }else if (state == 3) {

        // State 3 uses the same stepping and the same last-frame correction, this time towards
        // (posx, posy).
        if ((posx != this.Location.X || posy != this.Location.Y) && timeToHideTemp > 0) {
          moveTimer.Stop();

          int newx = this.Location.X, newy = this.Location.Y;
          if (posx != newx) {
            newx = Convert.ToInt32(Math.Round((posx - newx) / (timeToHideTemp * 0.025)));
          }else {
            newx = 0;
          }
          if (posy != newy) {
            newy = Convert.ToInt32(Math.Round((posy - newy) / (timeToHideTemp * 0.025)));
          }else {
            newy = 0;
          }

          if (timeToHideTemp <= 25 && posx - (Location.X + newx) != 0)
          {
            int quantity = posx - (Location.X + newx);
            newx = newx + quantity;
          }
          if (timeToHideTemp <= 25 && posy - (Location.Y + newy) != 0)
          {
            int quantity = posy - (Location.Y + newy);
            newy = newy + quantity;
          }

          timeToHideTemp = timeToHideTemp - 25;
          Location = new Point(Location.X + newx, Location.Y + newy);
          moveTimer.Interval = 25;
          moveTimer.Start();
        }else {
          // Target reached or time used up: the timer is disabled and base.Hide removes the
          // window.
          moveTimer.Stop();
          state = 0;
          moveTimer.Enabled = false;
          base.Hide();
        }
      }
    }

    /// <summary>
    /// Dieser timer starte und beendet die darstellung mit Opacety change
    /// </summary>
    /// <param name="obj">Der Sender.</param>
    /// <param name="ea">Die Ereignisdaten.</param>
    protected void SlideTimer(object obj, EventArgs ea) {
      // State 1 raises trans towards 255 in 25 ms steps, repainting the full bitmap with that
      // constant alpha each time.
      if (state == 1) {
        if (trans != 0xFF && timeToShowTemp > 0) {
          slideTimer.Stop();

          int newt = 0;
          if (trans != 255) {
            // Example: trans 0 with 500 ms left gives round(255 / 12.5) = 20 per frame. The last
            // frame adds whatever is missing to reach 255.
            newt = Convert.ToInt32(Math.Round((255 - trans) / (timeToShowTemp * 0.025)));
          }else {
            newt = 0;
          }
          if (timeToShowTemp <= 25 && 255 - (trans + newt) != 0)
          {
            int quantity = 255 - (trans + newt);
            newt = newt + quantity;
          }

          timeToShowTemp = timeToShowTemp - 25;
          trans = (byte)(trans + newt);
          using (Bitmap copy = new Bitmap(nbitmap)) SetBitmap(copy, trans);
          slideTimer.Interval = 25;
          slideTimer.Start();
        }else {
          // Fully opaque: with a stay time, the next tick enters state 2; otherwise the timer is
          // disabled.
          state = 2;
          slideTimer.Stop();
          if (timeToStayTemp > 0)
          {
            slideTimer.Start();
          }
          else
          {
            slideTimer.Enabled = false;
          }
        }
      }else if (state == 2) {
        if (timeToStayTemp > 0) {
          slideTimer.Stop();
          state = 3;
          // trans is set to full, so after the stay time the hide fades out from opaque.
          trans = 0xFF;
          slideTimer.Interval = timeToStayTemp;
          slideTimer.Start();
        }else {
          slideTimer.Stop();
          slideTimer.Enabled = false;
          state = 2;
        }
      }else if (state == 3) {

        // State 3 lowers trans to 0 the same way, with a negative newt. Example: 255 with 500 ms
        // left gives round(-255 / 12.5) = -20.
        if (trans != 0 && timeToHideTemp > 0) {
          slideTimer.Stop();

          int newt = 0;
          if (trans != 0) {
            newt = Convert.ToInt32(Math.Round(-trans / (timeToHideTemp * 0.025)));
          }else {
            newt = 0;
          }
          if (timeToHideTemp <= 25 && -(trans + newt) != 0)
          {
            int quantity = -(trans + newt);
            newt = newt + quantity;
          }

          timeToHideTemp = timeToHideTemp - 25;
          trans = (byte)(trans + newt);
          using (Bitmap copy = new Bitmap(nbitmap)) SetBitmap(copy, trans);
          slideTimer.Interval = 25;
          slideTimer.Start();
        }else {
          // Fully transparent or out of time: the timer is disabled and the window is hidden.
          slideTimer.Stop();
          state = 0;
          slideTimer.Enabled = false;
          base.Hide();
        }
      }
    }


    /// <summary>
    /// Dieser timer starte und beendet die darstellung 
    /// </summary>
    /// <param name="obj">Der Sender.</param>
    /// <param name="ea">Die Ereignisdaten.</param>
    protected void BoxTimer(object obj, EventArgs ea) {
      // State 1 grows a centred box of half-width posx and half-height posy until it covers the
      // bitmap or the show time is used up.
      if (state == 1) {
        if ((originalx > 2 * posx || originaly > 2 * posy) && timeToShowTemp > 0) {
          boxTimer.Stop();

          // dx, dy is the top-left corner of the centred box. Example: a 300 x 100 bitmap with
          // posx 1 and posy 50 gives dx 149, dy 0 and a 2 x 100 crop.
          int dx = originalx / 2 - posx, dy = originaly / 2 - posy;
          Bitmap IBmp = new Bitmap(nbitmap);

          // On the last frame the whole bitmap is drawn at the origin instead of a crop.
          if (!(timeToShowTemp > 25))
          {
            dx = 0; dy = 0;
          }
          else
          {
            Helper.ImageHandler.Crop(ref IBmp, dx, dy, 2 * posx, 2 * posy);
          }

          int newx = 0, newy = 0;
          // The half-sizes grow by the remaining half-gap divided by timeToShowTemp * 0.025. This
          // frame's crop was already taken with the old values.
          if (2 * posx < originalx)
            newx = Convert.ToInt32(Math.Round((originalx / 2 - posx) / (timeToShowTemp * 0.025)));
          if (2 * posy < originaly)
            newy = Convert.ToInt32(Math.Round((originaly / 2 - posy) / (timeToShowTemp * 0.025)));
          posx = posx + newx; posy = posy + newy;

          Bitmap NewBmp = new Bitmap(originalx, originaly);
          Graphics g = Graphics.FromImage(NewBmp);
          g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

          // The box is drawn at its own offset on a transparent full-size canvas, so it stays
          // centred.
          g.DrawImage(IBmp, dx, dy, IBmp.Width, IBmp.Height);
          g.Dispose(); IBmp.Dispose();

          timeToShowTemp = timeToShowTemp - 25;
          SetBitmap(NewBmp, 255);
          NewBmp.Dispose();
          // The window becomes visible only once the first box has been painted.
          if (!this.Visible) base.Show();

          boxTimer.Interval = 25;
          boxTimer.Start();
        }else {
          state = 2;
          boxTimer.Stop();
          if (timeToStayTemp > 0)
          {
            boxTimer.Start();
          }
          else
          {
            boxTimer.Enabled = false;
          }
        }
      }else if (state == 2) {
        if (timeToStayTemp > 0) {
          boxTimer.Stop();
          state = 3;
          originalx = nbitmap.Width;
          originaly = nbitmap.Height;
          // The hide starts with nothing cut away (posx 0) and at full height.
          posx = 0; posy = originaly / 2;
          boxTimer.Interval = timeToStayTemp;
          boxTimer.Start();
        }else {
          boxTimer.Stop();
          boxTimer.Enabled = false;
          state = 2;
        }
      }else if (state == 3) {

        // State 3 keeps the middle strip between posx and originalx - posx, and widens the cut on
        // each frame.
        if ((originalx > 2 * posx || originaly > 2 * posy) && timeToHideTemp > 0) {
          boxTimer.Stop();

          Bitmap IBmp = new Bitmap(nbitmap);
          // The crop starts at x = posx and is originalx - 2 * posx wide; its height of 2 * posy
          // equals the full height when that height is even.
          Helper.ImageHandler.Crop(ref IBmp, posx, 0, originalx - 2 * posx, 2 * posy);

          int newx = 0, newy = 0, dx = originalx - 2 * posx;
          if (2 * posx < originalx)
            newx = Convert.ToInt32(Math.Round((originalx / 2 - posx) / (timeToHideTemp * 0.025)));
          if (2 * posy < originaly)
            newy = Convert.ToInt32(Math.Round((originaly / 2 - posy) / (timeToHideTemp * 0.025)));

          if (!(timeToHideTemp > 25))
          {
            newx = (originalx - 2 * posx) / 2;
            newy = (originaly - 2 * posy) / 2;
          }

          posx = posx + newx; posy = posy + newy;

          Bitmap NewBmp = new Bitmap(originalx, originaly);
          Graphics NewBmpG = Graphics.FromImage(NewBmp);
          NewBmpG.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

          // dx is the strip width from before the step, so (originalx - dx) / 2 is the old posx
          // and the strip is drawn where it was cut.
          NewBmpG.DrawImage(IBmp, (originalx - dx) / 2, 0, IBmp.Width, IBmp.Height);
          NewBmpG.Dispose(); IBmp.Dispose();

          timeToHideTemp = timeToHideTemp - 25;
          SetBitmap(NewBmp, 255);
          NewBmp.Dispose();

          boxTimer.Interval = 25;
          boxTimer.Start();
        }else {
          // Cut closed or out of time: the timer stops and the window is hidden.
          state = 0;
          boxTimer.Stop();
          base.Hide();
        }
      }
    }

    /// <summary>
    /// Dieser timer startert immer das die Box overal auf dem bildschrim erscheint
    /// </summary>
    /// <param name="obj">Der Sender.</param>
    /// <param name="ea">Die Ereignisdaten.</param>
    protected void OnTop(object obj, EventArgs ea)
    {
      // Only a visible window is pushed back to the top; the timer is restarted either way.
      if (this.Visible)
      {
        setTOP();
      }
      ontop.Start();
    }

    ///<summary> 
    /// Setzt das Bild mit voller Deckkraft.
    /// </summary>
    /// <param name="bitmap">das Bild als 32-bit Bitmap</param>
    public void SetBitmap(System.Drawing.Bitmap bitmap)
    {
      SetBitmap(bitmap, 255);
    }

    /// <summary>
    /// Setzt das Bild mit der angegebenen Deckkraft.
    /// </summary>
    /// <param name="bitmap">das Bild als 32-bit Bitmap</param>
    /// <param name="opacity">die Deckkraft (0-255)</param>
    public void SetBitmap(System.Drawing.Bitmap bitmap, byte opacity)
    {
      // UpdateLayeredWindow with per-pixel alpha needs 32-bit ARGB data. Any other format is
      // logged and rejected with an exception before any handle is created.
      if (bitmap.PixelFormat != PixelFormat.Format32bppArgb)
      {
        Helper.Logging.Log("None 32ppp bitmap used (no alpha-channel e.g. *.png).", "AlphaForm::SetBitmap", "fatal");
        throw new ApplicationException("The bitmap must be 32ppp with alpha-channel.");
      }

      hBitmap = IntPtr.Zero;
      oldBitmap = IntPtr.Zero;
      // A screen DC and a compatible memory DC hold the GDI copy of the bitmap while the layered
      // window is updated.
      screenDc = Win32.GetDC(IntPtr.Zero);
      memDc = Win32.CreateCompatibleDC(screenDc);

      try
      {
        // GetHbitmap makes a GDI copy of the image with a transparent background colour. The
        // caller keeps ownership of the managed bitmap.
        hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
        oldBitmap = Win32.SelectObject(memDc, hBitmap);

        Win32.Size newSize = new Win32.Size(bitmap.Width, bitmap.Height);
        Win32.Point sourceLocation = new Win32.Point(0, 0);
        // Left and Top are passed so that the window stays where it is; only its contents, size
        // and alpha change.
        Win32.Point newLocation = new Win32.Point(this.Left, this.Top);

        Win32.BLENDFUNCTION blend = new Win32.BLENDFUNCTION();
        blend.BlendOp = Win32.AC_SRC_OVER;
        blend.BlendFlags = 0;
        // SourceConstantAlpha scales every pixel on top of its own alpha. This is how the fade
        // mode changes opacity without touching the bitmap.
        blend.SourceConstantAlpha = opacity;
        blend.AlphaFormat = Win32.AC_SRC_ALPHA;
        Win32.UpdateLayeredWindow(this.Handle, screenDc, ref newLocation, ref newSize, memDc, ref sourceLocation, 0, ref blend, Win32.ULW_ALPHA);

      }
      catch
      {
        // Failures are logged and swallowed, so the window keeps its last frame.
        Helper.Logging.Log("Couldn't create transparent image.", "AlphaForm::SetBitmap", "error");
      }
      finally
      {
        // The screen DC is released. If a GDI bitmap was created, the memory DC gets its old
        // object back before that bitmap is deleted, and the memory DC is deleted last.
        Win32.ReleaseDC(IntPtr.Zero, screenDc);
        if (hBitmap != IntPtr.Zero)
        {
          Win32.SelectObject(memDc, oldBitmap);
          Win32.DeleteObject(hBitmap);
        }
        Win32.DeleteDC(memDc);
      }

    }

    /// <summary>
    /// Haelt die Timer an und gibt die Ressourcen frei.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Timers are stopped and disabled before they are disposed, so no Tick reaches a handler of
      // a disposed form.
      this.moveTimer.Stop();
      this.boxTimer.Stop();
      this.slideTimer.Stop();
      this.imgSliderTimer.Stop();
      this.ontop.Stop();
      this.moveTimer.Enabled = false;
      this.boxTimer.Enabled = false;
      this.slideTimer.Enabled = false;
      this.imgSliderTimer.Enabled = false;
      this.ontop.Enabled = false;
      // The sound players exist only if set_Animation got non-empty paths.
      if (startSound != null)
      {
        this.startSound.Dispose();
      }
      if (endSound != null)
      {
        this.endSound.Dispose();
      }
      this.moveTimer.Dispose(); this.boxTimer.Dispose(); this.slideTimer.Dispose(); this.imgSliderTimer.Dispose(); this.ontop.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// UpdateLayeredWindow in SetBitmap works only on windows created with the layered style added
    /// here.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ExStyle |= 0x00080000; // This form has to have the WS_EX_LAYERED extended style
        return cp;
      }
    }
    #endregion


    #endregion

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // AlphaForm
      // 
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "AlphaForm";
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);

    }
  }
}
