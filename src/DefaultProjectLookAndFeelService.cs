/*
 * Refreshes the design-time look and feel of the open designer windows that belong to the project
 * taken from the service provider. The project's designer windows are collected from its DTE
 * window list. Only if at least one is found is the default look-and-feel's modified flag reset,
 * and then each window's root component is updated in turn.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Design;
using DevExpress.Utils.Extensions;
using EnvDTE;
using EnvDTE80;

namespace DevExpress.Utils.Design {
    internal sealed class DefaultProjectLookAndFeelService : IProjectLookAndFeelService {
        readonly IServiceProvider serviceProvider;

        public DefaultProjectLookAndFeelService(IServiceProvider serviceProvider) {
            this.serviceProvider = serviceProvider;
        }

        /// <summary>
        /// When the service provider returns no Project, the call does nothing.
        /// </summary>
        void IProjectLookAndFeelService.Apply(WinFormsProjectSettings settings) {
            var project = serviceProvider.GetService<Project>();
            if (project != null) {
                Apply(project);
            }
        }
        void Apply(Project project) {
            var windows = CollectDesignerWindows(project);
            if (windows.Count != 0) {
                // The flag is reset once, before any window is updated, and only when there is at
                // least one window to update.
                Default.ResetUserLookAndFeelModified();
                windows.ForEach(x => Default.UpdateDesignTimeLookAndFeelEx(x.GetDesignerHost().RootComponent));
            }
        }
        /// <summary>
        /// Scans every window of the project's DTE. It keeps those whose Project is this same
        /// instance, compared by reference rather than by equality, and that report being designer
        /// windows; the capacity of 64 is only a preallocation.
        /// </summary>
        ReadOnlyCollection<Window> CollectDesignerWindows(Project project) {
            var windows = new List<Window>(64);
            var dte = project.DTE;
            foreach(Window w in dte.Windows) {
                if(object.ReferenceEquals(w.Project, project) && w.IsDesignerWindow()) {
                    windows.Add(w);
                }
            }
            return new ReadOnlyCollection<Window>(windows);
        }
        /// <summary>
        /// The cast throws InvalidCastException if UserLookAndFeel.Default is not a
        /// UserLookAndFeelDefault.
        /// </summary>
        UserLookAndFeelDefault Default => (UserLookAndFeelDefault)UserLookAndFeel.Default;
    }
}
