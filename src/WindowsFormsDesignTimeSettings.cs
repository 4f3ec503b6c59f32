using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel.DesignService;
using DevExpress.Skins;
using DevExpress.Utils.Extensions;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// The look of the tool's own pages inside the IDE.
	/// </summary>
	static class WindowsFormsDesignTimeSettings {
		/// <summary>
		/// Skins made for the IDE's own pages end with this; projects are not offered them.
		/// </summary>
		const string DesignTimeSkinSuffix = " Design";

		public static bool IsDesignTimeSkin(SkinContainer skin) {
			return skin.SkinName.EndsWith(DesignTimeSkinSuffix, StringComparison.Ordinal);
		}
		/// <summary>
		/// Gives the page the IDE's dialog font when the host offers its look-and-feel service.
		/// </summary>
		public static void ApplyDesignSettings(Control control, IServiceProvider serviceProvider) {
			ILookAndFeelService service = serviceProvider.GetService<ILookAndFeelService>();
			if(service != null)
				control.Font = service.DialogFont;
		}
	}
}
