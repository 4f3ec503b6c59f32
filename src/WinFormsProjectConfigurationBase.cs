/*
 * Shared base for the configuration reader and writer, holding the owner that supplies and saves
 * documents.
 */
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Design {
    abstract class WinFormsProjectConfigurationBase {
        /// <summary>
        /// Created once as a static and shared by the reader and writer, so both compare against
        /// the same defaults.
        /// </summary>
        protected static readonly WinFormsProjectSettings DefaultSettings = WinFormsProjectSettings.CreateDefaultSettings();

        readonly IWinFormsConfigurationOwner owner;

        public WinFormsProjectConfigurationBase(IWinFormsConfigurationOwner owner) {
            this.owner = owner;
        }
        protected IWinFormsConfigurationOwner Owner { get { return owner; } }
    }
}
