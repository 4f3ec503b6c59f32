// Stand-in for the UI control library (utility types).
using System;
using System.Drawing;

namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceObject {
        Font font;
        public static Font DefaultFont { get; } = new Font("Tahoma", 8.25F);
        public AppearanceObject() { Options.Changed = OnChanged; }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Font Font { get => font ?? DefaultFont; set { font = value; OnChanged(); } }
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Only UseFont is kept here. The library's appearance options also hold UseBackColor,
    /// UseForeColor and others.
    /// </summary>
    public class AppearanceOptions {
        bool useFont;
        internal Action Changed;
        public bool UseFont { get => useFont; set { useFont = value; Changed?.Invoke(); } }
    }

    public static class Guard {
        public static void ArgumentNotNull(object value, string name) {
            if(value == null) throw new ArgumentNullException(name);
        }
    }
}

namespace DevExpress.Utils.DPI {
    public enum DpiAwarenessKind { System, SystemV2, SystemV2GdiScaling, PerMonitorAware }
}
