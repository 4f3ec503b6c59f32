// Stand-in for Visual Studio (the host), not the real IDE: UI shell and tool window frames.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using static VisualStudioStandIn.StandIn;
using IServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace VisualStudioStandIn;

/// <summary>
/// Apart from CreateToolWindow, GetUILocale and GetDialogFont, every method returns E_NOTIMPL here,
/// whereas the Visual Studio shell implements them.
/// </summary>
sealed class Shell(Ide ide) : IVsUIShell, IUIHostLocale {
    /// <summary>
    /// The flags, guids and position arguments are ignored and each call builds a new frame,
    /// whereas Visual Studio uses them to identify, persist and place tool windows.
    /// </summary>
    int IVsUIShell.CreateToolWindow(uint a, uint b, object punkTool, ref Guid c, ref Guid d, ref Guid e, IServiceProvider psp, string caption, int[] f, out IVsWindowFrame frame) {
        frame = new ToolFrame(ide, (IVsWindowPane)punkTool, psp, caption);
        return 0;
    }
    int IUIHostLocale.GetUILocale(out uint lcid) { lcid = (uint)CultureInfo.CurrentUICulture.LCID; return 0; }
    int IUIHostLocale.GetDialogFont(UIDLGLOGFONT[] fonts) {
        var font = SystemFonts.MessageBoxFont;
        fonts[0] = new UIDLGLOGFONT { lfHeight = -(int)Math.Round(font.SizeInPoints * 96 / 72), lfWeight = font.Bold ? 700 : 400, lfFaceName = font.Name.Select(c => (ushort)c).ToArray() };
        return 0;
    }
    int IVsUIShell.GetToolWindowEnum(out IEnumWindowFrames a) => NotImpl(out a);
    int IVsUIShell.GetDocumentWindowEnum(out IEnumWindowFrames a) => NotImpl(out a);
    int IVsUIShell.FindToolWindow(uint a, ref Guid b, out IVsWindowFrame c) => NotImpl(out c);
    int IVsUIShell.CreateDocumentWindow(uint a, string b, IVsUIHierarchy c, uint d, IntPtr e, IntPtr f, ref Guid g, string h, ref Guid i, IServiceProvider j, string k, string l, int[] m, out IVsWindowFrame n) => NotImpl(out n);
    int IVsUIShell.SetErrorInfo(int a, string b, uint c, string d, string e) => E_NOTIMPL;
    int IVsUIShell.ReportErrorInfo(int a) => E_NOTIMPL;
    int IVsUIShell.GetDialogOwnerHwnd(out IntPtr a) => NotImpl(out a);
    int IVsUIShell.EnableModeless(int a) => E_NOTIMPL;
    int IVsUIShell.SaveDocDataToFile(VSSAVEFLAGS a, object b, string c, out string d, out int e) => NotImpl(out d, out e);
    int IVsUIShell.SetupToolbar(IntPtr a, IVsToolWindowToolbar b, out IVsToolWindowToolbarHost c) => NotImpl(out c);
    int IVsUIShell.SetForegroundWindow() => E_NOTIMPL;
    int IVsUIShell.TranslateAcceleratorAsACmd(MSG[] a) => E_NOTIMPL;
    int IVsUIShell.UpdateCommandUI(int a) => E_NOTIMPL;
    int IVsUIShell.UpdateDocDataIsDirtyFeedback(uint a, int b) => E_NOTIMPL;
    int IVsUIShell.RefreshPropertyBrowser(int a) => E_NOTIMPL;
    int IVsUIShell.SetWaitCursor() => E_NOTIMPL;
    int IVsUIShell.PostExecCommand(ref Guid a, uint b, uint c, ref object d) => E_NOTIMPL;
    int IVsUIShell.ShowContextMenu(uint a, ref Guid b, int c, POINTS[] d, IOleCommandTarget e) => E_NOTIMPL;
    int IVsUIShell.ShowMessageBox(uint a, ref Guid b, string c, string d, string e, uint f, OLEMSGBUTTON g, OLEMSGDEFBUTTON h, OLEMSGICON i, int j, out int k) => NotImpl(out k);
    int IVsUIShell.SetMRUComboText(ref Guid a, uint b, string c, int d) => E_NOTIMPL;
    int IVsUIShell.SetToolbarVisibleInFullScreen(Guid[] a, uint b, int c) => E_NOTIMPL;
    int IVsUIShell.FindToolWindowEx(uint a, ref Guid b, uint c, out IVsWindowFrame d) => NotImpl(out d);
    int IVsUIShell.GetAppName(out string a) => NotImpl(out a);
    int IVsUIShell.GetVSSysColor(VSSYSCOLOR a, out uint b) => NotImpl(out b);
    int IVsUIShell.SetMRUComboTextW(Guid[] a, uint b, string c, int d) => E_NOTIMPL;
    int IVsUIShell.PostSetFocusMenuCommand(ref Guid a, uint b) => E_NOTIMPL;
    int IVsUIShell.GetCurrentBFNavigationItem(out IVsWindowFrame a, out string b, out object c) => NotImpl(out a, out b, out c);
    int IVsUIShell.AddNewBFNavigationItem(IVsWindowFrame a, string b, object c, int d) => E_NOTIMPL;
    int IVsUIShell.OnModeChange(DBGMODE a) => E_NOTIMPL;
    int IVsUIShell.GetErrorInfo(out string a) => NotImpl(out a);
    int IVsUIShell.GetOpenFileNameViaDlg(VSOPENFILENAMEW[] a) => E_NOTIMPL;
    int IVsUIShell.GetSaveFileNameViaDlg(VSSAVEFILENAMEW[] a) => E_NOTIMPL;
    int IVsUIShell.GetDirectoryViaBrowseDlg(VSBROWSEINFOW[] a) => E_NOTIMPL;
    int IVsUIShell.CenterDialogOnWindow(IntPtr a, IntPtr b) => E_NOTIMPL;
    int IVsUIShell.GetPreviousBFNavigationItem(out IVsWindowFrame a, out string b, out object c) => NotImpl(out a, out b, out c);
    int IVsUIShell.GetNextBFNavigationItem(out IVsWindowFrame a, out string b, out object c) => NotImpl(out a, out b, out c);
    int IVsUIShell.GetURLViaDlg(string a, string b, string c, out string d) => NotImpl(out d);
    int IVsUIShell.RemoveAdjacentBFNavigationItem(RemoveBFDirection a) => E_NOTIMPL;
    int IVsUIShell.RemoveCurrentNavigationDupes(RemoveBFDirection a) => E_NOTIMPL;
}

