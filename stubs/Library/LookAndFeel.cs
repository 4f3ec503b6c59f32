// Stand-in for the UI control library (look and feel).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.LookAndFeel {
    /// <summary>
    /// This stub keeps only the touch scale and the touch UI mode. The library's UserLookAndFeel
    /// also carries the skin name and style, which are missing here.
    /// </summary>
    public class UserLookAndFeel {
        static readonly UserLookAndFeelDefault def = new UserLookAndFeelDefault();
        float scale = 1;
        DefaultBoolean touch = DefaultBoolean.Default;
        bool useDefault;

        public UserLookAndFeel() {
            if(this is UserLookAndFeelDefault) return;
            useDefault = true;
            def.StyleChanged += (s, e) => { if(useDefault) OnStyleChanged(); };
        }

        public static UserLookAndFeel Default => def;
        public event EventHandler StyleChanged;

        public float TouchScaleFactor {
            get => useDefault ? def.TouchScaleFactor : scale;
            set { scale = value; UseDefaultLookAndFeel = false; }
        }

        public DefaultBoolean TouchUIMode {
            get => useDefault ? def.TouchUIMode : touch;
            set { touch = value; UseDefaultLookAndFeel = false; }
        }

        public bool UseDefaultLookAndFeel {
            get => useDefault;
            set { useDefault = value && this != def; OnStyleChanged(); }
        }

        protected virtual void OnStyleChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }

    public class UserLookAndFeelDefault : UserLookAndFeel {
        internal UserLookAndFeelDefault() { }
        public bool IsModified { get; private set; }
        public void ResetUserLookAndFeelModified() => IsModified = false;

        protected override void OnStyleChanged() {
            IsModified = true;
            base.OnStyleChanged();
        }

        public void UpdateDesignTimeLookAndFeelEx(IComponent component) {
            if(!(component is Control root)) return;
            Follow(root);
            root.Invalidate(true);
        }

        static void Follow(Control c) {
            if(c is XtraUserControl u) u.LookAndFeel.UseDefaultLookAndFeel = true;
            foreach(Control child in c.Controls) Follow(child);
        }
    }
}
