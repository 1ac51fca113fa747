/*
 * Hosts an ActiveX CAD viewer in a window with a menu and a three-panel status bar. Menu handlers
 * pass each command to the viewer, mostly as simulated tool-button clicks and sometimes as direct
 * method calls. The viewer's load and mouse events write into the status panels, which act as
 * state shared by those handlers. The file-name panel shows progress text while a file loads and
 * the file name once it has loaded. Layout happens in frmMain_Resize, which Load calls once and
 * every resize calls again. InitializeComponent reads many status-bar and form settings through
 * AppSettingsReader, which throws if a key is missing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace DemoJ
{
	/// <summary>
	/// Main window: hosts the CADViewX control above a three-panel status bar (file name, image
	/// size, cursor coordinates), and maps menu commands onto the control's tool buttons and
	/// methods.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
{
		/// <summary>
		/// Shared by OnProgress, OnAfterLoad and OnBeforeLoad, so its text changes from progress
		/// messages to the file name to blank across a load.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel sbpnlFileName;
		private System.Windows.Forms.StatusBarPanel sbpnlSize;
		/// <summary>
		/// Its Width is not fixed: frmMain_Resize recomputes it from the space the other two panels
		/// leave.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel sbpnlCoords;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mmiExit;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem mmiOpen;
		private System.Windows.Forms.MenuItem mmiSaveAs;
		private System.Windows.Forms.MenuItem mmiClose;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.MenuItem mmiFile;
		private System.Windows.Forms.MenuItem mmiView;
		private System.Windows.Forms.MenuItem mmiZoomIn;
		private System.Windows.Forms.MenuItem mmiZoomOut;
		private System.Windows.Forms.MenuItem mmiPrevScale;
		private System.Windows.Forms.MenuItem mmiFitWindow;
		private System.Windows.Forms.MenuItem mmiBorderSwitch;
		private System.Windows.Forms.MenuItem mmiRot90;
		private System.Windows.Forms.MenuItem mmiRot_90;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem mmiShowLayers;
		private System.Windows.Forms.MenuItem mmiOptions;
		private System.Windows.Forms.MenuItem mmiShowToolbar;
		private System.Windows.Forms.MenuItem mmiShowLayouts;
		private System.Windows.Forms.MenuItem mmiShowOptions;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem mmiLoadConfig;
		private System.Windows.Forms.MenuItem mmiSaveConfig;
		private System.Windows.Forms.MenuItem mmiShowAbout;
		private System.Drawing.Printing.PrintDocument printDocument1;
		/// <summary>
		/// The viewer control; its initial ActiveX state is restored from the form's resources
		/// through OcxState.
		/// </summary>
		private AxCADViewLib.AxCADViewX axCADViewX1;
		private System.Windows.Forms.MenuItem mmiPrintPreview;
		private System.Windows.Forms.MenuItem mmiPrint;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent reads configuration values, so a missing or mistyped application
		/// setting fails here, before the window is shown.
		/// </summary>
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.sbpnlFileName = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlSize = new System.Windows.Forms.StatusBarPanel();
			this.sbpnlCoords = new System.Windows.Forms.StatusBarPanel();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.mmiFile = new System.Windows.Forms.MenuItem();
			this.mmiOpen = new System.Windows.Forms.MenuItem();
			this.mmiSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mmiPrintPreview = new System.Windows.Forms.MenuItem();
			this.mmiPrint = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mmiClose = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mmiExit = new System.Windows.Forms.MenuItem();
			this.mmiView = new System.Windows.Forms.MenuItem();
			this.mmiZoomIn = new System.Windows.Forms.MenuItem();
			this.mmiZoomOut = new System.Windows.Forms.MenuItem();
			this.mmiPrevScale = new System.Windows.Forms.MenuItem();
			this.mmiFitWindow = new System.Windows.Forms.MenuItem();
			this.mmiBorderSwitch = new System.Windows.Forms.MenuItem();
			this.mmiRot90 = new System.Windows.Forms.MenuItem();
			this.mmiRot_90 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.mmiShowLayers = new System.Windows.Forms.MenuItem();
			this.mmiOptions = new System.Windows.Forms.MenuItem();
			this.mmiShowToolbar = new System.Windows.Forms.MenuItem();
			this.mmiShowLayouts = new System.Windows.Forms.MenuItem();
			this.mmiShowOptions = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.mmiLoadConfig = new System.Windows.Forms.MenuItem();
			this.mmiSaveConfig = new System.Windows.Forms.MenuItem();
			this.mmiShowAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.axCADViewX1 = new AxCADViewLib.AxCADViewX();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 409);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.sbpnlFileName,
																						 this.sbpnlSize,
																						 this.sbpnlCoords});
			this.statusBar.ShowPanels = ((bool)(configurationAppSettings.GetValue("statusBar.ShowPanels", typeof(bool))));
			this.statusBar.Size = new System.Drawing.Size(736, 24);
			this.statusBar.TabIndex = 1;
			this.statusBar.Visible = ((bool)(configurationAppSettings.GetValue("statusBar.Visible", typeof(bool))));
			// 
			// sbpnlFileName
			// 
			this.sbpnlFileName.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this.sbpnlFileName.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlFileName.MinWidth", typeof(int))));
			this.sbpnlFileName.Text = ((string)(configurationAppSettings.GetValue("sbpnlFileName.Text", typeof(string))));
			this.sbpnlFileName.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlFileName.ToolTipText", typeof(string))));
			this.sbpnlFileName.Width = ((int)(configurationAppSettings.GetValue("sbpnlFileName.Width", typeof(int))));
			// 
			// sbpnlSize
			// 
			this.sbpnlSize.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.sbpnlSize.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlSize.MinWidth", typeof(int))));
			this.sbpnlSize.Text = ((string)(configurationAppSettings.GetValue("sbpnlSize.Text", typeof(string))));
			this.sbpnlSize.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlSize.ToolTipText", typeof(string))));
			this.sbpnlSize.Width = ((int)(configurationAppSettings.GetValue("sbpnlSize.Width", typeof(int))));
			// 
			// sbpnlCoords
			// 
			this.sbpnlCoords.MinWidth = ((int)(configurationAppSettings.GetValue("sbpnlCoords.MinWidth", typeof(int))));
			this.sbpnlCoords.Text = ((string)(configurationAppSettings.GetValue("sbpnlCoords.Text", typeof(string))));
			this.sbpnlCoords.ToolTipText = ((string)(configurationAppSettings.GetValue("sbpnlCoords.ToolTipText", typeof(string))));
			this.sbpnlCoords.Width = ((int)(configurationAppSettings.GetValue("sbpnlCoords.Width", typeof(int))));
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mmiFile,
																					 this.mmiView,
																					 this.mmiOptions,
																					 this.mmiShowAbout});
			// 
			// mmiFile
			// 
			this.mmiFile.Index = 0;
			this.mmiFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiOpen,
																					this.mmiSaveAs,
																					this.menuItem3,
																					this.mmiPrintPreview,
																					this.mmiPrint,
																					this.menuItem4,
																					this.mmiClose,
																					this.menuItem6,
																					this.mmiExit});
			this.mmiFile.Text = "&File";
			// 
			// mmiOpen
			// 
			this.mmiOpen.Index = 0;
			this.mmiOpen.Text = "&Open picture...";
			this.mmiOpen.Click += new System.EventHandler(this.mmiOpen_Click);
			// 
			// mmiSaveAs
			// 
			this.mmiSaveAs.Index = 1;
			this.mmiSaveAs.Text = "&Save As...";
			this.mmiSaveAs.Click += new System.EventHandler(this.mmiSaveAs_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// mmiPrintPreview
			// 
			this.mmiPrintPreview.Index = 3;
			this.mmiPrintPreview.Text = "Print preview...";
			this.mmiPrintPreview.Click += new System.EventHandler(this.mmiPrintPreview_Click);
			// 
			// mmiPrint
			// 
			this.mmiPrint.Index = 4;
			this.mmiPrint.Text = "Print";
			this.mmiPrint.Click += new System.EventHandler(this.mmiPrint_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 5;
			this.menuItem4.Text = "-";
			// 
			// mmiClose
			// 
			this.mmiClose.Index = 6;
			this.mmiClose.Text = "Close";
			this.mmiClose.Click += new System.EventHandler(this.mmiClose_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 7;
			this.menuItem6.Text = "-";
			// 
			// mmiExit
			// 
			this.mmiExit.Index = 8;
			this.mmiExit.Text = "Exit";
			this.mmiExit.Click += new System.EventHandler(this.mmiExit_Click);
			// 
			// mmiView
			// 
			this.mmiView.Index = 1;
			this.mmiView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mmiZoomIn,
																					this.mmiZoomOut,
																					this.mmiPrevScale,
																					this.mmiFitWindow,
																					this.mmiBorderSwitch,
																					this.mmiRot90,
																					this.mmiRot_90,
																					this.menuItem11,
																					this.mmiShowLayers});
			this.mmiView.Text = "&View";
			// 
			// mmiZoomIn
			// 
			this.mmiZoomIn.Index = 0;
			this.mmiZoomIn.Text = "Zoom In (+)";
			this.mmiZoomIn.Click += new System.EventHandler(this.mmiZoomIn_Click);
			// 
			// mmiZoomOut
			// 
			this.mmiZoomOut.Index = 1;
			this.mmiZoomOut.Text = "Zoom Out (-)";
			this.mmiZoomOut.Click += new System.EventHandler(this.mmiZoomOut_Click);
			// 
			// mmiPrevScale
			// 
			this.mmiPrevScale.Index = 2;
			this.mmiPrevScale.Text = "Previous scale";
			this.mmiPrevScale.Click += new System.EventHandler(this.mmiPrevScale_Click);
			// 
			// mmiFitWindow
			// 
			this.mmiFitWindow.Index = 3;
			this.mmiFitWindow.Text = "Fit picture to window";
			this.mmiFitWindow.Click += new System.EventHandler(this.mmiFitWindow_Click);
			// 
			// mmiBorderSwitch
			// 
			this.mmiBorderSwitch.Index = 4;
			this.mmiBorderSwitch.Text = "Border On/Off";
			this.mmiBorderSwitch.Click += new System.EventHandler(this.mmiBorderSwitch_Click);
			// 
			// mmiRot90
			// 
			this.mmiRot90.Index = 5;
			this.mmiRot90.Text = "Rotate +90 deg";
			this.mmiRot90.Click += new System.EventHandler(this.mmiRot90_Click);
			// 
			// mmiRot_90
			// 
			this.mmiRot_90.Index = 6;
			this.mmiRot_90.Text = "Rotate -90 deg";
			this.mmiRot_90.Click += new System.EventHandler(this.mmiRot_90_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 7;
			this.menuItem11.Text = "-";
			// 
			// mmiShowLayers
			// 
			this.mmiShowLayers.Index = 8;
			this.mmiShowLayers.Text = "Show layers";
			this.mmiShowLayers.Click += new System.EventHandler(this.mmiShowLayers_Click);
			// 
			// mmiOptions
			// 
			this.mmiOptions.Index = 2;
			this.mmiOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mmiShowToolbar,
																					   this.mmiShowLayouts,
																					   this.mmiShowOptions,
																					   this.menuItem17,
																					   this.mmiLoadConfig,
																					   this.mmiSaveConfig});
			this.mmiOptions.Text = "&Options";
			// 
			// mmiShowToolbar
			// 
			this.mmiShowToolbar.Index = 0;
			this.mmiShowToolbar.Text = "Show toolbar";
			this.mmiShowToolbar.Click += new System.EventHandler(this.mmiShowToolbar_Click);
			// 
			// mmiShowLayouts
			// 
			this.mmiShowLayouts.Index = 1;
			this.mmiShowLayouts.Text = "Show layouts toolbar";
			this.mmiShowLayouts.Click += new System.EventHandler(this.mmiShowLayouts_Click);
			// 
			// mmiShowOptions
			// 
			this.mmiShowOptions.Index = 2;
			this.mmiShowOptions.Text = "Show options dialog";
			this.mmiShowOptions.Click += new System.EventHandler(this.mmiShowOptions_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 3;
			this.menuItem17.Text = "-";
			// 
			// mmiLoadConfig
			// 
			this.mmiLoadConfig.Index = 4;
			this.mmiLoadConfig.Text = "Load configuration";
			this.mmiLoadConfig.Click += new System.EventHandler(this.mmiLoadConfig_Click);
			// 
			// mmiSaveConfig
			// 
			this.mmiSaveConfig.Index = 5;
			this.mmiSaveConfig.Text = "Save configuration";
			this.mmiSaveConfig.Click += new System.EventHandler(this.mmiSaveConfig_Click);
			// 
			// mmiShowAbout
			// 
			this.mmiShowAbout.Index = 3;
			this.mmiShowAbout.Text = "&?";
			this.mmiShowAbout.Click += new System.EventHandler(this.mmiShowAbout_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "AutoCAD DXF (*.dxf)|*.dxf";
			// 
			// axCADViewX1
			// 
			this.axCADViewX1.Location = new System.Drawing.Point(16, 24);
			this.axCADViewX1.Name = "axCADViewX1";
			this.axCADViewX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCADViewX1.OcxState")));
			this.axCADViewX1.Size = new System.Drawing.Size(344, 272);
			this.axCADViewX1.TabIndex = 2;
			this.axCADViewX1.OnBeforeLoad += new System.EventHandler(this.axCADViewX1_OnBeforeLoad);
			this.axCADViewX1.OnMouseMove += new AxCADViewLib.ICADViewXEvents_OnMouseMoveEventHandler(this.axCADViewX1_OnMouseMove);
			this.axCADViewX1.OnAfterLoad += new System.EventHandler(this.axCADViewX1_OnAfterLoad);
			this.axCADViewX1.OnProgress += new AxCADViewLib.ICADViewXEvents_OnProgressEventHandler(this.axCADViewX1_OnProgress);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(736, 433);
			this.Controls.Add(this.axCADViewX1);
			this.Controls.Add(this.statusBar);
			this.KeyPreview = ((bool)(configurationAppSettings.GetValue("Form1.KeyPreview", typeof(bool))));
			this.MaximizeBox = ((bool)(configurationAppSettings.GetValue("Form1.MaximizeBox", typeof(bool))));
			this.Menu = this.mainMenu;
			this.MinimizeBox = ((bool)(configurationAppSettings.GetValue("Form1.MinimizeBox", typeof(bool))));
			this.Name = "frmMain";
			this.ShowInTaskbar = ((bool)(configurationAppSettings.GetValue("Form1.ShowInTaskbar", typeof(bool))));
			this.Text = "CADViewX Control Demo for J#";
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.Load += new System.EventHandler(this.frmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.sbpnlFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpnlCoords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axCADViewX1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(System.String[] args)
		{
			// The STAThread attribute on Main puts this message loop on a single-threaded
			// apartment, which hosting the ActiveX viewer requires.
			System.Windows.Forms.Application.Run(new frmMain());
		} //Main

		private void axCADViewX1_OnMouseMove(object sender, AxCADViewLib.ICADViewXEvents_OnMouseMoveEvent e)
		{
			// Coordinates are shown only for vector drawings; otherwise the panel keeps its last
			// text.
			if (axCADViewX1.IsVectGraphic())
			{
				// The mouse position is cast to int, dropping any fractional part before the
				// conversion to drawing coordinates.
				CADViewLib.tagFPoint p = axCADViewX1.CADCoords((int)e.x, (int)e.y);
	 
				// The Z value is always shown as the fixed text 0.000; only X and Y come from the
				// drawing.
				sbpnlCoords.Text = Convert.ToString(p.X)+";  "+Convert.ToString(p.Y)+"; 0.000" ;
			}
		}

		/// <summary>
		/// Blanks all status panels before a file starts loading.
		/// </summary>
		private void axCADViewX1_OnBeforeLoad(object sender, System.EventArgs e)
		{
			sbpnlFileName.Text =  "";
			sbpnlSize.Text = "";
			sbpnlCoords.Text = "";		
		}

		private void axCADViewX1_OnAfterLoad(object sender, System.EventArgs e)
		{			
			// Once loading finishes, the file name replaces the progress text and the image size
			// is shown as width x height.
			sbpnlFileName.Text = axCADViewX1.FileName;

			sbpnlSize.Text = Convert.ToString(axCADViewX1.ImageWidth)+" x "+Convert.ToString(axCADViewX1.ImageHeight);
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Forces panels on at load, whatever statusBar.ShowPanels said in the application
			// settings, because the resize logic and all status text depend on panels.
			statusBar.ShowPanels = true;
			// Runs the resize layout once at startup so the viewer and panels are fitted before
			// the user ever resizes the window.
			frmMain_Resize(sender,e);	
		}

		/// <summary>
		/// Runs on every resize and once from frmMain_Load; it pins the viewer to the top-left,
		/// sizes it against the status bar, then gives the coordinates panel the leftover width.
		/// </summary>
		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			
			axCADViewX1.Left = 0;
			axCADViewX1.Top = 0;
			axCADViewX1.Width = this.Width-5;
			// The status bar width is taken from the form's outer Width rather than ClientSize,
			// and the panel arithmetic below uses that value.
			statusBar.Width = this.Width;
			// The viewer fills the client area from its top down to the status bar, so the status
			// bar must already be docked and sized when this runs.
			axCADViewX1.Height = statusBar.Top - this.ClientRectangle.Top;

			int panelsWidth, barWidth;
			panelsWidth = sbpnlFileName.Width + sbpnlSize.Width;
			barWidth = statusBar.Width;

			// The coordinates panel takes whatever width the file-name and size panels leave, but
			// never less than its MinWidth. For example, a 736-wide bar with panels of 200 and 150
			// gives it 386; if only 40 were left and MinWidth were 60, it would get 60.
			if ( (barWidth-panelsWidth) > sbpnlCoords.MinWidth )			
			{
				sbpnlCoords.Width = barWidth - panelsWidth;
			}
			else
			{
				sbpnlCoords.Width = sbpnlCoords.MinWidth;
			}
			
			
		}

		/// <summary>
		/// Application.Exit closes the forms and ends the message loop started in Main.
		/// </summary>
		private void mmiExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void axCADViewX1_OnProgress(object sender, AxCADViewLib.ICADViewXEvents_OnProgressEvent e)
		{
			// An empty or null message falls back to a generic loading text. Progress is written
			// into the file-name panel, and OnAfterLoad then replaces it with the file name.
			if (String.IsNullOrEmpty(e.msg))
			{
				sbpnlFileName.Text = "Load file... " +Convert.ToString(e.percentDone)+"% done";
			}
			else
			{
				sbpnlFileName.Text = e.msg+" "+Convert.ToString(e.percentDone)+"% done";
			}
			
		}

		/// <summary>
		/// Only DXF files appear in the dialog because of its filter, and cancelling leaves the
		/// current drawing open.
		/// </summary>
		private void mmiOpen_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The control does the loading, and the status panels are filled by the load event
				// handlers hooked up in InitializeComponent.
				axCADViewX1.LoadFile(openFileDialog.FileName);
			}
		}

		/// <summary>
		/// Save As is not handled in this form: it triggers the control's own tool-button action,
		/// as do most View commands below.
		/// </summary>
		private void mmiSaveAs_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbSaveAs);
		}

		private void mmiClose_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.CloseFile();
			// Clears the three status panels the same way the start of a new load does, so no
			// stale file name or size remains after closing.
			axCADViewX1_OnBeforeLoad(sender, e);
		}
      
		/// <summary>
		/// Zoom in, zoom out, fit, border, rotate, layers and settings each map to one TxToolButton
		/// value; changing a value changes which control action runs.
		/// </summary>
		private void mmiZoomIn_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbZoomIn);
		}

		private void mmiZoomOut_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbZoomOut);	
		}

		/// <summary>
		/// Previous scale is a direct method call on the control, not a tool-button action.
		/// </summary>
		private void mmiPrevScale_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.PrevScale();
		}

		private void mmiFitWindow_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbFitWin);	
		}

		private void mmiBorderSwitch_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbBorderSwitch);	
		}

		private void mmiRot90_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbRot90);	
		}

		private void mmiRot_90_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbRot_90);	
		}
		
		private void mmiShowLayers_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbShowLayers);	
		}	
		
		/// <summary>
		/// The menu item shows no check mark; each click only flips the control's current toolbar
		/// visibility.
		/// </summary>
		private void mmiShowToolbar_Click(object sender, System.EventArgs e)
		{	
			axCADViewX1.ToolBarVisible = !axCADViewX1.ToolBarVisible;	
		}	
		
		/// <summary>
		/// Flips the layouts bar the same way the toolbar item flips the toolbar.
		/// </summary>
		private void mmiShowLayouts_Click(object sender, System.EventArgs e)
		{	
			axCADViewX1.LayoutsBarVisible = !axCADViewX1.LayoutsBarVisible;	
		}

		private void mmiShowOptions_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbSettings);	
		}	

		private void mmiLoadConfig_Click(object sender, System.EventArgs e)
		{
			// The relative file name resolves against the process's current working directory, so
			// it must match the one used by SaveToIni.
			axCADViewX1.LoadFromIni("Demo.ini");	
		}

		private void mmiSaveConfig_Click(object sender, System.EventArgs e)
		{
			// Writes to the same relative file name that mmiLoadConfig_Click reads, so a later
			// load restores these settings only if the working directory has not changed.
			axCADViewX1.SaveToIni("Demo.ini");	
		}

		/// <summary>
		/// The About box comes from the control itself.
		/// </summary>
		private void mmiShowAbout_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.ShowAbout();	
		}
		
		/// <summary>
		/// Print preview and Print both go through the control's tool-button actions, so page setup
		/// and output are handled inside the control.
		/// </summary>
		private void mmiPrintPreview_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbPrintPreview);
		}

		private void mmiPrint_Click(object sender, System.EventArgs e)
		{
			axCADViewX1.DoToolButtonClick(CADViewLib.TxToolButton.tbPrint);
		}	
	}//frmMain
}
