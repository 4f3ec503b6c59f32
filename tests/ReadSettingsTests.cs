/*
 * Tests reading App.config into project settings, both as the settings page shows them and as the
 * reader returns them. A full set of entries must show up in the controller and in the matching
 * editors, with no pending changes. A project without App.config gets the defaults. Blank or
 * unreadable values fall back key by key, and a blank value does not always give the same result
 * as an unreadable one.
 */
using System.Linq;
using DevExpress.Utils.Design;
using DevExpress.Utils.DPI;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests {
    public class ReadSettingsTests {
        /// <summary>
        /// Covers each key the tests read, and every value differs from its default.
        /// </summary>
        const string Settings =
            "<add key=\"DefaultAppSkin\" value=\"Skin/Basic Vector\" /><add key=\"DefaultPalette\" value=\"Blue Dawn\" />" +
            "<add key=\"UseDirectX\" value=\"True\" /><add key=\"UseTouchUI\" value=\"True\" /><add key=\"TouchScaleFactor\" value=\"1.5\" />" +
            "<add key=\"RegisterUserSkins\" value=\"True\" /><add key=\"FontBehavior\" value=\"ForceTahoma\" />" +
            "<add key=\"DefaultAppFont\" value=\"DejaVu Sans;10\" /><add key=\"DPIAwarenessMode\" value=\"PerMonitorAware\" />";

        [Fact]
        public void PageShowsTheSettingsOfTheProjectsAppConfig() {
            using(var folder = new ProjectFolder(Settings)) {
                WinFormsSettingsViewController controller = folder.OpenPage();

                Assert.Equal("Basic Vector", controller.Skin.Name);
                // The palette list begins with a "(Default)" entry, followed by the selected
                // skin's palettes.
                Assert.Equal(new[] { "(Default)", "Blue Dawn", "Green Meadow", "Sunset Glow" }, controller.Palettes.Select(x => x.Name));
                Assert.Equal("Blue Dawn", controller.Palette.Name);
                Assert.True(controller.UseDirectX && controller.UseTouchUI && controller.RegisterUserSkins);
                Assert.Equal(1.5f, controller.TouchScaleFactor);
                Assert.Equal(WindowsFormsFontBehavior.ForceTahoma, controller.FontBehavior);
                Assert.Equal(new DpiAwarenessMode(DpiAwarenessKind.PerMonitorAware), controller.DpiAwarenessMode);
                Assert.Equal(10f, controller.Font.Size);
                // Values that were only loaded don't count as changes.
                Assert.False(controller.HasChanges);
                // Skins whose names end in " Design" are left out of the list.
                Assert.DoesNotContain(controller.Skins, x => x.Name.EndsWith(" Design"));
                Assert.Equal(4, controller.DpiAwarenessModeList.Count);
                WinFormsProjectSettings again = folder.Read();
                // Distinct keeps the first of equal items, so the result equals the three shown
                // objects only if each re-read object equals its shown counterpart; for example, a
                // re-read skin that compared unequal would give four items and the assertion would
                // fail.
                object[] shown = { controller.Skin, controller.Palette, controller.Font };
                Assert.Equal(shown, shown.Concat(new object[] { again.Skin, again.Palette, again.Font }).Distinct());

                Assert.Equal(controller.Skin, folder.Editor<LookUpEdit>("cbSkin").EditValue);
                Assert.Equal(controller.Palette, folder.Editor<LookUpEdit>("cbPalette").EditValue);
                Assert.True(folder.Editor<LookUpEdit>("cbPalette").Enabled);
                Assert.Equal(controller.DpiAwarenessMode, folder.Editor<LookUpEdit>("cbDpiAwareness").EditValue);
                Assert.Equal(WindowsFormsFontBehavior.ForceTahoma, folder.Editor<LookUpEdit>("cbFontBehavior").EditValue);
                Assert.Equal(controller.FontFamily, folder.Editor<FontEdit>("feFont").EditValue);
                Assert.True(folder.Editor<CheckEdit>("ceUseTouchUI").Checked);
                // The scale editor is enabled only because UseTouchUI is true in these settings.
                Assert.True(folder.Editor<TextEdit>("teTouchScaleFactor").Enabled);
                Assert.Equal(1.5f, folder.Editor<TextEdit>("teTouchScaleFactor").EditValue);
            }
        }
        [Fact]
        public void AProjectWithoutAppConfigGetsTheDefaults() {
            using(var folder = new ProjectFolder()) {
                WinFormsSettingsViewController controller = folder.OpenPage();
                // Without App.config no skin is chosen, so the palette list is empty and its
                // editor is disabled.
                Assert.Null(controller.Skin);
                Assert.Empty(controller.Palettes);
                Assert.False(folder.Editor<LookUpEdit>("cbPalette").Enabled);
                // Touch UI is off by default, so the scale editor is disabled even though the
                // scale still holds the default of 2.
                Assert.False(folder.Editor<TextEdit>("teTouchScaleFactor").Enabled);
                Assert.Equal(2f, controller.TouchScaleFactor);
                Assert.Equal(new DpiAwarenessMode(DpiAwarenessKind.System), controller.DpiAwarenessMode);
            }
        }
        [Fact]
        public void BlankAndUnreadableEntriesFallBack() {
            // Entries that are present but empty.
            string blank = "<add key=\"UseTouchUI\" value=\"\" /><add key=\"TouchScaleFactor\" value=\"\" /><add key=\"DefaultAppFont\" value=\"\" /><add key=\"FontBehavior\" value=\"\" />";
            using(var folder = new ProjectFolder(blank)) {
                WinFormsProjectSettings settings = folder.Read();
                Assert.False(settings.UseTouchUI);
                // A blank scale falls back to the default of 2, while the unreadable "large" below
                // gives 1.
                Assert.Equal(2f, settings.TouchScaleFactor);
                Assert.Equal(FontUtils.DefaultFont, settings.Font.Font);
                Assert.Equal(WindowsFormsFontBehavior.Default, settings.FontBehavior);
            }
            // Values the reader can't use: an unknown skin, a font without a size, a DPI mode
            // name, a non-numeric scale and the number 42 for the font behavior.
            string unreadable = "<add key=\"DefaultAppSkin\" value=\"Skin/No Such Skin\" /><add key=\"DefaultAppFont\" value=\"Tahoma\" />" +
                "<add key=\"DPIAwarenessMode\" value=\"Unaware\" /><add key=\"TouchScaleFactor\" value=\"large\" /><add key=\"FontBehavior\" value=\"42\" />";
            using(var folder = new ProjectFolder(unreadable)) {
                WinFormsProjectSettings settings = folder.Read();
                Assert.Null(settings.Skin);
                Assert.Equal(FontUtils.DefaultFont, settings.Font.Font);
                Assert.Equal(new DpiAwarenessMode(DpiAwarenessKind.System), settings.DpiAwarenessMode);
                Assert.Equal(1f, settings.TouchScaleFactor);
                Assert.Equal(WindowsFormsFontBehavior.Default, settings.FontBehavior);
            }
            // A skin name without the "Skin/" prefix is not recognized, and a font size of 0 falls
            // back to the default font.
            using(var folder = new ProjectFolder("<add key=\"DefaultAppSkin\" value=\"Basic Vector\" /><add key=\"DefaultAppFont\" value=\"DejaVu Sans;0\" />")) {
                WinFormsProjectSettings settings = folder.Read();
                Assert.Null(settings.Skin);
                Assert.Equal(FontUtils.DefaultFont, settings.Font.Font);
            }
        }
    }
}
