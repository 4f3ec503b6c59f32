/*
 * Writes WinFormsProjectSettings into the owner's app configuration document and saves it. If the
 * document is empty, the owner first builds a default configuration and the document is requested
 * again; if it is still empty, an exception is thrown before anything is written. Each helper
 * writes an empty string when its value is null or equals the shared DefaultSettings value. The
 * stored configuration therefore keeps only non-default values, and the reader fills the rest back
 * from the same defaults. SaveConfiguration runs once, after all the writes.
 */
using System;
using DevExpress.DXperience.Design;
using DevExpress.LookAndFeel.Design;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Design.Extensions;
using DevExpress.XtraEditors;
using System.Drawing;

namespace DevExpress.Utils.Design {
    sealed class DefaultWinFormsProjectConfigurationWriter : WinFormsProjectConfigurationBase, IVsWinFormsProjectConfigurationWriter {
        public DefaultWinFormsProjectConfigurationWriter(IWinFormsConfigurationOwner configurationOwner) : base(configurationOwner) {
        }

        void IVsWinFormsProjectConfigurationWriter.ApplySettings(WinFormsProjectSettings settings) {
            var document = Owner.RequestDocument();
            if(document.IsEmpty) Owner.BuildDefaultConfiguration();
            // The document is requested again so the rebuilt configuration is used; the second
            // empty check stops the write when building produced nothing.
            document = Owner.RequestDocument();
            if(document.IsEmpty) throw new Exception();

            WriteSkin(document, settings.Skin);
            WritePalette(document, settings.Palette);
            WriteUseTouchUI(document, settings.UseTouchUI);
            // UseTouchUI is passed along because the scale factor is only kept while touch UI is
            // on.
            WriteTouchScaleFactor(document, settings.UseTouchUI, settings.TouchScaleFactor);
            WriteUseDirectX(document, settings.UseDirectX);
            WriteRegisterUserSkins(document, settings.RegisterUserSkins);
            WriteFontBehavior(document, settings.FontBehavior);
            WriteFont(document, settings.Font);
            WriteDpiAwarenessMode(document, settings.DpiAwarenessMode);
            Owner.SaveConfiguration(document);
        }

        void WriteSkin(IDevExpressAppConfigDocument document, SkinItem skinItem) {
            // A null skin clears the entry. Otherwise the skin named X is stored as "Skin/X",
            // which the reader parses back into a name.
            var value = skinItem == null ? string.Empty : "Skin/" + skinItem.Name;
            document.WritePropertyValue(AppConfigSettings.DefaultAppSkinSettingName, value);
        }
        void WritePalette(IDevExpressAppConfigDocument document, PaletteItem palette) {
            // A null palette clears the entry; otherwise the palette's GetID text is stored.
            var value = palette == null ? string.Empty : palette.GetID();
            document.WritePropertyValue(AppConfigSettings.DefaultPaletteSettingName, value);
        }
        void WriteUseDirectX(IDevExpressAppConfigDocument document, bool value) {
            var newSetting = DefaultSettings.UseDirectX != value ? value.ConvertToString() : string.Empty;
            document.WritePropertyValue(AppConfigSettings.UseDirectXSettingName, newSetting);
        }
        void WriteUseTouchUI(IDevExpressAppConfigDocument document, bool value) {
            var newSetting = DefaultSettings.UseTouchUI != value ? value.ConvertToString() : string.Empty;
            document.WritePropertyValue(AppConfigSettings.UseTouchUISettingName, newSetting);
        }
        void WriteTouchScaleFactor(IDevExpressAppConfigDocument document, bool useTouchUI, float touchScaleFactor) {
            // The entry is cleared whenever touch UI is off, whatever the factor. Otherwise it is
            // cleared when the factor is within 0.001 of the default: a factor that differs by
            // 0.0005 is treated as the default and not stored, while one that differs by 0.01 is
            // written.
            var newSetting = useTouchUI && Math.Abs(DefaultSettings.TouchScaleFactor - touchScaleFactor) > 0.001 ? touchScaleFactor.ConvertToString() : string.Empty;
            document.WritePropertyValue(AppConfigSettings.TouchScaleFactorSettingName, newSetting);
        }
        void WriteRegisterUserSkins(IDevExpressAppConfigDocument document, bool value) {
            var newSetting = DefaultSettings.RegisterUserSkins != value ? value.ConvertToString() : string.Empty;
            document.WritePropertyValue(AppConfigSettings.RegisterUserSkinsSettingName, newSetting);
        }
        void WriteFontBehavior(IDevExpressAppConfigDocument document, WindowsFormsFontBehavior value) {
            // The enum name is stored only when it differs from the default behavior; the reader
            // turns it back with ToEnum.
            var newSetting = DefaultSettings.FontBehavior != value ? value.ToString() : string.Empty;
            document.WritePropertyValue(AppConfigSettings.FontBehaviorSettingName, newSetting);
        }
        void WriteFont(IDevExpressAppConfigDocument document, FontItem font) {
            // Equality is decided by the default FontItem's Equals. A differing font is stored as
            // its name, a semicolon and its size as formatted by ConvertToString.
            var newSetting = font == null || DefaultSettings.Font.Equals(font)
                ? string.Empty : font.Name + ";" + font.Size.ConvertToString();
            document.WritePropertyValue(AppConfigSettings.DefaultAppFontSettingName, newSetting);
        }
        void WriteDpiAwarenessMode(IDevExpressAppConfigDocument document, DpiAwarenessMode value) {
            // A null mode, or one equal to the default, clears the entry. Otherwise the mode's
            // ToString text is stored, which the reader parses back as a DpiAwarenessKind.
            var newSetting = value == null || DefaultSettings.DpiAwarenessMode.Equals(value) ? string.Empty : value.ToString();
            document.WritePropertyValue(AppConfigSettings.DPIAwarenessModeSettingName, newSetting);
        }
    }
}
