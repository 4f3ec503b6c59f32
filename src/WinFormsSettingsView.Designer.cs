namespace DevExpress.Utils.Design {
    partial class WinFormsSettingsView {
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cbSkin = new DevExpress.Utils.Design.BindableLookUpEdit();
            this.cbPalette = new DevExpress.Utils.Design.BindableLookUpEdit();
            this.labelTouchScaleFactor = new DevExpress.XtraEditors.LabelControl();
            this.labelFontOptions = new DevExpress.XtraEditors.LabelControl();
            this.labelSkinOptions = new DevExpress.XtraEditors.LabelControl();
            this.labelDirectXOptions = new DevExpress.XtraEditors.LabelControl();
            this.ceUseDirectX = new DevExpress.XtraEditors.CheckEdit();
            this.feFont = new DevExpress.Utils.Design.BindableFontEdit();
            this.btnChooseFont = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelApplySeparator = new DevExpress.XtraEditors.LabelControl();
            this.cbFontBehavior = new DevExpress.Utils.Design.BindableLookUpEdit();
            this.cbDpiAwareness = new DevExpress.Utils.Design.BindableLookUpEdit();
            this.labelDpiAwarenessOptions = new DevExpress.XtraEditors.LabelControl();
            this.labelTouchOptions = new DevExpress.XtraEditors.LabelControl();
            this.labelSkinName = new DevExpress.XtraEditors.LabelControl();
            this.labelSkinPalette = new DevExpress.XtraEditors.LabelControl();
            this.ceRegisterUserSkins = new DevExpress.XtraEditors.CheckEdit();
            this.labelDefaultFont = new DevExpress.XtraEditors.LabelControl();
            this.labelFontBehavior = new DevExpress.XtraEditors.LabelControl();
            this.teTouchScaleFactor = new DevExpress.XtraEditors.TextEdit();
            this.labelDpiMode = new DevExpress.XtraEditors.LabelControl();
            this.ceUseTouchUI = new DevExpress.XtraEditors.CheckEdit();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.contentPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPalette.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDirectX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.feFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontBehavior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDpiAwareness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRegisterUserSkins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTouchScaleFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseTouchUI.Properties)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutPanel
            // 
            this.layoutPanel.ColumnCount = 6;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.cbSkin, 3, 2);
            this.layoutPanel.Controls.Add(this.cbPalette, 3, 3);
            this.layoutPanel.Controls.Add(this.labelTouchScaleFactor, 1, 18);
            this.layoutPanel.Controls.Add(this.labelFontOptions, 0, 5);
            this.layoutPanel.Controls.Add(this.labelSkinOptions, 0, 0);
            this.layoutPanel.Controls.Add(this.labelDirectXOptions, 0, 9);
            this.layoutPanel.Controls.Add(this.ceUseDirectX, 1, 11);
            this.layoutPanel.Controls.Add(this.feFont, 3, 7);
            this.layoutPanel.Controls.Add(this.btnChooseFont, 4, 7);
            this.layoutPanel.Controls.Add(this.btnApply, 3, 20);
            this.layoutPanel.Controls.Add(this.labelApplySeparator, 0, 19);
            this.layoutPanel.Controls.Add(this.cbFontBehavior, 3, 8);
            this.layoutPanel.Controls.Add(this.cbDpiAwareness, 3, 14);
            this.layoutPanel.Controls.Add(this.labelDpiAwarenessOptions, 0, 12);
            this.layoutPanel.Controls.Add(this.labelTouchOptions, 0, 15);
            this.layoutPanel.Controls.Add(this.labelSkinName, 1, 2);
            this.layoutPanel.Controls.Add(this.labelSkinPalette, 1, 3);
            this.layoutPanel.Controls.Add(this.ceRegisterUserSkins, 1, 4);
            this.layoutPanel.Controls.Add(this.labelDefaultFont, 1, 7);
            this.layoutPanel.Controls.Add(this.labelFontBehavior, 1, 8);
            this.layoutPanel.Controls.Add(this.teTouchScaleFactor, 3, 18);
            this.layoutPanel.Controls.Add(this.labelDpiMode, 1, 14);
            this.layoutPanel.Controls.Add(this.ceUseTouchUI, 1, 17);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(12, 12);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 22;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(530, 543);
            this.layoutPanel.TabIndex = 5;
            // 
            // cbSkin
            // 
            this.cbSkin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSkin.Location = new System.Drawing.Point(155, 42);
            this.cbSkin.Name = "cbSkin";
            this.cbSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSkin.Properties.ShowHeader = false;
            this.cbSkin.Size = new System.Drawing.Size(204, 20);
            this.cbSkin.TabIndex = 2;
            // 
            // cbPalette
            // 
            this.cbPalette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPalette.Location = new System.Drawing.Point(155, 68);
            this.cbPalette.Name = "cbPalette";
            this.cbPalette.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPalette.Properties.NullText = "No Palette";
            this.cbPalette.Properties.ShowHeader = false;
            this.cbPalette.Size = new System.Drawing.Size(204, 20);
            this.cbPalette.TabIndex = 4;
            // 
            // labelTouchScaleFactor
            // 
            this.labelTouchScaleFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTouchScaleFactor.Location = new System.Drawing.Point(25, 406);
            this.labelTouchScaleFactor.Name = "labelTouchScaleFactor";
            this.labelTouchScaleFactor.Size = new System.Drawing.Size(94, 20);
            this.labelTouchScaleFactor.TabIndex = 19;
            this.labelTouchScaleFactor.Text = "Scale Factor:";
            // 
            // labelFontOptions
            // 
            this.labelFontOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFontOptions.Appearance.Options.UseFont = true;
            this.layoutPanel.SetColumnSpan(this.labelFontOptions, 6);
            this.labelFontOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontOptions.LineVisible = true;
            this.labelFontOptions.Location = new System.Drawing.Point(3, 120);
            this.labelFontOptions.Name = "labelFontOptions";
            this.labelFontOptions.Size = new System.Drawing.Size(524, 29);
            this.labelFontOptions.TabIndex = 6;
            this.labelFontOptions.Text = "Font Options";
            // 
            // labelSkinOptions
            // 
            this.labelSkinOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSkinOptions.Appearance.Options.UseFont = true;
            this.layoutPanel.SetColumnSpan(this.labelSkinOptions, 6);
            this.labelSkinOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSkinOptions.LineVisible = true;
            this.labelSkinOptions.Location = new System.Drawing.Point(3, 3);
            this.labelSkinOptions.Name = "labelSkinOptions";
            this.labelSkinOptions.Size = new System.Drawing.Size(524, 29);
            this.labelSkinOptions.TabIndex = 0;
            this.labelSkinOptions.Text = "Skin Options";
            // 
            // labelDirectXOptions
            // 
            this.labelDirectXOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDirectXOptions.Appearance.Options.UseFont = true;
            this.layoutPanel.SetColumnSpan(this.labelDirectXOptions, 6);
            this.labelDirectXOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDirectXOptions.LineVisible = true;
            this.labelDirectXOptions.Location = new System.Drawing.Point(3, 211);
            this.labelDirectXOptions.Name = "labelDirectXOptions";
            this.labelDirectXOptions.Size = new System.Drawing.Size(524, 29);
            this.labelDirectXOptions.TabIndex = 12;
            this.labelDirectXOptions.Text = "DirectX Options";
            // 
            // ceUseDirectX
            // 
            this.layoutPanel.SetColumnSpan(this.ceUseDirectX, 3);
            this.ceUseDirectX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceUseDirectX.Location = new System.Drawing.Point(24, 250);
            this.ceUseDirectX.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.ceUseDirectX.Name = "ceUseDirectX";
            this.ceUseDirectX.Properties.Caption = "Use DirectX";
            this.ceUseDirectX.Size = new System.Drawing.Size(335, 20);
            this.ceUseDirectX.TabIndex = 13;
            // 
            // feFont
            // 
            this.feFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.feFont.Location = new System.Drawing.Point(155, 159);
            this.feFont.Name = "feFont";
            this.feFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.feFont.Size = new System.Drawing.Size(204, 20);
            this.feFont.TabIndex = 8;
            // 
            // btnChooseFont
            // 
            this.btnChooseFont.Location = new System.Drawing.Point(365, 159);
            this.btnChooseFont.Name = "btnChooseFont";
            this.btnChooseFont.Size = new System.Drawing.Size(24, 20);
            this.btnChooseFont.TabIndex = 9;
            this.btnChooseFont.Text = "...";
            this.btnChooseFont.Click += new System.EventHandler(this.OnChooseFontClick);
            // 
            // btnApply
            // 
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnApply.Location = new System.Drawing.Point(274, 467);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 22);
            this.btnApply.TabIndex = 22;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.OnApplyClick);
            // 
            // labelApplySeparator
            // 
            this.layoutPanel.SetColumnSpan(this.labelApplySeparator, 6);
            this.labelApplySeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelApplySeparator.LineVisible = true;
            this.labelApplySeparator.Location = new System.Drawing.Point(3, 432);
            this.labelApplySeparator.Name = "labelApplySeparator";
            this.labelApplySeparator.Size = new System.Drawing.Size(524, 29);
            this.labelApplySeparator.TabIndex = 21;
            // 
            // cbFontBehavior
            // 
            this.cbFontBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFontBehavior.Location = new System.Drawing.Point(155, 185);
            this.cbFontBehavior.Name = "cbFontBehavior";
            this.cbFontBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFontBehavior.Properties.ShowHeader = false;
            this.cbFontBehavior.Properties.UseDropDownRowsAsMaxCount = true;
            this.cbFontBehavior.Size = new System.Drawing.Size(204, 20);
            this.cbFontBehavior.TabIndex = 11;
            // 
            // cbDpiAwareness
            // 
            this.cbDpiAwareness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDpiAwareness.Location = new System.Drawing.Point(155, 315);
            this.cbDpiAwareness.Name = "cbDpiAwareness";
            this.cbDpiAwareness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDpiAwareness.Properties.ShowHeader = false;
            this.cbDpiAwareness.Properties.UseDropDownRowsAsMaxCount = true;
            this.cbDpiAwareness.Size = new System.Drawing.Size(204, 20);
            this.cbDpiAwareness.TabIndex = 16;
            // 
            // labelDpiAwarenessOptions
            // 
            this.labelDpiAwarenessOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDpiAwarenessOptions.Appearance.Options.UseFont = true;
            this.layoutPanel.SetColumnSpan(this.labelDpiAwarenessOptions, 6);
            this.labelDpiAwarenessOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDpiAwarenessOptions.LineVisible = true;
            this.labelDpiAwarenessOptions.Location = new System.Drawing.Point(3, 276);
            this.labelDpiAwarenessOptions.Name = "labelDpiAwarenessOptions";
            this.labelDpiAwarenessOptions.Size = new System.Drawing.Size(524, 29);
            this.labelDpiAwarenessOptions.TabIndex = 14;
            this.labelDpiAwarenessOptions.Text = "DPI Awareness";
            // 
            // labelTouchOptions
            // 
            this.labelTouchOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTouchOptions.Appearance.Options.UseFont = true;
            this.layoutPanel.SetColumnSpan(this.labelTouchOptions, 6);
            this.labelTouchOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTouchOptions.LineVisible = true;
            this.labelTouchOptions.Location = new System.Drawing.Point(3, 341);
            this.labelTouchOptions.Name = "labelTouchOptions";
            this.labelTouchOptions.Size = new System.Drawing.Size(524, 29);
            this.labelTouchOptions.TabIndex = 17;
            this.labelTouchOptions.Text = "Touch Options";
            // 
            // labelSkinName
            // 
            this.labelSkinName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSkinName.Location = new System.Drawing.Point(25, 42);
            this.labelSkinName.Name = "labelSkinName";
            this.labelSkinName.Size = new System.Drawing.Size(94, 20);
            this.labelSkinName.TabIndex = 1;
            this.labelSkinName.Text = "Skin Name:";
            // 
            // labelSkinPalette
            // 
            this.labelSkinPalette.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSkinPalette.Location = new System.Drawing.Point(25, 68);
            this.labelSkinPalette.Name = "labelSkinPalette";
            this.labelSkinPalette.Size = new System.Drawing.Size(94, 20);
            this.labelSkinPalette.TabIndex = 3;
            this.labelSkinPalette.Text = "Skin Palette:";
            // 
            // ceRegisterUserSkins
            // 
            this.layoutPanel.SetColumnSpan(this.ceRegisterUserSkins, 3);
            this.ceRegisterUserSkins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceRegisterUserSkins.Location = new System.Drawing.Point(24, 94);
            this.ceRegisterUserSkins.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.ceRegisterUserSkins.Name = "ceRegisterUserSkins";
            this.ceRegisterUserSkins.Properties.Caption = "Register User Skins";
            this.ceRegisterUserSkins.Size = new System.Drawing.Size(335, 20);
            this.ceRegisterUserSkins.TabIndex = 5;
            // 
            // labelDefaultFont
            // 
            this.labelDefaultFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDefaultFont.Location = new System.Drawing.Point(25, 159);
            this.labelDefaultFont.Name = "labelDefaultFont";
            this.labelDefaultFont.Size = new System.Drawing.Size(94, 20);
            this.labelDefaultFont.TabIndex = 7;
            this.labelDefaultFont.Text = "Default Font:";
            // 
            // labelFontBehavior
            // 
            this.labelFontBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFontBehavior.Location = new System.Drawing.Point(25, 185);
            this.labelFontBehavior.Name = "labelFontBehavior";
            this.labelFontBehavior.Size = new System.Drawing.Size(94, 20);
            this.labelFontBehavior.TabIndex = 10;
            this.labelFontBehavior.Text = "Font Behavior:";
            // 
            // teTouchScaleFactor
            // 
            this.teTouchScaleFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teTouchScaleFactor.Location = new System.Drawing.Point(155, 406);
            this.teTouchScaleFactor.Name = "teTouchScaleFactor";
            this.teTouchScaleFactor.Properties.Mask.EditMask = "f2";
            this.teTouchScaleFactor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTouchScaleFactor.Size = new System.Drawing.Size(204, 20);
            this.teTouchScaleFactor.TabIndex = 20;
            // 
            // labelDpiMode
            // 
            this.labelDpiMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDpiMode.Location = new System.Drawing.Point(25, 315);
            this.labelDpiMode.Name = "labelDpiMode";
            this.labelDpiMode.Size = new System.Drawing.Size(94, 20);
            this.labelDpiMode.TabIndex = 15;
            this.labelDpiMode.Text = "DPI Mode:";
            // 
            // ceUseTouchUI
            // 
            this.layoutPanel.SetColumnSpan(this.ceUseTouchUI, 3);
            this.ceUseTouchUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ceUseTouchUI.Location = new System.Drawing.Point(24, 380);
            this.ceUseTouchUI.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.ceUseTouchUI.Name = "ceUseTouchUI";
            this.ceUseTouchUI.Properties.Caption = "Use TouchUI";
            this.ceUseTouchUI.Size = new System.Drawing.Size(335, 20);
            this.ceUseTouchUI.TabIndex = 18;
            // 
            // scrollableControl
            // 
            this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(540, 550);
            this.scrollableControl.Controls.Add(this.layoutPanel);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(2, 2);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Padding = new System.Windows.Forms.Padding(12);
            this.scrollableControl.Size = new System.Drawing.Size(554, 567);
            this.scrollableControl.TabIndex = 0;
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.scrollableControl);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(558, 571);
            this.contentPanel.TabIndex = 6;
            // 
            // WinFormsSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contentPanel);
            this.Name = "WinFormsSettingsView";
            this.Size = new System.Drawing.Size(558, 571);
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPalette.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseDirectX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFontBehavior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDpiAwareness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRegisterUserSkins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTouchScaleFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseTouchUI.Properties)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel layoutPanel;
        private DevExpress.XtraEditors.LabelControl labelSkinName;
        private BindableLookUpEdit cbSkin;
        private DevExpress.XtraEditors.LabelControl labelSkinPalette;
        private BindableLookUpEdit cbPalette;
        private DevExpress.XtraEditors.LabelControl labelFontOptions;
        private DevExpress.XtraEditors.LabelControl labelSkinOptions;
        private DevExpress.XtraEditors.LabelControl labelDirectXOptions;
        private DevExpress.XtraEditors.CheckEdit ceUseDirectX;
        private BindableFontEdit feFont;
        private DevExpress.XtraEditors.SimpleButton btnChooseFont;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.LabelControl labelApplySeparator;
        private XtraEditors.CheckEdit ceUseTouchUI;
        private XtraEditors.TextEdit teTouchScaleFactor;
        private XtraEditors.LabelControl labelTouchScaleFactor;
        private XtraEditors.CheckEdit ceRegisterUserSkins;
        private BindableLookUpEdit cbFontBehavior;
        private XtraEditors.LabelControl labelFontBehavior;
        private BindableLookUpEdit cbDpiAwareness;
        private XtraEditors.LabelControl labelDpiMode;
        private XtraEditors.LabelControl labelDefaultFont;
        private XtraEditors.LabelControl labelDpiAwarenessOptions;
        private XtraEditors.LabelControl labelTouchOptions;
        private XtraEditors.PanelControl contentPanel;
    }
}
