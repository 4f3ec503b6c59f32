using System.Collections.Generic;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// Shows the applied settings in the project's open designers.
	/// </summary>
	interface IProjectLookAndFeelService {
		void Apply(WinFormsProjectSettings settings);
	}
	interface ISystemEnvironmentService {
		ICollection<DpiAwarenessMode> EnumerateAvailableDPIModes();
	}
	/// <summary>
	/// Reads and writes the settings kept in the project's app config.
	/// </summary>
	interface IVsWinFormsProjectService {
		IVsWinFormsProjectConfigurationReader ConfigurationReader { get; }
		IVsWinFormsProjectConfigurationWriter ConfigurationWriter { get; }
	}
	interface IVsWinFormsProjectConfigurationReader {
		WinFormsProjectSettings ReadSettings();
	}
	interface IVsWinFormsProjectConfigurationWriter {
		void ApplySettings(WinFormsProjectSettings settings);
	}
}
