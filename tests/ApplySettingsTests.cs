/*
 * Tests that applying WinForms settings reaches App.config, either through the settings page
 * (whose editors feed a controller and whose Apply button tracks unsaved changes) or directly
 * through the configuration writer. In the writer test, default values remove their entries, while
 * unrelated keys and the startup element stay. Each test builds its own ProjectFolder, and
 * disposing it deletes the files, so no App.config carries over between tests.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils.Design;
using DevExpress.Utils.DPI;
using DevExpress.XtraEditors;
using EnvDTE;
using Xunit;

namespace Tests {
    public class ApplySettingsTests {
        /// <summary>
        /// Reloads App.config from disk on each call and gives the value of the add element with
        /// this key, or null when there is none; SingleOrDefault throws if the key appears twice,
        /// so every lookup also checks that the writer never duplicates a key.
        /// </summary>
        static string Entry(ProjectFolder folder, string key) {
            return XDocument.Load(folder.AppConfigPath).Descendants("add").Where(x => (string)x.Attribute("key") == key).Select(x => (string)x.Attribute("value")).SingleOrDefault();
        }
        static void Write(ProjectFolder folder, WinFormsProjectSettings settings) {
            ((IVsWinFormsProjectService)new VsDefaultWinFormsProjectService(folder.Ide)).ConfigurationWriter.ApplySettings(settings);
        }

        [Fact]
        public void ApplyWritesTheChangedSettingsToANewAppConfig() {
            using(var folder = new ProjectFolder()) {
                WinFormsSettingsViewController controller = folder.OpenPage();
                SimpleButton apply = folder.Editor<SimpleButton>("btnApply");
                // A page that has just loaded holds no changes, so Apply starts disabled.
                Assert.False(apply.Enabled);

                // Every setting moves away from its default so that each kind of entry has to be
                // written.
                controller.Skin = controller.Skins.Single(x => x.Name == "Bezel Vector");
                controller.Palette = controller.Palettes.Single(x => x.Name == "Ocean");
                controller.UseTouchUI = true;
                controller.TouchScaleFactor = 1.25f;
                // The list's last entry is the one the check below expects to read back as
                // PerMonitorAware.
                controller.DpiAwarenessMode = controller.DpiAwarenessModeList.Last();
                controller.FontFamily = "DejaVu Serif";
                Assert.True(apply.Enabled);
                apply.PerformClick();
                // A successful apply saves the changes, which disables the button again.
                Assert.False(apply.Enabled);

                // The folder had no App.config, so applying must create the file and add it to the
                // project.
                Assert.Contains(folder.Project.ProjectItems.Cast<ProjectItem>(), x => x.Name == "App.config");
                // Read parses the file again through the reader, making this a full write-and-read
                // round trip.
                WinFormsProjectSettings settings = folder.Read();
                Assert.Equal("Bezel Vector", settings.Skin.Name);
                Assert.Equal("Ocean", settings.Palette.Name);
                Assert.True(settings.UseTouchUI);
                Assert.Equal(1.25f, settings.TouchScaleFactor);
                Assert.Equal(new DpiAwarenessMode(DpiAwarenessKind.PerMonitorAware), settings.DpiAwarenessMode);
                Assert.Equal(controller.Font, settings.Font);
                // The skin is stored under DefaultAppSkin with a "Skin/" prefix before its name.
                Assert.Equal("Skin/Bezel Vector", Entry(folder, "DefaultAppSkin"));

                // The new change enables Apply again; the stream below holds App.config with
                // read-only sharing, so the write fails with IOException and the button stays
                // enabled for another try.
                controller.UseDirectX = true;
                using(new FileStream(folder.AppConfigPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    Assert.Throws<IOException>(() => apply.PerformClick());
                Assert.True(apply.Enabled);
            }
        }
        [Fact]
        public void EditorChangesReachTheControllerAndThePageIsDisabledWhileApplying() {
            using(var folder = new ProjectFolder()) {
                WinFormsSettingsViewController controller = folder.OpenPage();
                LookUpEdit skins = folder.Editor<LookUpEdit>("cbSkin");
                skins.EditValue = controller.Skins.Single(x => x.Name == "Basic Vector");
                Assert.Equal("Basic Vector", controller.Skin.Name);
                // Picking a new skin selects the first entry of its palette list in the palette
                // editor.
                Assert.Equal(controller.Palettes.First(), folder.Editor<LookUpEdit>("cbPalette").EditValue);
                folder.Editor<CheckEdit>("ceUseDirectX").Checked = true;
                Assert.True(controller.UseDirectX);
                folder.Editor<FontEdit>("feFont").EditValue = "DejaVu Serif";
                Assert.Equal("DejaVu Serif", controller.Font.Name);

                // Stays null if the status never leaves Default; Assert.False then fails, because
                // null is not false.
                bool? enabledWhileApplying = null;
                controller.PropertyChanged += (sender, e) => {
                    // Captures the page's Enabled state at the moment the status switches away
                    // from Default, which is while the apply is running.
                    if(e.PropertyName == "ControllerStatus" && controller.ControllerStatus != WinFormsSettingsViewControllerStatus.Default)
                        enabledWhileApplying = folder.Views().Single().Enabled;
                };
                controller.Apply();
                Assert.False(enabledWhileApplying);
                // Once the apply ends, the page is enabled again.
                Assert.True(folder.Views().Single().Enabled);
            }
        }
        [Fact]
        public void DefaultValuesClearTheirEntriesAndOtherContentStays() {
            // An existing App.config in which every listed setting differs from its default, plus
            // an unrelated "Other" key that must survive.
            string stored = "<add key=\"UseDirectX\" value=\"True\" /><add key=\"UseTouchUI\" value=\"True\" /><add key=\"TouchScaleFactor\" value=\"3\" /><add key=\"Other\" value=\"kept\" />";
            using(var folder = new ProjectFolder(stored)) {
                // TouchScaleFactor is 3 here, but UseTouchUI is still false, so the entry is
                // removed anyway, as the assertion below shows.
                WinFormsProjectSettings settings = WinFormsProjectSettings.CreateDefaultSettings();
                settings.TouchScaleFactor = 3f;
                Write(folder, settings);
                Assert.Null(Entry(folder, "UseDirectX"));
                Assert.Null(Entry(folder, "UseTouchUI"));
                Assert.Null(Entry(folder, "TouchScaleFactor"));
                // The default font writes no DefaultAppFont entry.
                Assert.Null(Entry(folder, "DefaultAppFont"));
                Assert.Equal("kept", Entry(folder, "Other"));
                // The startup element from the ProjectFolder template must survive the rewrite.
                Assert.NotNull(XDocument.Load(folder.AppConfigPath).Root.Element("startup"));

                settings.UseTouchUI = true;
                // With touch UI on, 2.0005 still counts as the default of 2 and writes nothing,
                // while 2.002 below is stored as "2.002"; the tolerance therefore lies between
                // those two differences.
                settings.TouchScaleFactor = 2.0005f;
                Write(folder, settings);
                Assert.Null(Entry(folder, "TouchScaleFactor"));
                settings.TouchScaleFactor = 2.002f;
                Write(folder, settings);
                Assert.Equal("2.002", Entry(folder, "TouchScaleFactor"));
            }
        }
    }
}
