/*
 * Wraps a skin container for selection lists and works out its palette choices. For a skin that is
 * not vector based, LoadPalettes returns an empty array. Otherwise it returns a read-only list
 * with the default palette first, followed by the skin's palettes sorted by name. Two items are
 * equal only when they wrap the very same container instance.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Collections.ObjectModel;

using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;

namespace DevExpress.Utils.Design {
	[DebuggerDisplay("SkinItem(Name:{Name})")]
	public class SkinItem {
		readonly SkinContainer skin;
		public SkinItem(SkinContainer skin) {
			Guard.ArgumentNotNull(skin, "skin");
			this.skin = skin;
		}
		/// <summary>
		/// Looks the style name up in the default skin manager, and if that lookup gives null, the
		/// guard in the other constructor throws.
		/// </summary>
		public SkinItem(string skinStyle) : this(SkinManager.Default.Skins[skinStyle]) { }
		public ICollection<PaletteItem> LoadPalettes() {
			if (!skin.CommonSkin.IsVectorBasedSkin())
				return new PaletteItem[0];
			var result =
				from x in skin.CommonSkin.CustomSvgPalettes
				select new PaletteItem(x.Key.Name) into p
				orderby p.Name
				select p;
			// Example: a skin with palettes "B" and "A" yields (Default), A, B.
			var list = new DefaultPaletteItem().Yield().Concat(result).ToList();
			return new ReadOnlyCollection<PaletteItem>(list);
		}
		public string Name { get { return skin.SkinName; } }
		public bool ContainsPalettes() {
			return skin.CommonSkin.CustomSvgPalettes.Any();
		}
		public override bool Equals(object obj) {
			SkinItem item = obj as SkinItem;
			return item != null && object.ReferenceEquals(item.skin, skin);
		}
		public override int GetHashCode() {
			return skin.GetHashCode();
		}
		public override string ToString() {
			return Name;
		}
	}
}
