using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using EnvDTE;
using VisualStudioStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    /// <summary>
    /// A project folder opened in the Visual Studio stand-in, removed with its files afterwards.
    /// </summary>
    sealed class ProjectFolder : IDisposable {
        public ProjectFolder(string appConfig = null) {
            Path = CreateFolder(appConfig);
            Ide = new Ide(Path);
        }
        public string Path { get; }
        public Ide Ide { get; }
        public Project Project => Ide.Project;
        public string AppConfigPath => System.IO.Path.Combine(Path, "App.config");

        public static string CreateFolder(string appConfig = null) {
            // A GUID in "N" format gives every call its own folder, so extra projects made in one
            // test never collide.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            // Every folder gets a minimal SDK-style project file, but App.config is written only
            // when settings are given, so null leaves the project without one.
            File.WriteAllText(System.IO.Path.Combine(path, "WindowsApp.csproj"), "<Project Sdk=\"Microsoft.NET.Sdk\" />");
            if(appConfig != null)
                File.WriteAllText(System.IO.Path.Combine(path, "App.config"), AppConfig(appConfig));
            return path;
        }
        public static string AppConfig(string settings) {
            // Wraps the given add elements in appSettings and adds a startup element, which the
            // writer tests check is kept.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><startup><supportedRuntime version=\"v4.0\" /></startup><appSettings>" + settings + "</appSettings></configuration>";
        }
        public WinFormsSettingsView[] Views() {
            // Looks through every IDE window and keeps those whose content is a settings view;
            // closed windows drop out of this list.
            return Ide.Dte.Windows.Cast<Window>().Select(x => x.Object).OfType<WinFormsSettingsView>().ToArray();
        }
        /// <summary>
        /// Opens the settings page for the project, as the IDE's command does, and gives its controller.
        /// </summary>
        public WinFormsSettingsViewController OpenPage() {
            WinFormsSettingsDesigner.Show(Project);
            // Single makes the call fail if Show opened no page or opened a second one.
            return Views().Single().Controller;
        }
        public T Editor<T>(string name) where T : Control {
            // Find searches nested controls as well, and Single requires the name to match exactly
            // one control.
            return (T)Views().Single().Controls.Find(name, true).Single();
        }
        public WinFormsProjectSettings Read() {
            return ((IVsWinFormsProjectService)new VsDefaultWinFormsProjectService(Ide)).ConfigurationReader.ReadSettings();
        }
        public void Dispose() {
            // Closing the solution closes the settings window before the folder with its
            // App.config is deleted.
            Ide.CloseSolution();
            Ide.MainForm.Dispose();
            Directory.Delete(Path, true);
        }
    }
}
