/*
 * Tests that applying settings refreshes the open designers of the applied project only. Each
 * designer root gets an explicit TouchUIMode, which turns off its UseDefaultLookAndFeel. A refresh
 * turns it back on and clears the modified flag of the process-wide default look and feel. Both
 * tests set that shared default's TouchScaleFactor to mark it modified, and the asserts then show
 * whether a refresh happened.
 */
using System.ComponentModel.Design;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using EnvDTE;
using Xunit;

namespace Tests {
    public class DesignerRefreshTests {
        static UserLookAndFeelDefault Default => (UserLookAndFeelDefault)UserLookAndFeel.Default;
        static XtraUserControl OpenDesigner(ProjectFolder folder, Project project) {
            Window window = folder.Ide.OpenDesigner(project, typeof(XtraUserControl));
            XtraUserControl root = (XtraUserControl)((IDesignerHost)window.Object).RootComponent;
            root.LookAndFeel.TouchUIMode = DefaultBoolean.True;
            return root;
        }

        [Fact]
        public void ApplyRefreshesOnlyTheDesignersOfThisProject() {
            using(var folder = new ProjectFolder()) {
                string otherPath = ProjectFolder.CreateFolder();
                Project other = folder.Ide.AddProject(otherPath);
                XtraUserControl first = OpenDesigner(folder, folder.Project), second = OpenDesigner(folder, folder.Project);
                XtraUserControl foreign = OpenDesigner(folder, other);
                // Marks the shared default as modified; a refresh is expected to clear this, as
                // the last assertion checks.
                Default.TouchScaleFactor = 1;

                folder.OpenPage().Apply();
                Assert.True(first.LookAndFeel.UseDefaultLookAndFeel && second.LookAndFeel.UseDefaultLookAndFeel);
                Assert.False(foreign.LookAndFeel.UseDefaultLookAndFeel);
                Assert.False(Default.IsModified);
                // The second project's folder is not owned by ProjectFolder, so the test deletes
                // it itself.
                System.IO.Directory.Delete(otherPath, true);
            }
        }
        [Fact]
        public void WithoutDesignersOrProjectNothingIsRefreshed() {
            using(var folder = new ProjectFolder()) {
                Default.TouchScaleFactor = 1;
                folder.OpenPage().Apply();
                // No designer was open, so nothing was refreshed and the default stays modified.
                Assert.True(Default.IsModified);

                XtraUserControl root = OpenDesigner(folder, folder.Project);
                ((IProjectLookAndFeelService)new DefaultProjectLookAndFeelService(new ServiceContainer())).Apply(null);
                Assert.False(root.LookAndFeel.UseDefaultLookAndFeel);
                Assert.True(Default.IsModified);
            }
        }
    }
}
