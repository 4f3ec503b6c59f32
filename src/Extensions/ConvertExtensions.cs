using System;
using System.Globalization;

namespace DevExpress.Utils.Design.Extensions {
	/// <summary>
	/// Conversions between settings and the strings the app config holds, in the invariant culture.
	/// </summary>
	static class ConvertExtensions {
		/// <summary>
		/// True only for "true" in any letter case.
		/// </summary>
		public static bool ToBoolean(this string value) {
			bool result;
			return bool.TryParse(value, out result) && result;
		}
		public static float ToSingle(this string value, float defaultValue) {
			float result;
			return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}
		/// <summary>
		/// The default value for a name that is not one of the enum's defined values.
		/// </summary>
		public static T ToEnum<T>(this string value, T defaultValue) where T : struct {
			T result;
			return Enum.TryParse(value, out result) && Enum.IsDefined(typeof(T), result) ? result : defaultValue;
		}
		public static string ConvertToString(this bool value) {
			return value.ToString(CultureInfo.InvariantCulture);
		}
		public static string ConvertToString(this float value) {
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
