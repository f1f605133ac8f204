using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hotkeys
{
  /// <summary>
  /// A window, never shown, that holds global hotkeys and reports their WM_HOTKEY.
  /// </summary>
  public class HotkeyWindow : Control
  {
    private const int WM_HOTKEY = 0x0312;

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);
    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    public delegate void HotkeyHandler(int id);
    /// <summary>
    /// Raised with the hotkey's id when it is pressed.
    /// </summary>
    public event HotkeyHandler HotkeyPressed;

    private List<int> ids = new List<int>();

    public HotkeyWindow()
    {
      // The handle must exist before Register, because RegisterHotKey binds the hotkey to it.
      CreateHandle();
    }

    /// <summary>
    /// Registers modifiers + key under id; false when another window holds the combination.
    /// </summary>
    public bool Register(int id, Hotkeys.ModifierKeys modifiers, Keys key)
    {
      Helper.Logging.Log("Registering hotkey " + id + ": " + modifiers + " + " + key + ".", "HotkeyWindow::Register", "logging");
      // NoRepeat is always added to whatever modifiers the caller passes.
      if (!RegisterHotKey(Handle, id, (uint)(modifiers | Hotkeys.ModifierKeys.NoRepeat), (uint)key))
      {
        Helper.Logging.Log("Couldn't register hotkey " + id + ": " + modifiers + " + " + key + ".", "HotkeyWindow::Register", "error");
        return false;
      }
      // Only ids that registered successfully are recorded, so Dispose unregisters just those.
      ids.Add(id);
      return true;
    }

    protected override void WndProc(ref Message m)
    {
      if (m.Msg == WM_HOTKEY && HotkeyPressed != null)
      {
        // For WM_HOTKEY, WParam holds the id that was passed to RegisterHotKey.
        HotkeyPressed(m.WParam.ToInt32());
      }
      base.WndProc(ref m);
    }

    protected override void Dispose(bool disposing)
    {
      // The hotkeys are released before base.Dispose destroys the window handle they are bound to.
      foreach (int id in ids)
      {
        UnregisterHotKey(Handle, id);
      }
      ids.Clear();
      base.Dispose(disposing);
    }
  }
}
