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
        // As the IDE does, an exception from a window's handler is reported and the IDE goes on.
        Application.ThreadException += (s, e) => MessageBox.Show(ide.MainForm, e.Exception.Message, ide.MainForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        ide.OpenDesigner(ide.Project, typeof(DevExpress.XtraEditors.XtraUserControl));
        DevExpress.Utils.Design.WinFormsSettingsDesigner.Show(ide.Project);
        Application.Run(ide.MainForm);
        return 0;
    }
}
