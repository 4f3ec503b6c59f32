/*
 * Represents a skin palette by its name, and items compare and hash by that name. The
 * default-palette subclass displays "(Default)" but reports an empty ID, so its shown text and its
 * stored identifier differ.
 */
using System.Diagnostics;

using DevExpress.Utils.Extensions;
namespace DevExpress.Utils.Design {
	[DebuggerDisplay("PaletteItem(Name:{Name})")]
	public class PaletteItem {
		readonly string palette;
		public PaletteItem(string palette) {
			// Rejecting null here means Name, Equals and GetHashCode never work on a null name.
			Guard.ArgumentNotNull(palette, "palette");
			this.palette = palette;
		}
		public string Name { get { return palette; } }
		public override bool Equals(object obj) {
			PaletteItem item = obj as PaletteItem;
			if(item == null) return false;
			return object.Equals(Name, item.Name);
		}
		public override int GetHashCode() {
			return Name.GetHashCode();
		}
		public override string ToString() {
			return Name;
		}
		/// <summary>
		/// Kept apart from Name so that a subclass can store a different identifier than the one it
		/// displays.
		/// </summary>
		public virtual string GetID() {
			return Name;
		}
	}
	public class DefaultPaletteItem : PaletteItem {
		const string DefaultPaletteName = "(Default)";
		public DefaultPaletteItem()
			: base(DefaultPaletteName) {
		}
		public override string GetID() {
			return string.Empty;
		}
	}
}
