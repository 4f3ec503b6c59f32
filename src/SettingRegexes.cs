using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.Utils.Design.Extensions;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// Parses the stored skin value, "Skin/" followed by the skin name.
	/// </summary>
	sealed class SkinNameRegex : Regex {
		public SkinNameRegex() : base(@"^Skin/(?<name>.+)$") { }
		/// <summary>
		/// Null when the value is not in that form.
		/// </summary>
		public string ParseSkin(string value) {
			Match match = Match(value);
			return match.Success ? match.Groups["name"].Value : null;
		}
	}
	/// <summary>
	/// Parses the stored font value, the font name and its size in points joined by ";".
	/// </summary>
	sealed class DefaultAppFontRegex : Regex {
		public DefaultAppFontRegex() : base(@"^(?<name>[^;]+);(?<size>\d+(\.\d+)?)$") { }
		/// <summary>
		/// Null when the value is not in that form.
		/// </summary>
		public DefaultAppFont ParseFont(string value) {
			Match match = Match(value);
			if(!match.Success) return null;
			return new DefaultAppFont(match.Groups["name"].Value, match.Groups["size"].Value.ToSingle(0f));
		}
	}
	sealed class DefaultAppFont {
		readonly string name;
		readonly float size;
		public DefaultAppFont(string name, float size) {
			this.name = name;
			this.size = size;
		}
		/// <summary>
		/// Null when no font can be made with this name and size.
		/// </summary>
		public Font CreateFont() {
			try {
				return new Font(name, size);
			}
			catch(System.ArgumentException) {
				return null;
			}
		}
	}
}
