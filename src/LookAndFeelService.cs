using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.Utils.Extensions;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

namespace DevExpress.LookAndFeel.DesignService {
	/// <summary>
	/// The IDE's look, for the controls of the tool's pages.
	/// </summary>
	public interface ILookAndFeelService {
		Font DialogFont { get; }
	}
	/// <summary>
	/// Reads the IDE's look from the IDE's services.
	/// </summary>
	public class VSLookAndFeelService : ILookAndFeelService {
		const int BoldWeight = 700;
		readonly ServiceProvider serviceProvider;
		public VSLookAndFeelService(ServiceProvider serviceProvider) {
			this.serviceProvider = serviceProvider;
		}
		/// <summary>
		/// The font the IDE uses for its dialogs, whose height the IDE gives in pixels.
		/// </summary>
		public Font DialogFont {
			get {
				IUIHostLocale locale = (IUIHostLocale)serviceProvider.GetService(typeof(SUIHostLocale));
				UIDLGLOGFONT[] fonts = new UIDLGLOGFONT[1];
				Marshal.ThrowExceptionForHR(locale.GetDialogFont(fonts));
				UIDLGLOGFONT font = fonts[0];
				string name = new string(font.lfFaceName.TakeWhile(x => x != 0).Select(x => (char)x).ToArray());
				return new Font(name, Math.Abs(font.lfHeight), font.lfWeight >= BoldWeight ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
			}
		}
	}
	public static class LookAndFeelServiceHelper {
		/// <summary>
		/// Adds the provider's look-and-feel service to the IDE's service container, once, so that
		/// the IDE's designers find it too.
		/// </summary>
		public static void AddVsLookAndFeelService(IServiceProvider serviceProvider) {
			IServiceContainer container = serviceProvider.GetService<IServiceContainer>();
			if(container == null || container.GetService(typeof(ILookAndFeelService)) != null) return;
			container.AddService(typeof(ILookAndFeelService), serviceProvider.GetService<ILookAndFeelService>());
		}
	}
}
