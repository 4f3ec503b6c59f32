/*
 * Holds the options chosen for a WinForms project as plain get/set properties with no validation.
 * The parameterless constructor leaves the skin, palette, font and DPI mode null.
 * CreateDefaultSettings fills in the default font and system DPI awareness, and ToString builds a
 * property dump by reflection.
 */
using System.Diagnostics;
using System.Text;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.Utils;
namespace DevExpress.Utils.Design {
	[DebuggerDisplay("WinFormsProjectSettings(Skin:{Skin})")]
	public class WinFormsProjectSettings {
		public WinFormsProjectSettings() {
			this.skin = null;
			this.palette = null;
			this.font = null;
			this.useDirectX = false;
			this.dpiAwareMode = null;
			this.useTouchUI = false;
			this.registerUserSkins = false;
			// The scale factor defaults to 2 even though touch UI starts off, so turning touch UI
			// on already has a factor to use.
			this.touchScaleFactor = 2f;
			this.fontBehavior = WindowsFormsFontBehavior.Default;
		}
		SkinItem skin;
		bool useTouchUI;
		PaletteItem palette;
		FontItem font;
		bool useDirectX;
		DpiAwarenessMode dpiAwareMode;
		bool registerUserSkins;
		float touchScaleFactor;
		WindowsFormsFontBehavior fontBehavior;
		public SkinItem Skin { 
			get { return skin; }
			set { skin = value; }
		}
		public PaletteItem Palette { 
			get { return palette; }
			set { palette = value; } 
		}
		public bool RegisterUserSkins {
			get { return registerUserSkins; }
			set { registerUserSkins = value; }
		}
		public FontItem Font { 
			get { return font; } 
			set { font = value; } 
		}
		public WindowsFormsFontBehavior FontBehavior {
			get { return fontBehavior;}
			set { fontBehavior = value; }
		}
		public bool UseDirectX { 
			get { return useDirectX; } 
			set { useDirectX = value; } 
		}
		public DpiAwarenessMode DpiAwarenessMode { 
			get { return dpiAwareMode; } 
			set { dpiAwareMode = value; } 
		}
		public bool UseTouchUI {
			get { return useTouchUI; }
			set { useTouchUI = value; }
		}
		public float TouchScaleFactor {
			get { return touchScaleFactor; }
			set { touchScaleFactor = value; }
		}
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			// Reflection makes every new public instance property show up in the output without
			// any change here. Each one is written as "Name:value;", e.g. "Skin:null;" for an
			// unset skin.
			foreach(PropertyInfo p in this.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				object v = p.GetValue(this, null);
				// Null values are written as the text "null" instead of calling ToString, which
				// would throw on them.
				sb.AppendFormat("{0}:{1};", p.Name, v != null ? v.ToString() : "null");
			}
			return sb.ToString();
		}
		public static WinFormsProjectSettings CreateDefaultSettings() {
			// Skin and Palette stay null here. Only the font and the DPI awareness mode get
			// defaults beyond the constructor's.
			return new WinFormsProjectSettings() {
				Font = new FontItem(FontUtils.DefaultFont),
				DpiAwarenessMode = new DpiAwarenessMode(DevExpress.Utils.DPI.DpiAwarenessKind.System)
			};
		}
	}
}
