/*
 * Tests the lifetime of the settings tool window. Showing it through a project or through the IDE
 * as a service provider reuses a single window and records its visibility as 1 in the current
 * user's registry. Closing the solution, or removing the window's own project, closes the window;
 * closing the solution also records visibility as 0. Show rejects null arguments.
 */
using System;
using DevExpress.Utils.Design;
using EnvDTE;
using Microsoft.Win32;
using Xunit;

namespace Tests {
    public class SettingsWindowTests {
        const string VisibilityKey = @"Software\Developer Express\WinFormsSettingsDesigner\ToolWindowsVisibility";
        /// <summary>
        /// Reads the visibility value the designer keeps under the current user's hive; the tests
        /// expect 1 while the window is open and 0 after the solution closes.
        /// </summary>
        static object Visibility() {
            using(RegistryKey key = Registry.CurrentUser.OpenSubKey(VisibilityKey))
                return key.GetValue("DevExpress Project Settings");
        }

        [Fact]
        public void ShowTwiceOpensOneWindowThatClosesWithTheSolution() {
            using(var folder = new ProjectFolder()) {
                WinFormsSettingsDesigner.Show(folder.Project);
                // The second call goes through the IDE as a service provider and must reuse the
                // open window instead of adding one.
                WinFormsSettingsDesigner.Show((IServiceProvider)folder.Ide);
                Assert.Single(folder.Views());
                Assert.Equal(1, Visibility());

                folder.Ide.CloseSolution();
                Assert.Empty(folder.Views());
                Assert.Equal(0, Visibility());
            }
        }
        [Fact]
        public void ShowRejectsAMissingProviderOrProject() {
            Assert.Throws<ArgumentNullException>(() => WinFormsSettingsDesigner.Show((IServiceProvider)null));
            Assert.Throws<ArgumentNullException>(() => WinFormsSettingsDesigner.Show((Project)null));
        }
        [Fact]
        public void OnlyRemovingItsOwnProjectClosesTheWindow() {
            using(var folder = new ProjectFolder()) {
                string otherPath = ProjectFolder.CreateFolder();
                Project other = folder.Ide.AddProject(otherPath);
                folder.OpenPage();

                // Removing another project leaves the window open; only removing its own project
                // closes it.
                folder.Ide.RemoveProject(other);
                Assert.Single(folder.Views());
                folder.Ide.RemoveProject(folder.Project);
                Assert.Empty(folder.Views());
                System.IO.Directory.Delete(otherPath, true);
            }
        }
    }
}
