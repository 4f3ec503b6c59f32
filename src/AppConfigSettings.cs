namespace DevExpress.DXperience.Design {
	/// <summary>
	/// The keys of the app config's appSettings entries that hold the project's settings.
	/// </summary>
	static class AppConfigSettings {
		public const string DefaultAppSkinSettingName = "DefaultAppSkin";
		public const string DefaultPaletteSettingName = "DefaultPalette";
		public const string UseDirectXSettingName = "UseDirectX";
		public const string UseTouchUISettingName = "UseTouchUI";
		public const string TouchScaleFactorSettingName = "TouchScaleFactor";
		public const string RegisterUserSkinsSettingName = "RegisterUserSkins";
		public const string FontBehaviorSettingName = "FontBehavior";
		public const string DefaultAppFontSettingName = "DefaultAppFont";
		public const string DPIAwarenessModeSettingName = "DPIAwarenessMode";
	}
}
