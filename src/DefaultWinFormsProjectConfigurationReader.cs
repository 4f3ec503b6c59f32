/*
 * Reads a project's WinFormsProjectSettings from the app configuration document that the owner
 * supplies. An empty document yields the default settings outright. Otherwise each setting is read
 * by its own helper, and a missing or empty value falls back to the matching value of the shared
 * DefaultSettings, or to null for skin and palette. Skin and font strings are parsed with static
 * regex helpers, and the skin name must also resolve in SkinManager.Default. The helpers do not
 * depend on one another, so their order does not matter.
 */
using DevExpress.DXperience.Design;
using DevExpress.Skins;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Design.Extensions;
using DevExpress.Utils.DPI;
using DevExpress.XtraEditors;
using System.Drawing;

namespace DevExpress.Utils.Design {
    sealed class DefaultWinFormsProjectConfigurationReader : WinFormsProjectConfigurationBase, IVsWinFormsProjectConfigurationReader {
        static readonly SkinNameRegex SkinNameRegex = new SkinNameRegex();
        static readonly DefaultAppFontRegex DefaultAppFontRegex = new DefaultAppFontRegex();

        public DefaultWinFormsProjectConfigurationReader(IWinFormsConfigurationOwner configurationOwner) : base(configurationOwner) {
        }

        /// <summary>
        /// The empty check is made once for the whole document; after it, each helper supplies its
        /// own default for an entry that is absent or blank.
        /// </summary>
        WinFormsProjectSettings IVsWinFormsProjectConfigurationReader.ReadSettings() {
            var document = Owner.RequestDocument();
            if(document.IsEmpty)
                return WinFormsProjectSettings.CreateDefaultSettings();
            return new WinFormsProjectSettings {
                Skin = ReadSkin(document),
                Palette = ReadPalette(document),
                UseDirectX = ReadUseDirectX(document),
                UseTouchUI = ReadUseTouchUI(document),
                TouchScaleFactor = ReadTouchScaleFactor(document),
                RegisterUserSkins = ReadRegisterUserSkins(document),
                FontBehavior = ReadFontBehavior(document),
                Font = ReadFont(document),
                DpiAwarenessMode = ReadDpiAwarenessMode(document)
            };
        }

        /// <summary>
        /// Returns null in three cases: the value is empty, it yields no skin name, or the name is
        /// not registered in SkinManager.Default. The writer stores this entry as "Skin/" followed
        /// by the skin name.
        /// </summary>
        SkinItem ReadSkin(IDevExpressAppConfigDocument document) {
            var skin = document.ReadPropertyValue(AppConfigSettings.DefaultAppSkinSettingName);
            if(string.IsNullOrEmpty(skin)) return null;
            var skinName = SkinNameRegex.ParseSkin(skin);
            if(string.IsNullOrEmpty(skinName)) return null;
            var skinContainer = SkinManager.Default.Skins[skinName];
            if(skinContainer == null) return null;
            return new SkinItem(skinContainer);
        }
        /// <summary>
        /// Any non-empty palette string is passed to PaletteItem without further checks; an empty
        /// one gives null rather than a default palette.
        /// </summary>
        PaletteItem ReadPalette(IDevExpressAppConfigDocument document) {
            var palette = document.ReadPropertyValue(AppConfigSettings.DefaultPaletteSettingName);
            if(string.IsNullOrEmpty(palette)) return null;
            return new PaletteItem(palette);
        }
        /// <summary>
        /// An empty value gives DefaultSettings.UseDirectX; any other text is converted with the
        /// ToBoolean extension. The two readers below follow the same pattern.
        /// </summary>
        bool ReadUseDirectX(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.UseDirectXSettingName);
            return string.IsNullOrEmpty(value) ? DefaultSettings.UseDirectX : value.ToBoolean();
        }
        bool ReadRegisterUserSkins(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.RegisterUserSkinsSettingName);
            return string.IsNullOrEmpty(value) ? DefaultSettings.RegisterUserSkins : value.ToBoolean();
        }
        bool ReadUseTouchUI(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.UseTouchUISettingName);
            return string.IsNullOrEmpty(value) ? DefaultSettings.UseTouchUI : value.ToBoolean();
        }
        float ReadTouchScaleFactor(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.TouchScaleFactorSettingName);
            // A non-empty value is converted with ToSingle and the argument 1f, not with
            // DefaultSettings.TouchScaleFactor.
            return string.IsNullOrEmpty(value) ? DefaultSettings.TouchScaleFactor : value.ToSingle(1f);
        }
        WindowsFormsFontBehavior ReadFontBehavior(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.FontBehaviorSettingName);
            return string.IsNullOrEmpty(value) ? DefaultSettings.FontBehavior : value.ToEnum(WindowsFormsFontBehavior.Default);
        }
        /// <summary>
        /// The result always wraps a font, because ReadFontCore falls back to FontUtils.DefaultFont
        /// when the value is empty, fails to parse, or CreateFont returns null. The writer stores
        /// the font as its name, a semicolon and its size.
        /// </summary>
        FontItem ReadFont(IDevExpressAppConfigDocument document) { return new FontItem(ReadFontCore(document)); }
        Font ReadFontCore(IDevExpressAppConfigDocument document) {
            var font = document.ReadPropertyValue(AppConfigSettings.DefaultAppFontSettingName);
            if(string.IsNullOrEmpty(font)) return FontUtils.DefaultFont;
            var defaultFont = DefaultAppFontRegex.ParseFont(font);
            if(defaultFont == null) return FontUtils.DefaultFont;
            return defaultFont.CreateFont() ?? FontUtils.DefaultFont;
        }
        /// <summary>
        /// An empty value gives the default mode. Otherwise the text is converted with ToEnum, with
        /// DpiAwarenessKind.System as its argument, and wrapped in a new DpiAwarenessMode. The
        /// writer stores the mode's ToString text.
        /// </summary>
        DpiAwarenessMode ReadDpiAwarenessMode(IDevExpressAppConfigDocument document) {
            var value = document.ReadPropertyValue(AppConfigSettings.DPIAwarenessModeSettingName);
            if(string.IsNullOrEmpty(value)) return DefaultSettings.DpiAwarenessMode;
            var mode = value.ToEnum(DpiAwarenessKind.System);
            return new DpiAwarenessMode(mode);
        }
    }
}
