using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.Win32;
using OLE = Microsoft.VisualStudio.OLE.Interop;

namespace DevExpress.Design.VSIntegration {
	/// <summary>
	/// A tool window of the IDE that hosts one control. The IDE's shell makes the frame; this
	/// object is the frame's pane and hears the frame's notifications.
	/// </summary>
	public abstract class VSToolWindow : IVsWindowPane, IVsWindowFrameNotify3 {
		const int S_OK = 0;
		const int S_FALSE = 1;
		readonly string caption;
		readonly Guid toolWindowGuid;
		readonly string bitmapResourceName;
		Control control;
		IVsWindowFrame frame;

		protected VSToolWindow(IServiceProvider serviceProvider, string caption, Guid toolWindowGuid, string bitmapResourceName) {
			this.caption = caption;
			this.toolWindowGuid = toolWindowGuid;
			this.bitmapResourceName = bitmapResourceName;
		}
		/// <summary>
		/// Null leaves the frame mode to the IDE; false docks the window.
		/// </summary>
		protected virtual bool? IsFloating { get { return null; } }
		/// <summary>
		/// False keeps a floating window from being docked or linked with others.
		/// </summary>
		protected virtual bool? IsLinkable { get { return null; } }
		/// <summary>
		/// The type whose assembly holds the tab image resource.
		/// </summary>
		protected virtual Type ResFinderType { get { return GetType(); } }
		protected virtual bool SupportsTabImage { get { return !string.IsNullOrEmpty(bitmapResourceName); } }
		/// <summary>
		/// The current user's registry key that records, under the caption, whether the window is
		/// shown. Null records nothing.
		/// </summary>
		protected virtual string RegistryKey { get { return null; } }

		public void HostControl(Control control) {
			this.control = control;
		}
		/// <summary>
		/// Creates the frame through the IDE's shell on the first call, then shows it.
		/// </summary>
		public void Show(IServiceProvider provider) {
			if(frame == null)
				frame = CreateFrame(provider);
			Marshal.ThrowExceptionForHR(frame.Show());
			SaveVisibility(true);
		}
		IVsWindowFrame CreateFrame(IServiceProvider provider) {
			IVsUIShell shell = (IVsUIShell)provider.GetService(typeof(SVsUIShell));
			OLE.IServiceProvider site = provider.GetService(typeof(OLE.IServiceProvider)) as OLE.IServiceProvider;
			Guid empty = Guid.Empty, slot = toolWindowGuid;
			IVsWindowFrame result;
			Marshal.ThrowExceptionForHR(shell.CreateToolWindow((uint)__VSCREATETOOLWIN.CTW_fInitNew, 0, this, ref empty, ref slot, ref empty, site, caption, null, out result));
			result.SetProperty((int)__VSFPROPID.VSFPROPID_ViewHelper, this);
			if(IsFloating.HasValue)
				result.SetProperty((int)__VSFPROPID.VSFPROPID_FrameMode, !IsFloating.Value ? VSFRAMEMODE.VSFM_Dock : IsLinkable == false ? VSFRAMEMODE.VSFM_FloatOnly : VSFRAMEMODE.VSFM_Float);
			if(SupportsTabImage && ResFinderType != null)
				result.SetProperty((int)__VSFPROPID4.VSFPROPID_TabImage, new Bitmap(ResFinderType, bitmapResourceName));
			return result;
		}
		public void CloseFrame() {
			if(frame != null)
				frame.CloseFrame((uint)__FRAMECLOSE.FRAMECLOSE_NoSave);
		}
		/// <summary>
		/// The frame has closed; it is not shown again.
		/// </summary>
		protected virtual void OnFrameClosed() {
			frame = null;
			SaveVisibility(false);
		}
		/// <summary>
		/// The IDE closes the pane: the hosted control is disposed.
		/// </summary>
		protected virtual int Close() {
			if(control != null)
				control.Dispose();
			return S_OK;
		}
		void SaveVisibility(bool visible) {
			if(string.IsNullOrEmpty(RegistryKey)) return;
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey))
				key.SetValue(caption, visible ? 1 : 0);
		}
		#region IVsWindowPane
		int IVsWindowPane.SetSite(OLE.IServiceProvider psp) {
			return S_OK;
		}
		int IVsWindowPane.CreatePaneWindow(IntPtr hwndParent, int x, int y, int cx, int cy, out IntPtr hwnd) {
			control.SetBounds(x, y, cx, cy);
			hwnd = control.Handle;
			return S_OK;
		}
		int IVsWindowPane.GetDefaultSize(OLE.SIZE[] pSize) {
			pSize[0].cx = control.Width;
			pSize[0].cy = control.Height;
			return S_OK;
		}
		int IVsWindowPane.ClosePane() {
			return Close();
		}
		int IVsWindowPane.LoadViewState(OLE.IStream pStream) {
			return S_OK;
		}
		int IVsWindowPane.SaveViewState(OLE.IStream pStream) {
			return S_OK;
		}
		int IVsWindowPane.TranslateAccelerator(OLE.MSG[] lpmsg) {
			return S_FALSE;
		}
		#endregion
		#region IVsWindowFrameNotify3
		int IVsWindowFrameNotify3.OnClose(ref uint pgrfSaveOptions) {
			pgrfSaveOptions = (uint)__FRAMECLOSE.FRAMECLOSE_NoSave;
			OnFrameClosed();
			return S_OK;
		}
		int IVsWindowFrameNotify3.OnShow(int fShow) {
			return S_OK;
		}
		int IVsWindowFrameNotify3.OnMove(int x, int y, int w, int h) {
			return S_OK;
		}
		int IVsWindowFrameNotify3.OnSize(int x, int y, int w, int h) {
			return S_OK;
		}
		int IVsWindowFrameNotify3.OnDockableChange(int fDockable, int x, int y, int w, int h) {
			return S_OK;
		}
		#endregion
	}
}
