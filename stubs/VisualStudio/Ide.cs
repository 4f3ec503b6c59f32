// Stand-in for Visual Studio (the host), not the real IDE: one open solution, main form, services.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.Shell.Interop;

namespace VisualStudioStandIn;

static class StandIn {
    internal const int E_NOTIMPL = unchecked((int)0x80004001), E_NOINTERFACE = unchecked((int)0x80004002);
    internal static Exception NotHere() => new NotSupportedException("not part of the Visual Studio stand-in");
    internal static int NotImpl<A>(out A a) { a = default; return E_NOTIMPL; }
    internal static int NotImpl<A, B>(out A a, out B b) { b = default; return NotImpl(out a); }
    internal static int NotImpl<A, B, C>(out A a, out B b, out C c) { c = default; return NotImpl(out a, out b); }
}

public sealed class Ide : System.IServiceProvider {
    internal readonly Dte dte;
    internal readonly Shell Shell;
    internal readonly List<Project> Projects = [];
    readonly ToolStripItem[] needProject;

    public Ide(string projectFolder) {
        Dte = dte = new Dte(this);
        Shell = new Shell(this);
        Projects.Add(Project = new FolderProject(dte, Path.GetFullPath(projectFolder)));
        MainForm = new Form { Text = "Visual Studio stand-in - " + Project.Name, Size = new Size(800, 600) };
        var menu = new MenuStrip();
        var file = new ToolStripMenuItem("File");
        file.DropDownItems.Add("Close Solution", null, (s, e) => CloseSolution());
        var project = new ToolStripMenuItem("Project");
        var tools = new ToolStripMenuItem("Tools");
        needProject = new[] {
            project.DropDownItems.Add("Open Form Designer", null, (s, e) => OpenDesigner(Projects[0], typeof(DevExpress.XtraEditors.XtraUserControl))),
            project.DropDownItems.Add("Remove Project", null, (s, e) => RemoveProject(Projects[0])),
            tools.DropDownItems.Add("Project Settings...", null, (s, e) => DevExpress.Utils.Design.WinFormsSettingsDesigner.Show((System.IServiceProvider)this)) };
        menu.Items.AddRange(new ToolStripItem[] { file, project, tools });
        MainForm.MainMenuStrip = menu;
        MainForm.Controls.Add(menu);
    }

    public DTE Dte { get; }
    public Project Project { get; }
    public ServiceContainer Services { get; } = new();
    public Form MainForm { get; }

    public Project AddProject(string folder) {
        var project = new FolderProject(dte, Path.GetFullPath(folder));
        Projects.Add(project);
        ProjectsChanged();
        dte.SolutionEvents.RaiseProjectAdded(project);
        return project;
    }

    /// <summary>
    /// The designer opens on a new root of the given type in a form of its own, rather than by
    /// loading a file of the project as Visual Studio does.
    /// </summary>
    public Window OpenDesigner(Project project, Type rootType) {
        var surface = new DesignSurface(Services);
        surface.BeginLoad(rootType);
        var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        var site = host.RootComponent.Site;
        if(string.IsNullOrEmpty(site.Name)) site.Name = rootType.Name + "1";
        var form = new Form { Text = site.Name + " [Design] - " + project.Name, Owner = MainForm, Size = new Size(640, 480) };
        var view = (Control)surface.View;
        view.Dock = DockStyle.Fill;
        form.Controls.Add(view);
        var window = new DteWindow(dte, form, "Document", host, project, () => form.Close());
        dte.WindowList.Add(window);
        form.FormClosed += (s, e) => { dte.WindowList.Remove(window); surface.Dispose(); };
        form.Show();
        return window;
    }

    public void RemoveProject(Project project) {
        if(!Projects.Contains(project)) return;
        CloseDesigners(project);
        Projects.Remove(project);
        ProjectsChanged();
        dte.SolutionEvents.RaiseProjectRemoved(project);
    }

    /// <summary>
    /// No QueryCloseSolution is raised first, so no handler can cancel the close as it can in
    /// Visual Studio.
    /// </summary>
    public void CloseSolution() {
        dte.SolutionEvents.RaiseBeforeClosing();
        CloseDesigners(null);
        Projects.Clear();
        ProjectsChanged();
        dte.SolutionEvents.RaiseAfterClosing();
    }

    void CloseDesigners(Project project) {
        foreach(Window w in dte.WindowList.Snapshot())
            if(w.Kind == "Document" && (project == null || w.Project == project)) w.Close(vsSaveChanges.vsSaveChangesNo);
    }

    void ProjectsChanged() {
        foreach(var item in needProject) item.Enabled = Projects.Count > 0;
    }

    /// <summary>
    /// Only the DTE, the UI shell, the UI locale and the service container are found, and any other
    /// guid gives null, whereas Visual Studio offers many more services.
    /// </summary>
    internal object FindService(Guid guid) =>
        guid == typeof(DTE).GUID || guid == typeof(_DTE).GUID ? dte
        : guid == typeof(SVsUIShell).GUID || guid == typeof(IVsUIShell).GUID ? Shell
        : guid == typeof(SUIHostLocale).GUID || guid == typeof(IUIHostLocale).GUID ? Shell
        : guid == typeof(IServiceContainer).GUID ? Services : (object)null;

    object System.IServiceProvider.GetService(Type type) =>
        type == typeof(DTE) ? dte
        : type == typeof(SVsUIShell) || type == typeof(IVsUIShell) ? Shell
        : type == typeof(SUIHostLocale) || type == typeof(IUIHostLocale) ? Shell
        : type == typeof(IServiceContainer) ? Services : Services.GetService(type);
}
