using System;
using System.Diagnostics;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// Records what the user opens, with the time, in the trace output.
	/// </summary>
	static class UXLogger {
		public static void Log(string message) {
			Trace.WriteLine(DateTime.Now.ToString("s") + " " + message, "UX");
		}
	}
}
