/*
 * Wraps a font for lists and comparisons: two items are equal when their fonts are equal, and the
 * text form joins name and size, e.g. "Name~8.25".
 */
using System;
using System.Diagnostics;

namespace DevExpress.Utils.Design {
	[DebuggerDisplay("FontItem({Font.Name})")]
	public class FontItem {
		System.Drawing.Font font;
		public FontItem(System.Drawing.Font font) {
			this.font = font;
		}
		public string Name { get { return font.Name; } }
		public float Size { get { return font.Size; } }
		public System.Drawing.Font Font { get { return font; } }
		public override bool Equals(object obj) {
			FontItem item = obj as FontItem;
			return item != null && object.Equals(Font, item.Font);
		}
		public override int GetHashCode() {
			// A null font hashes to 0, which keeps the hash consistent with Equals, where
			// object.Equals treats two null fonts as equal.
			return Font == null ? 0 : Font.GetHashCode();
		}
		public override string ToString() {
			// The invariant culture makes the size always use a dot as the decimal separator,
			// whatever the current culture is.
			return Name + "~" + Size.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
