/*
 * Counts a skin as vector based when it defines at least one custom SVG palette.
 */
using DevExpress.Skins;

namespace DevExpress.Utils.Design
{
	static class SkinExtensions
	{
		public static bool IsVectorBasedSkin(this Skin @this)
		{
			return @this.CustomSvgPalettes.Count != 0;
		}
	}

}
