using System;
using System.ComponentModel.Design;

namespace DevExpress.Design.UI {
	/// <summary>
	/// The services a settings page's controller works with.
	/// </summary>
	public interface IServiceContainer : System.ComponentModel.Design.IServiceContainer {
	}
}
namespace DevExpress.Utils.Design {
	/// <summary>
	/// Holds the services of the page opened for the project the provider serves; other requests
	/// go to the provider.
	/// </summary>
	sealed class WinFormsSettingsViewServiceContainer : ServiceContainer, DevExpress.Design.UI.IServiceContainer {
		public WinFormsSettingsViewServiceContainer(IServiceProvider serviceProvider) : base(serviceProvider) {
			AddService(typeof(ISkinStorageService), new DefaultSkinStorageService());
			AddService(typeof(ISystemEnvironmentService), new DefaultSystemEnvironmentService());
			AddService(typeof(IVsWinFormsProjectService), new VsDefaultWinFormsProjectService(serviceProvider));
			AddService(typeof(IProjectLookAndFeelService), new DefaultProjectLookAndFeelService(serviceProvider));
		}
	}
}
