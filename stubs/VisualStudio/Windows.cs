// Stand-in for Visual Studio (the host), not the real IDE: open tool and designer windows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using EnvDTE;
using static VisualStudioStandIn.StandIn;

namespace VisualStudioStandIn;

sealed class WindowList(Dte dte) : Windows {
    readonly List<Window> list = [];
    internal void Add(Window window) => list.Add(window);
    internal void Remove(Window window) => list.Remove(window);
    internal Window[] Snapshot() => list.ToArray();

    int Windows.Count => list.Count;
    /// <summary>
    /// Only a numeric one-based index works here; Visual Studio's Windows.Item also accepts a
    /// string.
    /// </summary>
    Window Windows.Item(object index) => list[Convert.ToInt32(index) - 1];
    IEnumerator Windows.GetEnumerator() => Snapshot().GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => Snapshot().GetEnumerator();
    DTE Windows.DTE => dte;
    DTE Windows.Parent => dte;
    Window Windows.CreateToolWindow(AddIn a, string b, string c, string d, ref object e) => throw NotHere();
    Window Windows.CreateLinkedWindowFrame(Window a, Window b, vsLinkedWindowType c) => throw NotHere();
}

sealed class DteWindow(Dte dte, Form form, string kind, object content, Project project, Action close) : Window {

    string Window.Caption { get => form.Text; set => form.Text = value; }
    object Window.Object => content;
    Project Window.Project => project;
    string Window.Kind => kind;
    bool Window.Visible { get => form.Visible; set => form.Visible = value; }
    void Window.Activate() { form.Show(); form.Activate(); }
    /// <summary>
    /// Ignores saveChanges, unlike Visual Studio, which may save or prompt before closing.
    /// </summary>
    void Window.Close(vsSaveChanges saveChanges) => close();
    DTE Window.DTE => dte;
    Windows Window.Collection => dte.WindowList;
    int Window.Left { get => throw NotHere(); set => throw NotHere(); }
    int Window.Top { get => throw NotHere(); set => throw NotHere(); }
    int Window.Width { get => throw NotHere(); set => throw NotHere(); }
    int Window.Height { get => throw NotHere(); set => throw NotHere(); }
    vsWindowState Window.WindowState { get => throw NotHere(); set => throw NotHere(); }
    vsWindowType Window.Type => throw NotHere();
    LinkedWindows Window.LinkedWindows => throw NotHere();
    Window Window.LinkedWindowFrame => throw NotHere();
    IntPtr Window.HWnd => throw NotHere();
    string Window.ObjectKind => throw NotHere();
    object Window.get_DocumentData(string a) => throw NotHere();
    ProjectItem Window.ProjectItem => throw NotHere();
    Document Window.Document => throw NotHere();
    object Window.Selection => throw NotHere();
    bool Window.Linkable { get => throw NotHere(); set => throw NotHere(); }
    bool Window.IsFloating { get => throw NotHere(); set => throw NotHere(); }
    bool Window.AutoHides { get => throw NotHere(); set => throw NotHere(); }
    ContextAttributes Window.ContextAttributes => throw NotHere();
    void Window.SetFocus() => throw NotHere();
    void Window.SetKind(vsWindowType a) => throw NotHere();
    void Window.Detach() => throw NotHere();
    void Window.Attach(IntPtr a) => throw NotHere();
    void Window.SetSelectionContainer(ref object[] a) => throw NotHere();
    void Window.SetTabPicture(object a) => throw NotHere();
}
