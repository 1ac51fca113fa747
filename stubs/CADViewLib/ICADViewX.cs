// Stand-in for the viewer's ActiveX interop library (namespace CADViewLib): the interfaces,
// enumerations and structures that AxCADViewX and frmMain use, with only the members they use.
namespace CADViewLib
{
	public interface ICADViewX
	{
		bool Visible { get; set; }
		bool AutoScroll { get; set; }
		bool AutoSize { get; set; }
		TxActiveFormBorderStyle AxBorderStyle { get; set; }
		string Caption { get; set; }
		uint Color { get; set; }
		bool KeyPreview { get; set; }
		int PixelsPerInch { get; set; }
		TxPrintScale PrintScale { get; set; }
		bool Scaled { get; set; }
		bool Active { get; }
		bool DropTarget { get; set; }
		bool ScreenSnap { get; set; }
		int SnapBuffer { get; set; }
		bool DoubleBuffered { get; set; }
		bool AlignDisabled { get; }
		int VisibleDockClientCount { get; }
		bool Enabled { get; set; }
		bool ToolBarVisible { get; set; }
		int LayoutIndex { get; set; }
		bool LayoutsBarVisible { get; set; }
		bool SelfPopupMenu { get; set; }
		bool IsWithoutBorder { get; set; }
		int ImageWidth { get; }
		int ImageHeight { get; }
		double mmWidth { get; }
		double mmHeight { get; }
		bool Millimetres { get; set; }
		stdole.StdFont Font { get; }
		void let_Font(stdole.StdFont font);
		bool UseSHXFonts { get; set; }
		bool SearchSHXPaths { get; set; }
		string DefaultSHXPath { get; set; }
		string DefaultSHXFont { get; set; }
		string SHXSearchPaths { get; set; }
		int BackGroundColor { get; set; }
		tagFRectLong ProgressRect { get; }
		string FileName { get; set; }
		TxDXFDrawMode DrawMode { get; set; }
		uint DefaultColor { get; set; }
		int LayoutsCount { get; }
		int PrinterIndex { get; set; }
		int PrintersCount { get; }
		int PaperOrientation { get; set; }
		int BorderWidth { get; set; }
		stdole.StdPicture Picture { get; set; }
		string OpenFilter { get; }
		bool Rotatable { get; }
		bool VisibleOrbit3D { get; set; }
		string SaveFilter { get; }
		DXFImage Image { get; }
		void PrintImage();
		void set_Printer(int index, string value);
		string get_Printer(int index);
		DXFImage DXFImage();
		void RefreshAfterRotate();
		void SetBounds(int aLeft, int aTop, int aWidth, int aHeight);
		void RefreshAfterPictureAssign();
		void Cancel();
		TxPoint Center();
		bool HasPrevScale();
		bool Empty();
		TxRectLong PictureRect();
		void PictureRepaint();
		void LoadFromIni(string iniFileName);
		void SaveToIni(string iniFileName);
		bool IsVectGraphic();
		tagFPoint CADCoords(int x, int y);
		void ExportToMetafile(string fileName, int aWidth, int aHeight);
		void ShowLayersDialog();
		void Popup(int x, int y);
		void Print();
		void PrevScale();
		void SaveToFileEx(string fileName, bool confirm, bool showSizeDialog);
		void SaveToFile(string fileName);
		void CloseFile();
		void LoadFile(string fileName);
		int ScaleImage(bool abs, double coef, int x, int y);
		void CheckUpdates();
		void ShowAbout();
		void DoToolButtonClick(TxToolButton toolButton);
	}

	public interface ICADViewXEvents
	{
		void OnAfterLoad();
		void OnBeforeLoad();
		void OnMouseMove(double x, double y);
		void OnMouseUp(int button, double x, double y);
		void OnMouseDown(int button, double x, double y);
		void OnProgress(int percentDone, string msg);
		void OnToolButtonClick(TxToolButton toolButton);
		void OnMouseWheelUp(double x, double y);
		void OnMouseWheelDown(double x, double y);
		void OnPaint();
		void OnKeyPress(short key);
		void OnDeactivate();
		void OnDestroy();
		void OnDblClick();
		void OnCreate();
		void OnClick();
		void OnActivate();
	}

	/// <summary>The loaded drawing.</summary>
	public interface DXFImage
	{
	}

	public enum TxToolButton
	{
		tbZoomIn, tbZoomOut, tbFitWin, tbRot90, tbRot_90, tbBorderSwitch,
		tbShowLayers, tbSettings, tbSaveAs, tbPrint, tbPrintPreview
	}

	public enum TxActiveFormBorderStyle
	{
	}

	public enum TxPrintScale
	{
	}

	public enum TxDXFDrawMode
	{
	}

	public struct tagFPoint
	{
		public double X, Y;
	}

	public struct TxPoint
	{
		public int X, Y;
	}

	public struct TxRectLong
	{
		public int Left, Top, Right, Bottom;
	}

	public struct tagFRectLong
	{
		public double Left, Top, Right, Bottom;
	}
}
