// Stand-in for Visual Studio (the host), not the real IDE: DTE automation object, solution events.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using EnvDTE;
using static VisualStudioStandIn.StandIn;
using OLE = Microsoft.VisualStudio.OLE.Interop;

namespace VisualStudioStandIn;

/// <summary>
/// Every DTE member except Windows, Events and ActiveSolutionProjects throws NotSupportedException
/// here, whereas Visual Studio implements all of them.
/// </summary>
sealed class Dte : DTE, OLE.IServiceProvider {
    readonly Ide ide;
    readonly DteEvents events;
    internal readonly WindowList WindowList;
    internal readonly SolutionEventSource SolutionEvents = new();
    internal Dte(Ide ide) { this.ide = ide; WindowList = new(this); events = new(SolutionEvents); }

    /// <summary>
    /// The requested interface id is ignored and the service's IUnknown is returned, whereas a COM
    /// QueryService returns the interface that was asked for.
    /// </summary>
    int OLE.IServiceProvider.QueryService(ref Guid guid, ref Guid iid, out IntPtr unknown) {
        var service = ide.FindService(guid);
        unknown = service == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(service);
        return service == null ? E_NOINTERFACE : 0;
    }

    Windows DTE.Windows => WindowList;
    Events DTE.Events => events;
    /// <summary>
    /// All projects of the solution are returned, not only those selected in Solution Explorer as
    /// in Visual Studio.
    /// </summary>
    object DTE.ActiveSolutionProjects => ide.Projects.Cast<object>().ToArray();
    string DTE.Name => throw NotHere();
    string DTE.FileName => throw NotHere();
    string DTE.Version => throw NotHere();
    object DTE.CommandBars => throw NotHere();
    AddIns DTE.AddIns => throw NotHere();
    Window DTE.MainWindow => throw NotHere();
    Window DTE.ActiveWindow => throw NotHere();
    vsDisplay DTE.DisplayMode { get => throw NotHere(); set => throw NotHere(); }
    Solution DTE.Solution => throw NotHere();
    Commands DTE.Commands => throw NotHere();
    Properties DTE.get_Properties(string a, string b) => throw NotHere();
    SelectedItems DTE.SelectedItems => throw NotHere();
    string DTE.CommandLineArguments => throw NotHere();
    bool DTE.get_IsOpenFile(string a, string b) => throw NotHere();
    DTE DTE.DTE => throw NotHere();
    int DTE.LocaleID => throw NotHere();
    WindowConfigurations DTE.WindowConfigurations => throw NotHere();
    Documents DTE.Documents => throw NotHere();
    Document DTE.ActiveDocument => throw NotHere();
    Globals DTE.Globals => throw NotHere();
    StatusBar DTE.StatusBar => throw NotHere();
    string DTE.FullName => throw NotHere();
    bool DTE.UserControl { get => throw NotHere(); set => throw NotHere(); }
    ObjectExtenders DTE.ObjectExtenders => throw NotHere();
    Find DTE.Find => throw NotHere();
    vsIDEMode DTE.Mode => throw NotHere();
    ItemOperations DTE.ItemOperations => throw NotHere();
    UndoContext DTE.UndoContext => throw NotHere();
    Macros DTE.Macros => throw NotHere();
    DTE DTE.MacrosIDE => throw NotHere();
    string DTE.RegistryRoot => throw NotHere();
    DTE DTE.Application => throw NotHere();
    ContextAttributes DTE.ContextAttributes => throw NotHere();
    SourceControl DTE.SourceControl => throw NotHere();
    bool DTE.SuppressUI { get => throw NotHere(); set => throw NotHere(); }
    Debugger DTE.Debugger => throw NotHere();
    string DTE.Edition => throw NotHere();
    void DTE.Quit() => throw NotHere();
    object DTE.GetObject(string a) => throw NotHere();
    Window DTE.OpenFile(string a, string b) => throw NotHere();
    void DTE.ExecuteCommand(string a, string b) => throw NotHere();
    wizardResult DTE.LaunchWizard(string a, ref object[] b) => throw NotHere();
    string DTE.SatelliteDllPath(string a, string b) => throw NotHere();
}

/// <summary>
/// Event sources other than SolutionEvents throw here, unlike in Visual Studio.
/// </summary>
sealed class DteEvents(SolutionEvents solutionEvents) : Events {
    SolutionEvents Events.SolutionEvents => solutionEvents;
    CommandBarEvents Events.get_CommandBarEvents(object a) => throw NotHere();
    CommandEvents Events.get_CommandEvents(string a, int b) => throw NotHere();
    SelectionEvents Events.SelectionEvents => throw NotHere();
    BuildEvents Events.BuildEvents => throw NotHere();
    WindowEvents Events.get_WindowEvents(Window a) => throw NotHere();
    OutputWindowEvents Events.get_OutputWindowEvents(string a) => throw NotHere();
    FindEvents Events.FindEvents => throw NotHere();
    TaskListEvents Events.get_TaskListEvents(string a) => throw NotHere();
    DTEEvents Events.DTEEvents => throw NotHere();
    DocumentEvents Events.get_DocumentEvents(Document a) => throw NotHere();
    ProjectItemsEvents Events.SolutionItemsEvents => throw NotHere();
    ProjectItemsEvents Events.MiscFilesEvents => throw NotHere();
    DebuggerEvents Events.DebuggerEvents => throw NotHere();
    TextEditorEvents Events.get_TextEditorEvents(TextDocument a) => throw NotHere();
    object Events.GetObject(string a) => throw NotHere();
}

/// <summary>
/// Only BeforeClosing, AfterClosing, ProjectAdded and ProjectRemoved are raised here. Visual Studio
/// also raises the other four events.
/// </summary>
sealed class SolutionEventSource : SolutionEvents {
    public event _dispSolutionEvents_OpenedEventHandler Opened;
    public event _dispSolutionEvents_BeforeClosingEventHandler BeforeClosing;
    public event _dispSolutionEvents_AfterClosingEventHandler AfterClosing;
    public event _dispSolutionEvents_QueryCloseSolutionEventHandler QueryCloseSolution;
    public event _dispSolutionEvents_RenamedEventHandler Renamed;
    public event _dispSolutionEvents_ProjectAddedEventHandler ProjectAdded;
    public event _dispSolutionEvents_ProjectRemovedEventHandler ProjectRemoved;
    public event _dispSolutionEvents_ProjectRenamedEventHandler ProjectRenamed;
    internal void RaiseBeforeClosing() => BeforeClosing?.Invoke();
    internal void RaiseAfterClosing() => AfterClosing?.Invoke();
    internal void RaiseProjectAdded(Project project) => ProjectAdded?.Invoke(project);
    internal void RaiseProjectRemoved(Project project) => ProjectRemoved?.Invoke(project);
}
