using System.ComponentModel.Design;
using EnvDTE;

namespace DevExpress.LookAndFeel.Design {
	/// <summary>
	/// A form designer's window is the one whose object is the designer host.
	/// </summary>
	static class DesignerWindowExtensions {
		public static bool IsDesignerWindow(this Window window) {
			return window.GetDesignerHost() != null;
		}
		public static IDesignerHost GetDesignerHost(this Window window) {
			return window.Object as IDesignerHost;
		}
	}
}
