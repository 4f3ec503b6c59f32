// Stand-in for Visual Studio (the host), not the real IDE: starts it over a project folder.
using System;
using System.IO;
using System.Windows.Forms;

namespace VisualStudioStandIn;

static class Program {
    [STAThread]
    static int Main(string[] args) {
        var folder = Path.GetFullPath(args.Length > 0 ? args[0] : Environment.CurrentDirectory);
        if(!Directory.Exists(folder)) { Console.Error.WriteLine("usage: VisualStudio.exe [project folder]"); return 1; }
        Application.EnableVisualStyles();
        var ide = new Ide(folder);
        ide.OpenDesigner(ide.Project, typeof(DevExpress.XtraEditors.XtraUserControl));
        DevExpress.Utils.Design.WinFormsSettingsDesigner.Show(ide.Project);
        Application.Run(ide.MainForm);
        return 0;
    }
}
