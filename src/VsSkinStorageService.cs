/*
 * Lists the skins a user may pick from. The default storage walks a skin container collection,
 * which is the default skin manager's unless another one is passed in. It drops any container that
 * design-time settings mark as a design-time skin, and wraps the rest as SkinItems. The result is
 * a read-only collection in the original container order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using EnvDTE;

using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

using DevExpress.Skins;
using DevExpress.Utils.VSIVsExtensibility;
namespace DevExpress.Utils.Design {
	interface ISkinStorageService {
		ICollection<SkinItem> EnumerateSkins();
	}
	sealed class DefaultSkinStorageService : ISkinStorageService {
		readonly SkinContainerCollection skinList;
		public DefaultSkinStorageService() : this(SkinManager.Default.Skins) { }
		internal DefaultSkinStorageService(SkinContainerCollection skinList) {
			this.skinList = skinList;
		}
		ICollection<SkinItem> ISkinStorageService.EnumerateSkins() {
			// The capacity is the total skin count, an upper bound, because filtering can only
			// remove entries.
			var list = new List<SkinItem>(skinList.Count);
			foreach(SkinContainer container in skinList) {
				if(IsAppropriateSkin(container))
					list.Add(new SkinItem(container));
			}
			return new ReadOnlyCollection<SkinItem>(list);
		}
		bool IsAppropriateSkin(SkinContainer skin) {
			if(WindowsFormsDesignTimeSettings.IsDesignTimeSkin(skin))
				return false;
			return true;
		}
	}
}
