/*
 * A tool window that hosts the settings designer for one project and closes itself when that
 * project is removed or the solution closes. An event controller subscribes to DTE events when the
 * window is built, and is disposed when the window closes, whether by frame close or by Close. The
 * window's visibility settings are kept under a fixed registry key.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Design.VSIntegration;
using EnvDTE;
using DevExpress.Utils.VSIVsExtensibility;

using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
namespace DevExpress.Utils.Design {
	sealed partial class WinFormsSettingsToolWindow : VsSettingsToolWindowBase {
		readonly static string DefaultCaption = "DevExpress Project Settings";
		readonly static string SettingsRegistryKey = @"Software\Developer Express\WinFormsSettingsDesigner\ToolWindowsVisibility";
		readonly DTEEventController eventController;
		readonly EnvDTE.Project project;
		public WinFormsSettingsToolWindow(IServiceProvider servProvider)
			: base(servProvider, DefaultCaption, Guid.NewGuid(), string.Empty) {
			this.project = DTEUtils.GetProject(servProvider, true);
			eventController = new DTEEventController(project, this);
		}

		protected override void OnFrameClosed() {
			// Here the base handling runs first and the events are released afterward, while Close
			// releases the events before calling the base.
			base.OnFrameClosed();
			OnWindowClosed();
		}
		protected override int Close() {
			OnWindowClosed();
			return base.Close();
		}
		void OnWindowClosed() {
			eventController.Dispose();
		}
		protected override string RegistryKey {
			get { return SettingsRegistryKey; }
		}

		partial class DTEEventController : IDisposable {
			DTE dte;
			Project project;
			readonly WinFormsSettingsToolWindow toolWindow;
			public DTEEventController(Project project, WinFormsSettingsToolWindow toolWindow) {
				Guard.ArgumentNotNull(project, "project");
				this.project = project;
				this.dte = project.DTE;
				this.toolWindow = toolWindow;
				Initialize();
			}
			void Initialize() {
				SubscribeDTEEvents();
			}
			void OnProjectRemoved(Project project) {
				// Only the removal of this window's own project closes it; other projects are
				// ignored by reference identity.
				if(!object.ReferenceEquals(project, this.project))
					return;
				toolWindow.CloseFrame();
			}
			void OnSolutionClosing() {
				toolWindow.CloseFrame();
			}
			#region IDisposable Members

			public void Dispose() {
				UnsubscribeDTEEvents();
				// After unsubscribing, the DTE and project references are dropped.
				dte = null;
				project = null;
			}
			#endregion
		}
	}
}
