using System;
using System.IO;
using EnvDTE;

namespace DevExpress.Utils.VSIVsExtensibility {
	/// <summary>
	/// The project and its app config, as the IDE's automation model gives them.
	/// </summary>
	static class DTEUtils {
		const string AppConfigFileName = "App.config";
		const string DefaultAppConfigText = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n</configuration>\r\n";

		/// <summary>
		/// The Project the provider serves; when it serves none and activeProjectIfNone is set, the
		/// first of the IDE's active solution projects. Null when neither is found.
		/// </summary>
		public static Project GetProject(IServiceProvider serviceProvider, bool activeProjectIfNone) {
			Project project = serviceProvider.GetService(typeof(Project)) as Project;
			if(project != null || !activeProjectIfNone) return project;
			DTE dte = serviceProvider.GetService(typeof(DTE)) as DTE;
			Array projects = dte == null ? null : dte.ActiveSolutionProjects as Array;
			return projects == null || projects.Length == 0 ? null : projects.GetValue(0) as Project;
		}
		/// <summary>
		/// The project's App.config among its top-level items, or null.
		/// </summary>
		public static ProjectItem FindAppConfig(Project project) {
			foreach(ProjectItem item in project.ProjectItems) {
				if(string.Equals(item.Name, AppConfigFileName, StringComparison.OrdinalIgnoreCase))
					return item;
			}
			return null;
		}
		public static string GetItemPath(ProjectItem item) {
			return item.FileNames[1];
		}
		public static bool IsAppConfigExists(Project project) {
			return FindAppConfig(project) != null;
		}
		/// <summary>
		/// Adds App.config beside the project file to the project's items. A file already there
		/// is added as it is; otherwise an empty configuration is written first.
		/// </summary>
		public static ProjectItem AddAppConfigFile(Project project) {
			string path = Path.Combine(Path.GetDirectoryName(project.FullName), AppConfigFileName);
			if(!File.Exists(path))
				File.WriteAllText(path, DefaultAppConfigText);
			return project.ProjectItems.AddFromFile(path);
		}
		public static void UpdateText(ProjectItem item, string text) {
			File.WriteAllText(GetItemPath(item), text);
		}
	}
}
