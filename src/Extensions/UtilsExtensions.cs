using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions {
	static class UtilsExtensions {
		public static T GetService<T>(this IServiceProvider serviceProvider) where T : class {
			return serviceProvider.GetService(typeof(T)) as T;
		}
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) {
			foreach(T item in source)
				action(item);
		}
		public static IEnumerable<T> Yield<T>(this T item) {
			yield return item;
		}
	}
}
