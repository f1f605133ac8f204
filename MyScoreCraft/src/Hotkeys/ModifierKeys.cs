using System;

namespace Hotkeys
{
  /// <summary>
  /// Each member is a distinct bit, so Control | Shift = 0x0006.
  /// </summary>
  [Flags]
  public enum ModifierKeys : uint
  {
    Alt = 0x0001,
    Control = 0x0002,
    Shift = 0x0004,
    Win = 0x0008,
    /// <summary>
    /// Specifies that the hotkey will not cause a WM_HOTKEY to be sent on repeat if they are held down.
    /// </summary>
    NoRepeat = 0x4000
  }
}
