/*
 * A user control for editing WinForms appearance settings: skin and palette, default font and font
 * behavior, DPI mode, DirectX and touch UI. Each designer-created editor is data-bound to a
 * controller property, so edits reach the controller as soon as they are made. When a host is
 * given, design-time look settings are applied before the child controls are built. On load,
 * outside design mode, a controller is created over a service container that wraps the host, and
 * then all bindings are made. The Apply button and the font dialog call the controller directly.
 */
namespace DevExpress.Utils.Design {
    using DevExpress.Utils.Internal;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using DevExpress.XtraEditors;
    using DevExpress.Utils.Extensions;
    using DevExpress.LookAndFeel;

    public partial class WinFormsSettingsView : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Stays null until OnLoad creates it, and is never created in design mode.
        /// </summary>
        private WinFormsSettingsViewController controller;
        /// <summary>
        /// Assigned only by the host constructor, so it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly System.IServiceProvider host;
        public WinFormsSettingsView() {
            this.InitializeComponent();
            this.Tag = WinFormsSettingsDesignerGuids.ViewGuid;
        }
        public WinFormsSettingsView(System.IServiceProvider host) {
            this.host = host;
            // Runs before InitializeComponent, so the control's own look-and-feel is set before
            // its child editors exist.
            ApplyDesignSettings(host);
            this.InitializeComponent();
            this.Tag = WinFormsSettingsDesignerGuids.ViewGuid;
        }
        void ApplyDesignSettings(IServiceProvider host) {
            // Pins this page to scale 1 with touch UI off before the host's design settings are
            // applied.
            this.LookAndFeel.TouchScaleFactor = 1;
            this.LookAndFeel.TouchUIMode = DefaultBoolean.False;
            WindowsFormsDesignTimeSettings.ApplyDesignSettings(this, host);
        }
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // OnBind reads Controller, so the controller must be assigned before the bindings are
            // made.
            if(ShouldInitializeController) {
                controller = CreateControllerCore();
                OnBind();
            }
        }
        protected virtual bool ShouldInitializeController { get { if(DesignMode) return false; return true; } }
        /// <summary>
        /// Overridable creation point; the default builds the controller over
        /// CreateServiceContainer().
        /// </summary>
        protected virtual WinFormsSettingsViewController CreateControllerCore() {
            return new WinFormsSettingsViewController(CreateServiceContainer());
        }
        protected virtual DevExpress.Design.UI.IServiceContainer CreateServiceContainer() {
            return new WinFormsSettingsViewServiceContainer(host);
        }
        void OnBind() {
            // Each lookup binds DataSource before EditValue, so the list is in place when the
            // selected value arrives.
            cbSkin.BindProperty("DataSource", "Skins", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            cbSkin.BindProperty("EditValue", "Skin", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            cbPalette.BindProperty("DataSource", "Palettes", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            cbPalette.BindProperty("EditValue", "Palette", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            // The palette editor is enabled only while the controller's ShowPalettes is true.
            cbPalette.BindProperty("Enabled", "ShowPalettes", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);

            cbDpiAwareness.BindProperty("DataSource", "DpiAwarenessModeList", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            cbDpiAwareness.BindProperty("EditValue", "DpiAwarenessMode", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);

            cbFontBehavior.BindProperty("DataSource", "FontBehaviors", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            cbFontBehavior.BindProperty("EditValue", "FontBehavior", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);

            ceUseDirectX.BindProperty("Checked", "UseDirectX", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            ceUseTouchUI.BindProperty("Checked", "UseTouchUI", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            teTouchScaleFactor.BindProperty("EditValue", "TouchScaleFactor", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            // Bound to the checkbox rather than the controller, so the scale editor and its label
            // enable as soon as the box is toggled.
            // One-way: a disabled page would otherwise write false back into the checkbox.
            teTouchScaleFactor.BindProperty("Enabled", "Checked", ceUseTouchUI, DataSourceUpdateMode.Never, null, null);
            labelTouchScaleFactor.BindProperty("Enabled", "Checked", ceUseTouchUI, DataSourceUpdateMode.Never, null, null);

            // Apply is enabled only while the controller reports HasChanges.
            btnApply.BindProperty("Enabled", "HasChanges", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            ceRegisterUserSkins.BindProperty("Checked", "RegisterUserSkins", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            feFont.BindProperty("SelectedItem", "FontFamily", Controller, DataSourceUpdateMode.OnPropertyChanged, null, null);
            // The whole page's Enabled follows ControllerStatus, turned into a bool by the
            // converter below.
            this.BindProperty("Enabled", "ControllerStatus", Controller, DataSourceUpdateMode.OnPropertyChanged, null, ControllerStatusToBooleanConverter);
        }
        void ControllerStatusToBooleanConverter(object sender, ConvertEventArgs cevent) {
            // Only conversions to bool are handled; for any other target type the value passes
            // through unchanged.
            if(cevent.DesiredType != typeof(bool)) return;
            WinFormsSettingsViewControllerStatus status = (WinFormsSettingsViewControllerStatus) cevent.Value;
            // Default maps to true, and every other status maps to false, which disables the
            // entire page.
            cevent.Value = status == WinFormsSettingsViewControllerStatus.Default;
        }
        void OnApplyClick(object sender, EventArgs e) {
            Controller.Apply();
        }
        void OnChooseFontClick(object sender, EventArgs e) {
            // The dialog is disposed on exit; if it is cancelled, Controller.Font is left
            // untouched.
            using(FontDialog dlg = new FontDialog()) {
                // The dialog opens showing the controller's current font, and on OK the chosen
                // font is wrapped in a FontItem.
                dlg.Font = Controller.GetFont();
                if(dlg.ShowDialog() == DialogResult.OK) {
                    Controller.Font = new FontItem(dlg.Font);
                }
            }
        }
        internal WinFormsSettingsViewController Controller { get { return controller; } }
    }
}