/// <summary>
/// Each tool window gets its own form owned by the main form, not a frame docked inside the Visual
/// Studio window. A non-floating one is placed at the main form's right edge.
/// </summary>
sealed class ToolFrame(Ide ide, IVsWindowPane pane, IServiceProvider site, string caption) : IVsWindowFrame {
    const int Caption = (int)__VSFPROPID.VSFPROPID_Caption;
    readonly Dictionary<int, object> properties = new() { [(int)__VSFPROPID.VSFPROPID_DocView] = pane, [Caption] = caption };
    Form form;
    DteWindow window;
    bool closed;

    void Create() {
        if(form != null) return;
        var main = ide.MainForm;
        var size = new SIZE[1];
        form = new Form { Text = properties[Caption] as string, Owner = main, ClientSize = pane.GetDefaultSize(size) == 0 && size[0].cx > 0 ? new Size(size[0].cx, size[0].cy) : new Size(420, 560) };
        properties.TryGetValue((int)__VSFPROPID.VSFPROPID_FrameMode, out var mode);
        var floating = mode != null && (VSFRAMEMODE)Convert.ToInt32(mode) is VSFRAMEMODE.VSFM_Float or VSFRAMEMODE.VSFM_FloatOnly;
        if(!floating) { form.StartPosition = FormStartPosition.Manual; form.Location = new Point(main.Right, main.Top); }
        Marshal.ThrowExceptionForHR(pane.SetSite(site ?? ide.dte));
        Marshal.ThrowExceptionForHR(pane.CreatePaneWindow(form.Handle, 0, 0, form.ClientSize.Width, form.ClientSize.Height, out var hwnd));
        var control = Control.FromHandle(hwnd);
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
        window = new DteWindow(ide.dte, form, "Tool", control, null, () => Close(false));
        ide.dte.WindowList.Add(window);
        form.FormClosed += (s, e) => Close(true);
    }

    void Close(bool byUser) {
        if(closed) return;
        closed = true;
        uint saveOptions = 0;
        if(properties.TryGetValue((int)__VSFPROPID.VSFPROPID_ViewHelper, out var helper) && helper is IVsWindowFrameNotify3 notify) notify.OnClose(ref saveOptions);
        pane.ClosePane();
        if(window != null) ide.dte.WindowList.Remove(window);
        if(form != null && !byUser) { form.Close(); form.Dispose(); }
    }

    int IVsWindowFrame.Show() { Create(); form.Show(); form.Activate(); return 0; }
    int IVsWindowFrame.ShowNoActivate() { Create(); form.Show(); return 0; }
    int IVsWindowFrame.Hide() { form?.Hide(); return 0; }
    int IVsWindowFrame.IsVisible() => form != null && form.Visible ? 0 : 1;
    int IVsWindowFrame.IsOnScreen(out int onScreen) { onScreen = form?.Visible == true && form.WindowState != FormWindowState.Minimized ? 1 : 0; return 0; }
    int IVsWindowFrame.CloseFrame(uint saveOptions) { Close(false); return 0; }
    /// <summary>
    /// Only the properties set on this frame can be read, starting with the pane and caption, and
    /// any other id gives E_NOTIMPL, while Visual Studio frames answer many more.
    /// </summary>
    int IVsWindowFrame.GetProperty(int id, out object value) => properties.TryGetValue(id, out value) ? 0 : E_NOTIMPL;
    int IVsWindowFrame.SetProperty(int id, object value) {
        properties[id] = value;
        if(id == Caption && form != null) form.Text = value as string;
        return 0;
    }
    /// <summary>
    /// Frame position and guid property calls return E_NOTIMPL here, unlike in Visual Studio.
    /// </summary>
    int IVsWindowFrame.SetFramePos(VSSETFRAMEPOS a, ref Guid b, int c, int d, int e, int f) => E_NOTIMPL;
    int IVsWindowFrame.GetFramePos(VSSETFRAMEPOS[] a, out Guid b, out int c, out int d, out int e, out int f) { c = d = e = f = 0; return NotImpl(out b); }
    int IVsWindowFrame.GetGuidProperty(int a, out Guid b) => NotImpl(out b);
    int IVsWindowFrame.SetGuidProperty(int a, ref Guid b) => E_NOTIMPL;
    int IVsWindowFrame.QueryViewInterface(ref Guid a, out IntPtr b) => NotImpl(out b);
}
