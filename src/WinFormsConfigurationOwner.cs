/*
 * Gives configuration readers and writers access to a project's app config through the owner
 * interface. The project is resolved on first use and then cached, and every owner method first
 * requires it to be non-null. RequestDocument loads the config file from disk, or returns an empty
 * document when the project has none. BuildDefaultConfiguration adds the file only when it is
 * missing, and SaveConfiguration writes the whole document text back into the existing project
 * item.
 */
using System;
using System.Xml.Linq;

using EnvDTE;

using Microsoft.VisualStudio.Shell;

using DevExpress.Utils.VSIVsExtensibility;
namespace DevExpress.Utils.Design {
	interface IWinFormsConfigurationOwner {
		IDevExpressAppConfigDocument RequestDocument();
		void BuildDefaultConfiguration();
		void SaveConfiguration(IDevExpressAppConfigDocument document);
	}
	sealed class VsDefaultWinFormsProjectService : IVsWinFormsProjectService, IWinFormsConfigurationOwner {
		readonly DefaultWinFormsProjectConfigurationReader configurationReader;
		readonly DefaultWinFormsProjectConfigurationWriter configurationWriter;
		readonly IServiceProvider serviceProvider;
		readonly Lazy<Project> projectLazy;
		public VsDefaultWinFormsProjectService(IServiceProvider serviceProvider) {
			this.serviceProvider = serviceProvider;
			// Lazy puts off the DTE lookup until Project is first read, and caches the result. A
			// null result is cached too, so CheckProject keeps throwing for this instance.
			projectLazy = new Lazy<Project>(() => DTEUtils.GetProject(serviceProvider, true));
			// Both the reader and the writer receive this service as their owner.
			configurationReader = new DefaultWinFormsProjectConfigurationReader(this);
			configurationWriter = new DefaultWinFormsProjectConfigurationWriter(this);
		}
		#region IVsWinFormsProjectService Members
		IVsWinFormsProjectConfigurationReader IVsWinFormsProjectService.ConfigurationReader {
			get { return configurationReader; }
		}
		IVsWinFormsProjectConfigurationWriter IVsWinFormsProjectService.ConfigurationWriter {
			get { return configurationWriter; }
		}
		#endregion
		#region IWinFormsConfigurationOwner Members
		IDevExpressAppConfigDocument IWinFormsConfigurationOwner.RequestDocument() {
			CheckProject();
			ProjectItem item = DTEUtils.FindAppConfig(Project);
			// A project without an app config gives an empty document, so reading works even
			// before BuildDefaultConfiguration has run.
			if(item == null)
				return new DevExpressAppEmptyConfigDocument();
			string path = DTEUtils.GetItemPath(item);
			// An app config item that exists but has no file path cannot be loaded, so this throws
			// instead of returning a document.
			if(string.IsNullOrEmpty(path))
				throw new Exception();
			XDocument document = XDocumentHelper.Load(path);
			return new DevExpressAppConfigDocument(document);
		}
		void IWinFormsConfigurationOwner.BuildDefaultConfiguration() {
			CheckProject();
			// The existence check makes repeated calls harmless: a second call adds no second
			// config file.
			if(!DTEUtils.IsAppConfigExists(Project))
				DTEUtils.AddAppConfigFile(Project);
		}
		/// <summary>
		/// The app config must already exist, e.g. after BuildDefaultConfiguration. The whole
		/// document text goes to UpdateText, and exceptions from it reach the caller.
		/// </summary>
		void IWinFormsConfigurationOwner.SaveConfiguration(IDevExpressAppConfigDocument document) {
			CheckProject();
			ProjectItem item = DTEUtils.FindAppConfig(Project);
			if(item == null)
				throw new Exception();
			DTEUtils.UpdateText(item, document.ToString());
		}
		#endregion
		Project Project { get { return projectLazy.Value; } }
		void CheckProject() {
			if(Project == null)
				throw new Exception();
		}
	}
}
