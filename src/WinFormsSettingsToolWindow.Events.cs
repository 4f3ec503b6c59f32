using EnvDTE;

namespace DevExpress.Utils.Design {
	partial class WinFormsSettingsToolWindow {
		partial class DTEEventController {
			SolutionEvents solutionEvents;
			/// <summary>
			/// The events object is kept: the IDE raises its events only while it is referenced.
			/// </summary>
			void SubscribeDTEEvents() {
				solutionEvents = dte.Events.SolutionEvents;
				solutionEvents.ProjectRemoved += OnProjectRemoved;
				solutionEvents.BeforeClosing += OnSolutionClosing;
			}
			/// <summary>
			/// Runs on every close path; only the first call has handlers to remove.
			/// </summary>
			void UnsubscribeDTEEvents() {
				if(solutionEvents == null) return;
				solutionEvents.ProjectRemoved -= OnProjectRemoved;
				solutionEvents.BeforeClosing -= OnSolutionClosing;
				solutionEvents = null;
			}
		}
	}
}
