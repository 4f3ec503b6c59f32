/*
 * Opens the project settings designer in Visual Studio, or brings forward one that is already
 * open. Both Show overloads end with a DTE project wrapped in a service provider. That provider
 * answers Project and ILookAndFeelService requests itself and forwards every other request to the
 * DTE's services. ShowView scans the IDE windows for a user control tagged with the view GUID. If
 * one is found it is activated; otherwise the look-and-feel service is registered and a new tool
 * window hosting the settings view is shown.
 */
using System;
using System.ComponentModel.Design;

using EnvDTE;

using Microsoft.VisualStudio.Shell;
using DevExpress.Utils.VSIVsExtensibility;
using Microsoft.VisualStudio.Shell.Interop;

using DevExpress.LookAndFeel.DesignService;
using System.Windows.Forms;
namespace DevExpress.Utils.Design
{
	public static class WinFormsSettingsDesigner
	{
		public static void Show(IServiceProvider serviceProvider)
		{
			Guard.ArgumentNotNull(serviceProvider, "serviceProvider");
			Show(DTEUtils.GetProject(serviceProvider, true));
		}
		public static void Show(Project project)
		{
			Guard.ArgumentNotNull(project, "project");
			// Each call builds a new provider, and with it a new look-and-feel service, for the
			// given project.
			ShowView(new ProjServiceProvider(project));
		}
		static void ShowView(IServiceProvider serviceProvider)
		{
			Window settingsDesigner = DesignerDTEHelper.FindSettingsDesigner(serviceProvider);
			if(settingsDesigner != null)
			{
				settingsDesigner.Activate();
			}
			else
			{
				ShowViewCore(serviceProvider);
			}
		}
		static void ShowViewCore(IServiceProvider serviceProvider)
		{
			UXLogger.Log("WinFormsSettingsDesigner:Start");
			// Registration runs before the tool window and view are created, so the service is
			// already in place when they are built.
			InitializeLookAndFeel(serviceProvider);
			WinFormsSettingsToolWindow designer = new WinFormsSettingsToolWindow(serviceProvider);
			designer.HostControl(new WinFormsSettingsView(serviceProvider));
			designer.Show(serviceProvider);
		}

		static void InitializeLookAndFeel(IServiceProvider serviceProvider)
		{
			LookAndFeelServiceHelper.AddVsLookAndFeelService(serviceProvider);
		}

		sealed class ProjServiceProvider : IServiceProvider
		{
			readonly Project project;
			readonly ServiceProvider coreProvider;
			readonly VSLookAndFeelService lookAndFeelService;
			public ProjServiceProvider(Project project)
			{
				this.project = project;
				// The DTE object is cast to the OLE service provider interface and wrapped, so
				// that ordinary Type-based lookups can be forwarded to it.
				coreProvider = new ServiceProvider((Microsoft.VisualStudio.OLE.Interop.IServiceProvider)project.DTE);
				// One look-and-feel service is created per provider, and the same instance is
				// returned for every request for it.
				lookAndFeelService = new VSLookAndFeelService(coreProvider);
			}
			#region IServiceProvider Members

			object IServiceProvider.GetService(Type serviceType)
			{
				if(typeof(Project).Equals(serviceType))
				{
					return project;
				}
				if(typeof(ILookAndFeelService).Equals(serviceType))
				{
					return lookAndFeelService;
				}
				return coreProvider.GetService(serviceType);
			}
			#endregion
		}
		internal static class DesignerDTEHelper
		{
			public static Window FindSettingsDesigner(IServiceProvider serviceProvider)
			{
				// This overload resolves the project again from the provider before scanning that
				// project's DTE windows.
				return FindSettingsDesigner(DTEUtils.GetProject(serviceProvider, true));
			}
			public static Window FindSettingsDesigner(Project project)
			{
				foreach(Window window in project.DTE.Windows)
				{
					if(IsSettingsDesigner(window)) return window;
				}
				return null;
			}
			static readonly Guid ViewGuid = WinFormsSettingsDesignerGuids.ViewGuid;
			static bool IsSettingsDesigner(Window window)
			{
				try
				{
					// Any exception while inspecting a window counts as "not the designer", so one
					// bad window does not stop the scan.
					return IsSettingsDesignerCore(window);
				}
				catch { return false; }
			}
			static bool IsSettingsDesignerCore(Window window)
			{
				// Windows whose Object is not a UserControl never match.
				UserControl c = window.Object as UserControl;
				return c != null && IsDesignerViewHost(c);
			}
			internal static bool IsDesignerViewHost(Control host)
			{
				// Only the host itself and its direct children are checked for the tag; deeper
				// descendants are not searched.
				if(ViewGuid.Equals(host.Tag))
				{
					return true;
				}
				if(host.Controls.Count == 0) return false;
				foreach(Control subChild in host.Controls)
				{
					if(ViewGuid.Equals(subChild.Tag))
						return true;
				}
				return false;
			}
		}
	}
	internal static class WinFormsSettingsDesignerGuids
	{
		public static readonly Guid ViewGuid = new Guid("5403DA02-1240-4195-834B-30487DD088DA");
	}
}
