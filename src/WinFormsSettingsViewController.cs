using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Design {
	public enum WinFormsSettingsViewControllerStatus {
		Default,
		/// <summary>
		/// The settings are being written and shown in the designers; the page is disabled.
		/// </summary>
		Applying
	}
	/// <summary>
	/// The settings page's state: the project's settings as read, the lists the editors offer,
	/// and the changes made since the last Apply.
	/// </summary>
	public class WinFormsSettingsViewController : INotifyPropertyChanged {
		readonly IVsWinFormsProjectService projectService;
		readonly IProjectLookAndFeelService lookAndFeelService;
		SkinItem skin;
		PaletteItem palette;
		ICollection<PaletteItem> palettes;
		DpiAwarenessMode dpiAwarenessMode;
		WindowsFormsFontBehavior fontBehavior;
		bool useDirectX;
		bool useTouchUI;
		float touchScaleFactor;
		bool registerUserSkins;
		FontItem font;
		bool hasChanges;
		WinFormsSettingsViewControllerStatus controllerStatus;

		public WinFormsSettingsViewController(DevExpress.Design.UI.IServiceContainer serviceContainer) {
			projectService = serviceContainer.GetService<IVsWinFormsProjectService>();
			lookAndFeelService = serviceContainer.GetService<IProjectLookAndFeelService>();
			Skins = serviceContainer.GetService<ISkinStorageService>().EnumerateSkins();
			DpiAwarenessModeList = serviceContainer.GetService<ISystemEnvironmentService>().EnumerateAvailableDPIModes();
			FontBehaviors = new WinFormsFontBehaviorBindingList();
			Load(projectService.ConfigurationReader.ReadSettings());
		}
		/// <summary>
		/// A stored palette is matched by name among the skin's palettes; none stored, or one the
		/// skin lacks, gives the skin's first (default) palette.
		/// </summary>
		void Load(WinFormsProjectSettings settings) {
			skin = settings.Skin;
			palettes = LoadPalettes(skin);
			palette = palettes.FirstOrDefault(x => x.Equals(settings.Palette)) ?? palettes.FirstOrDefault();
			dpiAwarenessMode = settings.DpiAwarenessMode;
			fontBehavior = settings.FontBehavior;
			useDirectX = settings.UseDirectX;
			useTouchUI = settings.UseTouchUI;
			touchScaleFactor = settings.TouchScaleFactor;
			registerUserSkins = settings.RegisterUserSkins;
			font = settings.Font;
		}
		static ICollection<PaletteItem> LoadPalettes(SkinItem skin) {
			return skin == null ? new PaletteItem[0] : skin.LoadPalettes();
		}
		public ICollection<SkinItem> Skins { get; private set; }
		/// <summary>
		/// Choosing a skin loads its palettes and selects the first of them.
		/// </summary>
		public SkinItem Skin {
			get { return skin; }
			set {
				if(!SetValue(ref skin, value, "Skin")) return;
				palettes = LoadPalettes(value);
				OnPropertyChanged("Palettes");
				OnPropertyChanged("ShowPalettes");
				Palette = palettes.FirstOrDefault();
			}
		}
		public ICollection<PaletteItem> Palettes { get { return palettes; } }
		public PaletteItem Palette {
			get { return palette; }
			set { SetValue(ref palette, value, "Palette"); }
		}
		public bool ShowPalettes { get { return skin != null && skin.ContainsPalettes(); } }
		public ICollection<DpiAwarenessMode> DpiAwarenessModeList { get; private set; }
		public DpiAwarenessMode DpiAwarenessMode {
			get { return dpiAwarenessMode; }
			set { SetValue(ref dpiAwarenessMode, value, "DpiAwarenessMode"); }
		}
		public ICollection<WindowsFormsFontBehavior> FontBehaviors { get; private set; }
		public WindowsFormsFontBehavior FontBehavior {
			get { return fontBehavior; }
			set { SetValue(ref fontBehavior, value, "FontBehavior"); }
		}
		public bool UseDirectX {
			get { return useDirectX; }
			set { SetValue(ref useDirectX, value, "UseDirectX"); }
		}
		public bool UseTouchUI {
			get { return useTouchUI; }
			set { SetValue(ref useTouchUI, value, "UseTouchUI"); }
		}
		public float TouchScaleFactor {
			get { return touchScaleFactor; }
			set { SetValue(ref touchScaleFactor, value, "TouchScaleFactor"); }
		}
		public bool RegisterUserSkins {
			get { return registerUserSkins; }
			set { SetValue(ref registerUserSkins, value, "RegisterUserSkins"); }
		}
		public FontItem Font {
			get { return font; }
			set {
				if(SetValue(ref font, value, "Font"))
					OnPropertyChanged("FontFamily");
			}
		}
		/// <summary>
		/// The font's name; a new family keeps the font's size and style.
		/// </summary>
		public string FontFamily {
			get { return font.Name; }
			set {
				if(value != null && value != font.Name)
					Font = new FontItem(new Font(value, font.Size, font.Font.Style));
			}
		}
		public Font GetFont() {
			return font.Font;
		}
		public bool HasChanges {
			get { return hasChanges; }
			private set {
				if(hasChanges == value) return;
				hasChanges = value;
				OnPropertyChanged("HasChanges");
			}
		}
		public WinFormsSettingsViewControllerStatus ControllerStatus {
			get { return controllerStatus; }
			private set {
				controllerStatus = value;
				OnPropertyChanged("ControllerStatus");
			}
		}
		/// <summary>
		/// Writes the settings to the project's app config, then shows them in its designers.
		/// </summary>
		public void Apply() {
			ControllerStatus = WinFormsSettingsViewControllerStatus.Applying;
			try {
				WinFormsProjectSettings settings = new WinFormsProjectSettings {
					Skin = skin, Palette = palette, DpiAwarenessMode = dpiAwarenessMode, FontBehavior = fontBehavior, UseDirectX = useDirectX,
					UseTouchUI = useTouchUI, TouchScaleFactor = touchScaleFactor, RegisterUserSkins = registerUserSkins, Font = font
				};
				projectService.ConfigurationWriter.ApplySettings(settings);
				lookAndFeelService.Apply(settings);
				HasChanges = false;
			}
			finally {
				ControllerStatus = WinFormsSettingsViewControllerStatus.Default;
			}
		}
		bool SetValue<T>(ref T field, T value, string propertyName) {
			if(object.Equals(field, value)) return false;
			field = value;
			OnPropertyChanged(propertyName);
			HasChanges = true;
			return true;
		}
		public event PropertyChangedEventHandler PropertyChanged;
		void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler handler = PropertyChanged;
			if(handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
