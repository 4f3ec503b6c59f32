/*
 * Settings tool windows built on this base cannot float or link, supply no resource finder type
 * and show no tab image, while the caption and window GUID go to the base.
 */
using System;
namespace DevExpress.Design.VSIntegration {
	public abstract class VsSettingsToolWindowBase : VSToolWindow {
		protected VsSettingsToolWindowBase(IServiceProvider servProvider, string caption, Guid toolWindowGuid, string bitmapResourceName)
			: base(servProvider, caption, toolWindowGuid, string.Empty) {
		}
		protected override bool? IsFloating {
			get { return false; }
		}
		protected override bool? IsLinkable {
			get { return false; }
		}
		protected override Type ResFinderType {
			get { return null; }
		}
		protected override bool SupportsTabImage {
			get {
				return false;
			}
		}
	}
}
