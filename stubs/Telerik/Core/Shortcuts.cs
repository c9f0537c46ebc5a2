// Stand-in for Telerik UI for WinForms: keyboard shortcuts of buttons (RadShortcut, RadItemShortcut).
// A message filter watches key presses of the active form and clicks the visible, enabled button whose
// shortcut matches, as the original controls do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>A key with modifier keys (Control, Shift, Alt or None), e.g. new RadShortcut(Keys.Control, Keys.S).</summary>
    public class RadShortcut
    {
        public RadShortcut(Keys modifiers, params Keys[] keyMappings)
        {
            Modifiers = modifiers;
            KeyMappings = keyMappings ?? new Keys[0];
        }

        public Keys Modifiers { get; }
        public Keys[] KeyMappings { get; }

        internal bool Matches(Keys key, Keys modifiers)
        {
            // Only the last key of KeyMappings is compared, along with the modifiers held at that
            // moment. So new RadShortcut(Keys.Control, Keys.K, Keys.C) fires on Ctrl+C alone,
            // whereas Telerik waits for the whole key sequence.
            return KeyMappings.Length > 0 && KeyMappings[KeyMappings.Length - 1] == key && (Modifiers & Keys.Modifiers) == modifiers;
        }
    }

    public class RadShortcutCollection : IEnumerable<RadShortcut>
    {
        private readonly List<RadShortcut> items = new List<RadShortcut>();
        public void Add(RadShortcut shortcut)
        {
            if (shortcut == null) return;
            items.Add(shortcut);
            ShortcutFilter.Install();
        }
        public IEnumerator<RadShortcut> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    [Flags]
    public enum RadItemShortcutModifiers { None = 0, Shift = 1, Ctrl = 2, Alt = 4 }

    /// <summary>The designer form of a shortcut: a key and its modifiers.</summary>
    public class RadItemShortcut
    {
        public RadItemShortcut(Keys keyCode, RadItemShortcutModifiers modifiers)
        {
            KeyCode = keyCode;
            Modifiers = modifiers;
        }
        public Keys KeyCode { get; set; }
        public RadItemShortcutModifiers Modifiers { get; set; }

        internal bool Matches(Keys key, Keys modifiers)
        {
            Keys m = Keys.None;
            if ((Modifiers & RadItemShortcutModifiers.Ctrl) != 0) m |= Keys.Control;
            if ((Modifiers & RadItemShortcutModifiers.Shift) != 0) m |= Keys.Shift;
            if ((Modifiers & RadItemShortcutModifiers.Alt) != 0) m |= Keys.Alt;
            return KeyCode == key && m == modifiers;
        }
    }

    public class RadItemOwnerCollection : IEnumerable<RadItemShortcut>
    {
        private readonly List<RadItemShortcut> items = new List<RadItemShortcut>();
        public void AddRange(params RadItemShortcut[] shortcuts) { items.AddRange(shortcuts); ShortcutFilter.Install(); }
        public IEnumerator<RadItemShortcut> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Implemented by controls that can be clicked through a shortcut.</summary>
    internal interface IShortcutTarget
    {
        bool HandlesShortcut(Keys key, Keys modifiers);
        void ClickByShortcut();
    }

    internal sealed class ShortcutFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100, WM_SYSKEYDOWN = 0x0104;
        private static ShortcutFilter instance;

        internal static void Install()
        {
            if (instance != null) return;
            instance = new ShortcutFilter();
            Application.AddMessageFilter(instance);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF);
            if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu) return false;
            // the form that holds the focused control (the active form when no control is found)
            Control focused = Control.FromChildHandle(m.HWnd);
            Form form = focused?.FindForm() ?? Form.ActiveForm;
            if (form == null) return false;
            Keys modifiers = Control.ModifierKeys;
            IShortcutTarget target = Find(form, key, modifiers);
            if (target == null) return false;
            target.ClickByShortcut();
            return true;
        }

        private static IShortcutTarget Find(Control parent, Keys key, Keys modifiers)
        {
            foreach (Control c in parent.Controls)
            {
                if (!c.Visible) continue;
                if (c is IShortcutTarget t && c.Enabled && t.HandlesShortcut(key, modifiers)) return t;
                IShortcutTarget inner = Find(c, key, modifiers);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}
