/*
 * Takes the appearance default font, and its size, once when the type is initialized.
 */
using System.Drawing;
namespace DevExpress.Utils.Design {
	static class FontUtils {
		public static readonly Font DefaultFont = AppearanceObject.DefaultFont;
		public static readonly float DefaultFontSize = DefaultFont.Size;
	}
}
