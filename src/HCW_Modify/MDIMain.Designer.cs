namespace HCW_Modify
{
	partial class MDIMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIMain));
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.fileMenu = new System.Windows.Forms.MenuItem();
			this.newMenuItem = new System.Windows.Forms.MenuItem();
			this.HCW_PaletteMenuItem = new System.Windows.Forms.MenuItem();
			this.HW_PaletteMenuItem = new System.Windows.Forms.MenuItem();
			this.HC_PaletteMenuItem = new System.Windows.Forms.MenuItem();
			this.hexSunburstMenuItem = new System.Windows.Forms.MenuItem();
			this.roundSunburstMenuItem = new System.Windows.Forms.MenuItem();
			this.hueGradientMenuItem = new System.Windows.Forms.MenuItem();
			this.openMenuItem = new System.Windows.Forms.MenuItem();
			this.revertToOriginalMenuItem = new System.Windows.Forms.MenuItem();
			this.closeMenuItem = new System.Windows.Forms.MenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.MenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.MenuItem();
			this.exitMenuItem = new System.Windows.Forms.MenuItem();
			this.editMenu = new System.Windows.Forms.MenuItem();
			this.alphaMenuItem = new System.Windows.Forms.MenuItem();
			this.whitenMenuItem = new System.Windows.Forms.MenuItem();
			this.blackenMenuItem = new System.Windows.Forms.MenuItem();
			this.edgeMenuItem = new System.Windows.Forms.MenuItem();
			this.despeckMenuItem = new System.Windows.Forms.MenuItem();
			this.toggleBWMenuItem = new System.Windows.Forms.MenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.MenuItem();
			this.compressMenuItem = new System.Windows.Forms.MenuItem();
			this.gradientSmoothMenuItem = new System.Windows.Forms.MenuItem();
			this.transformMenuItem = new System.Windows.Forms.MenuItem();
			this.gIFPaletteColorConversionMenuItem = new System.Windows.Forms.MenuItem();
			this.greyscaleMenuItem = new System.Windows.Forms.MenuItem();
			this.chromaMenuItem = new System.Windows.Forms.MenuItem();
			this.whiteToChromaMenuItem = new System.Windows.Forms.MenuItem();
			this.overlappingMenuItem = new System.Windows.Forms.MenuItem();
			this.reversibleMenuItem = new System.Windows.Forms.MenuItem();
			this.undoReverseMenuItem = new System.Windows.Forms.MenuItem();
			this.MonochromeMenuItem = new System.Windows.Forms.MenuItem();
			this.fillGradientMenuItem = new System.Windows.Forms.MenuItem();
			this.textMenuItem = new System.Windows.Forms.MenuItem();
			this.viewMenu = new System.Windows.Forms.MenuItem();
			this.statusBarMenuItem = new System.Windows.Forms.MenuItem();
			this.displayPixelsChangedMenuItem = new System.Windows.Forms.MenuItem();
			this.toolsMenu = new System.Windows.Forms.MenuItem();
			this.colorPickerMenuItem = new System.Windows.Forms.MenuItem();
			this.memoryUsedMenuItem = new System.Windows.Forms.MenuItem();
			this.analyzeHCWDistributionMenuItem = new System.Windows.Forms.MenuItem();
			this.analyzeSelectHueMenuItem = new System.Windows.Forms.MenuItem();
			this.windowsMenu = new System.Windows.Forms.MenuItem();
			this.cascadeMenuItem = new System.Windows.Forms.MenuItem();
			this.tileVerticalMenuItem = new System.Windows.Forms.MenuItem();
			this.tileHorizontalMenuItem = new System.Windows.Forms.MenuItem();
			this.closeAllMenuItem = new System.Windows.Forms.MenuItem();
			this.helpMenu = new System.Windows.Forms.MenuItem();
			this.contentsMenuItem = new System.Windows.Forms.MenuItem();
			this.localContentsMenuItem = new System.Windows.Forms.MenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.MenuItem();
			this.aboutMenuItem = new System.Windows.Forms.MenuItem();
			this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.toolsMenu,
            this.windowsMenu,
            this.helpMenu});
			// 
			// fileMenu
			// 
			this.fileMenu.Index = 0;
			this.fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.revertToOriginalMenuItem,
            this.closeMenuItem,
            this.saveAsMenuItem,
            this.toolStripSeparator4,
            this.exitMenuItem});
			this.fileMenu.Text = "&File";
			// 
			// newMenuItem
			// 
			this.newMenuItem.Index = 0;
			this.newMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.HCW_PaletteMenuItem,
            this.HW_PaletteMenuItem,
            this.HC_PaletteMenuItem,
            this.hexSunburstMenuItem,
            this.roundSunburstMenuItem,
            this.hueGradientMenuItem});
			this.newMenuItem.Text = "&New";
			// 
			// HCW_PaletteMenuItem
			// 
			this.HCW_PaletteMenuItem.Index = 0;
			this.HCW_PaletteMenuItem.Text = "HCW &Palette";
			this.HCW_PaletteMenuItem.Click += new System.EventHandler(this.HCW_PaletteMenuItem_Click);
			// 
			// HW_PaletteMenuItem
			// 
			this.HW_PaletteMenuItem.Index = 1;
			this.HW_PaletteMenuItem.Text = "H&W Palette";
			this.HW_PaletteMenuItem.Click += new System.EventHandler(this.HW_PaletteMenuItem_Click);
			// 
			// HC_PaletteMenuItem
			// 
			this.HC_PaletteMenuItem.Index = 2;
			this.HC_PaletteMenuItem.Text = "H&C Palette";
			this.HC_PaletteMenuItem.Click += new System.EventHandler(this.HC_PaletteMenuItem_Click);
			// 
			// hexSunburstMenuItem
			// 
			this.hexSunburstMenuItem.Index = 3;
			this.hexSunburstMenuItem.Text = "&Hex Sunburst";
			this.hexSunburstMenuItem.Click += new System.EventHandler(this.hexSunburstMenuItem_Click);
			// 
			// roundSunburstMenuItem
			// 
			this.roundSunburstMenuItem.Index = 4;
			this.roundSunburstMenuItem.Text = "&Round Sunburst";
			this.roundSunburstMenuItem.Click += new System.EventHandler(this.roundSunburstMenuItem_Click);
			// 
			// hueGradientMenuItem
			// 
			this.hueGradientMenuItem.Index = 5;
			this.hueGradientMenuItem.Text = "&Generate Gradient";
			this.hueGradientMenuItem.Click += new System.EventHandler(this.hueGradientMenuItem_Click);
			// 
			// openMenuItem
			// 
			this.openMenuItem.Index = 1;
			this.openMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.openMenuItem.Text = "&Open";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// revertToOriginalMenuItem
			// 
			this.revertToOriginalMenuItem.Enabled = false;
			this.revertToOriginalMenuItem.Index = 2;
			this.revertToOriginalMenuItem.Text = "&Revert to Original";
			this.revertToOriginalMenuItem.Click += new System.EventHandler(this.revertToOriginalMenuItem_Click);
			// 
			// closeMenuItem
			// 
			this.closeMenuItem.Enabled = false;
			this.closeMenuItem.Index = 3;
			this.closeMenuItem.Text = "&Close";
			this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Enabled = false;
			this.saveAsMenuItem.Index = 4;
			this.saveAsMenuItem.Text = "Save &As";
			this.saveAsMenuItem.Click += new System.EventHandler(this.SaveAsMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Index = 5;
			this.toolStripSeparator4.Text = "-";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Index = 6;
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
			// 
			// editMenu
			// 
			this.editMenu.Enabled = false;
			this.editMenu.Index = 1;
			this.editMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.alphaMenuItem,
            this.whitenMenuItem,
            this.blackenMenuItem,
            this.edgeMenuItem,
            this.despeckMenuItem,
            this.toggleBWMenuItem,
            this.toolStripSeparator2,
            this.compressMenuItem,
            this.gradientSmoothMenuItem,
            this.transformMenuItem,
            this.gIFPaletteColorConversionMenuItem,
            this.greyscaleMenuItem,
            this.MonochromeMenuItem,
            this.fillGradientMenuItem,
            this.textMenuItem});
			this.editMenu.Text = "&Edit";
			// 
			// alphaMenuItem
			// 
			this.alphaMenuItem.Index = 0;
			this.alphaMenuItem.Text = "&Alpha";
			this.alphaMenuItem.Click += new System.EventHandler(this.alphaMenuItem_Click);
			// 
			// whitenMenuItem
			// 
			this.whitenMenuItem.Index = 1;
			this.whitenMenuItem.Text = "&Whiten";
			this.whitenMenuItem.Click += new System.EventHandler(this.whitenMenuItem_Click);
			// 
			// blackenMenuItem
			// 
			this.blackenMenuItem.Index = 2;
			this.blackenMenuItem.Text = "&Blacken";
			this.blackenMenuItem.Click += new System.EventHandler(this.blackenMenuItem_Click);
			// 
			// edgeMenuItem
			// 
			this.edgeMenuItem.Index = 3;
			this.edgeMenuItem.Text = "&Edge";
			this.edgeMenuItem.Click += new System.EventHandler(this.edgeMenuItem_Click);
			// 
			// despeckMenuItem
			// 
			this.despeckMenuItem.Index = 4;
			this.despeckMenuItem.Text = "&Despeck";
			this.despeckMenuItem.Click += new System.EventHandler(this.despeckMenuItem_Click);
			// 
			// toggleBWMenuItem
			// 
			this.toggleBWMenuItem.Index = 5;
			this.toggleBWMenuItem.Text = "&Toggle B/W";
			this.toggleBWMenuItem.Click += new System.EventHandler(this.toggleBWMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Index = 6;
			this.toolStripSeparator2.Text = "-";
			// 
			// compressMenuItem
			// 
			this.compressMenuItem.Index = 7;
			this.compressMenuItem.Text = "&Compress";
			this.compressMenuItem.Click += new System.EventHandler(this.compressMenuItem_Click);
			// 
			// gradientSmoothMenuItem
			// 
			this.gradientSmoothMenuItem.Index = 8;
			this.gradientSmoothMenuItem.Text = "&Gradient Smooth";
			this.gradientSmoothMenuItem.Click += new System.EventHandler(this.gradientSmoothMenuItem_Click);
			// 
			// transformMenuItem
			// 
			this.transformMenuItem.Index = 9;
			this.transformMenuItem.Text = "HCW Transform";
			this.transformMenuItem.Click += new System.EventHandler(this.TransformMenuItem_Click);
			// 
			// gIFPaletteColorConversionMenuItem
			// 
			this.gIFPaletteColorConversionMenuItem.Index = 10;
			this.gIFPaletteColorConversionMenuItem.Text = "GIF &Conversion";
			this.gIFPaletteColorConversionMenuItem.Click += new System.EventHandler(this.gIFPaletteColorConversionMenuItem_Click);
			// 
			// greyscaleMenuItem
			// 
			this.greyscaleMenuItem.Index = 11;
			this.greyscaleMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.chromaMenuItem,
            this.whiteToChromaMenuItem,
            this.overlappingMenuItem,
            this.reversibleMenuItem,
            this.undoReverseMenuItem});
			this.greyscaleMenuItem.Text = "Gray&scale";
			// 
			// chromaMenuItem
			// 
			this.chromaMenuItem.Index = 0;
			this.chromaMenuItem.Text = "&Chroma to White";
			this.chromaMenuItem.Click += new System.EventHandler(this.chromaMenuItem_Click);
			// 
			// whiteToChromaMenuItem
			// 
			this.whiteToChromaMenuItem.Index = 1;
			this.whiteToChromaMenuItem.Text = "&White to Chroma";
			this.whiteToChromaMenuItem.Click += new System.EventHandler(this.whiteToChromaMenuItem_Click);
			// 
			// overlappingMenuItem
			// 
			this.overlappingMenuItem.Index = 2;
			this.overlappingMenuItem.Text = "&Overlapping";
			this.overlappingMenuItem.Click += new System.EventHandler(this.overlappingMenuItem_Click);
			// 
			// reversibleMenuItem
			// 
			this.reversibleMenuItem.Index = 3;
			this.reversibleMenuItem.Text = "&Reversible";
			this.reversibleMenuItem.Click += new System.EventHandler(this.reversibleMenuItem_Click);
			// 
			// undoReverseMenuItem
			// 
			this.undoReverseMenuItem.Index = 4;
			this.undoReverseMenuItem.Text = "&Undo";
			this.undoReverseMenuItem.Click += new System.EventHandler(this.undoReverseMenuItem_Click);
			// 
			// MonochromeMenuItem
			// 
			this.MonochromeMenuItem.Index = 12;
			this.MonochromeMenuItem.Text = "&Monochrome";
			this.MonochromeMenuItem.Click += new System.EventHandler(this.blackWhiteMenuItem_Click);
			// 
			// fillGradientMenuItem
			// 
			this.fillGradientMenuItem.Index = 13;
			this.fillGradientMenuItem.Text = "&Fill Gradient";
			this.fillGradientMenuItem.Click += new System.EventHandler(this.fillGradientMenuItem_Click);
			// 
			// textMenuItem
			// 
			this.textMenuItem.Index = 14;
			this.textMenuItem.Text = "&Text";
			this.textMenuItem.Click += new System.EventHandler(this.textMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.Index = 2;
			this.viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.statusBarMenuItem,
            this.displayPixelsChangedMenuItem});
			this.viewMenu.Text = "&View";
			// 
			// statusBarMenuItem
			// 
			this.statusBarMenuItem.Checked = true;
			this.statusBarMenuItem.Index = 0;
			this.statusBarMenuItem.Text = "&Status Bar";
			this.statusBarMenuItem.Click += new System.EventHandler(this.StatusBarMenuItem_Click);
			// 
			// displayPixelsChangedMenuItem
			// 
			this.displayPixelsChangedMenuItem.Checked = true;
			this.displayPixelsChangedMenuItem.Index = 1;
			this.displayPixelsChangedMenuItem.Text = "Display Pixels Changed";
			this.displayPixelsChangedMenuItem.Click += new System.EventHandler(this.displayPixelsChangedMenuItem_Click);
			// 
			// toolsMenu
			// 
			this.toolsMenu.Index = 3;
			this.toolsMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.colorPickerMenuItem,
            this.memoryUsedMenuItem,
            this.analyzeHCWDistributionMenuItem,
            this.analyzeSelectHueMenuItem});
			this.toolsMenu.Text = "&Tools";
			// 
			// colorPickerMenuItem
			// 
			this.colorPickerMenuItem.Index = 0;
			this.colorPickerMenuItem.Text = "&Color Picker";
			this.colorPickerMenuItem.Click += new System.EventHandler(this.colorPickerMenuItem_Click);
			// 
			// memoryUsedMenuItem
			// 
			this.memoryUsedMenuItem.Index = 1;
			this.memoryUsedMenuItem.Text = "&Memory Used";
			this.memoryUsedMenuItem.Click += new System.EventHandler(this.memoryUsedMenuItem_Click);
			// 
			// analyzeHCWDistributionMenuItem
			// 
			this.analyzeHCWDistributionMenuItem.Index = 2;
			this.analyzeHCWDistributionMenuItem.Text = "&Analyze HCW Distribution";
			this.analyzeHCWDistributionMenuItem.Click += new System.EventHandler(this.analyzeHCWDistributionMenuItem_Click);
			// 
			// analyzeSelectHueMenuItem
			// 
			this.analyzeSelectHueMenuItem.Index = 3;
			this.analyzeSelectHueMenuItem.Text = "Analyze &Select Hue";
			this.analyzeSelectHueMenuItem.Click += new System.EventHandler(this.analyzeSelectHueMenuItem_Click);
			// 
			// windowsMenu
			// 
			this.windowsMenu.Index = 4;
			this.windowsMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cascadeMenuItem,
            this.tileVerticalMenuItem,
            this.tileHorizontalMenuItem,
            this.closeAllMenuItem});
			this.windowsMenu.Text = "&Windows";
			// 
			// cascadeMenuItem
			// 
			this.cascadeMenuItem.Index = 0;
			this.cascadeMenuItem.Text = "&Cascade";
			this.cascadeMenuItem.Click += new System.EventHandler(this.CascadeMenuItem_Click);
			// 
			// tileVerticalMenuItem
			// 
			this.tileVerticalMenuItem.Index = 1;
			this.tileVerticalMenuItem.Text = "Tile &Vertical";
			this.tileVerticalMenuItem.Click += new System.EventHandler(this.TileVerticalMenuItem_Click);
			// 
			// tileHorizontalMenuItem
			// 
			this.tileHorizontalMenuItem.Index = 2;
			this.tileHorizontalMenuItem.Text = "Tile &Horizontal";
			this.tileHorizontalMenuItem.Click += new System.EventHandler(this.TileHorizontalMenuItem_Click);
			// 
			// closeAllMenuItem
			// 
			this.closeAllMenuItem.Index = 3;
			this.closeAllMenuItem.Text = "C&lose All";
			this.closeAllMenuItem.Click += new System.EventHandler(this.CloseAllMenuItem_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.Index = 5;
			this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.contentsMenuItem,
            this.localContentsMenuItem,
            this.toolStripSeparator8,
            this.aboutMenuItem});
			this.helpMenu.Text = "&Help";
			// 
			// contentsMenuItem
			// 
			this.contentsMenuItem.Index = 0;
			this.contentsMenuItem.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.contentsMenuItem.Text = "Online &Contents";
			this.contentsMenuItem.Click += new System.EventHandler(this.contentsMenuItem_Click);
			// 
			// localContentsMenuItem
			// 
			this.localContentsMenuItem.Index = 1;
			this.localContentsMenuItem.Text = "&Local Contents";
			this.localContentsMenuItem.Click += new System.EventHandler(this.localContentsMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Index = 2;
			this.toolStripSeparator8.Text = "-";
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.Index = 3;
			this.aboutMenuItem.Text = "&About ...";
			this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
			// 
			// toolStripStatusLabel
			// 
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new System.Drawing.Size(263, 18);
			this.toolStripStatusLabel.Text = "Open a graphics file to modify.";
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
			this.statusStrip.Location = new System.Drawing.Point( 0, 406);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(658, 23);
			this.statusStrip.TabIndex = 2;
			this.statusStrip.Text = "StatusStrip";
			// 
			// MDIMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(658, 429);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu;
			this.Name = "MDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HCW-Modify";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIMain_FormClosing);
			this.Load += new System.EventHandler(this.MDIMain_Load);
			this.Shown += new System.EventHandler(this.MDIMain_Shown);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem fileMenu;
		private System.Windows.Forms.MenuItem newMenuItem;
		private System.Windows.Forms.MenuItem HCW_PaletteMenuItem;
		private System.Windows.Forms.MenuItem HW_PaletteMenuItem;
		private System.Windows.Forms.MenuItem HC_PaletteMenuItem;
		private System.Windows.Forms.MenuItem hexSunburstMenuItem;
		private System.Windows.Forms.MenuItem roundSunburstMenuItem;
		private System.Windows.Forms.MenuItem hueGradientMenuItem;
		private System.Windows.Forms.MenuItem openMenuItem;
		private System.Windows.Forms.MenuItem
						revertToOriginalMenuItem;
		private System.Windows.Forms.MenuItem closeMenuItem;
		private System.Windows.Forms.MenuItem saveAsMenuItem;
		private System.Windows.Forms.MenuItem toolStripSeparator4;
		private System.Windows.Forms.MenuItem exitMenuItem;
		private System.Windows.Forms.MenuItem editMenu;
		private System.Windows.Forms.MenuItem blackenMenuItem;
		private System.Windows.Forms.MenuItem edgeMenuItem;
		private System.Windows.Forms.MenuItem toggleBWMenuItem;
		private System.Windows.Forms.MenuItem toolStripSeparator2;
		private System.Windows.Forms.MenuItem compressMenuItem;
		private System.Windows.Forms.MenuItem gradientSmoothMenuItem;
		private System.Windows.Forms.MenuItem transformMenuItem;
		private System.Windows.Forms.MenuItem
						gIFPaletteColorConversionMenuItem;
		private System.Windows.Forms.MenuItem greyscaleMenuItem;
		private System.Windows.Forms.MenuItem chromaMenuItem;
		private System.Windows.Forms.MenuItem whiteToChromaMenuItem;
		private System.Windows.Forms.MenuItem overlappingMenuItem;
		private System.Windows.Forms.MenuItem reversibleMenuItem;
		private System.Windows.Forms.MenuItem undoReverseMenuItem;
		private System.Windows.Forms.MenuItem MonochromeMenuItem;
		private System.Windows.Forms.MenuItem fillGradientMenuItem;
		private System.Windows.Forms.MenuItem textMenuItem;
		private System.Windows.Forms.MenuItem viewMenu;
		private System.Windows.Forms.MenuItem statusBarMenuItem;
		private System.Windows.Forms.MenuItem
						displayPixelsChangedMenuItem;
		private System.Windows.Forms.MenuItem toolsMenu;
		private System.Windows.Forms.MenuItem colorPickerMenuItem;
		private System.Windows.Forms.MenuItem memoryUsedMenuItem;
		private System.Windows.Forms.MenuItem
						analyzeHCWDistributionMenuItem;
		private System.Windows.Forms.MenuItem analyzeSelectHueMenuItem;
		private System.Windows.Forms.MenuItem windowsMenu;
		private System.Windows.Forms.MenuItem cascadeMenuItem;
		private System.Windows.Forms.MenuItem tileVerticalMenuItem;
		private System.Windows.Forms.MenuItem tileHorizontalMenuItem;
		private System.Windows.Forms.MenuItem closeAllMenuItem;
		private System.Windows.Forms.MenuItem helpMenu;
		private System.Windows.Forms.MenuItem contentsMenuItem;
		private System.Windows.Forms.MenuItem localContentsMenuItem;
		private System.Windows.Forms.MenuItem toolStripSeparator8;
		private System.Windows.Forms.MenuItem aboutMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.MenuItem whitenMenuItem;
		private System.Windows.Forms.MenuItem alphaMenuItem;
		private System.Windows.Forms.MenuItem despeckMenuItem;
	}
}
