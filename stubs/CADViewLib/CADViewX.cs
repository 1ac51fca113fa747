// Stand-in for the CAD viewer ActiveX control (class id f5f6c0a5-0d6f-41f6-932c-bb1d4f3566d5). A plain
// WinForms control: it reads a DXF's group codes for its extents (the points of its ENTITIES section)
// and layers, keeps a view (scale, centre, rotation), raises the viewer's events to its sinks and shows
// message boxes for its dialogs. It renders none of the entities: it outlines the drawing's extents
// (PictureRect) with a thin line, so that each view command shows on screen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CADViewLib
{
	[Guid("f5f6c0a5-0d6f-41f6-932c-bb1d4f3566d5")]
	public class CADViewX : Control, ICADViewX
	{
		private static readonly string[] iniKeys = { "ToolBarVisible", "LayoutsBarVisible", "SelfPopupMenu",
			"IsWithoutBorder", "Millimetres", "UseSHXFonts", "SearchSHXPaths", "DefaultSHXPath", "DefaultSHXFont",
			"SHXSearchPaths", "BackGroundColor", "BorderWidth" };
		internal readonly List<ICADViewXEvents> sinks = new List<ICADViewXEvents>();
		private readonly List<string> printers = new List<string>();
		private readonly Stack<double[]> views = new Stack<double[]>();
		private Drawing drawing;
		private double scale = 1, centreX, centreY;
		private int rotation;
		private bool cancelled;
		private stdole.StdFont font;

		public CADViewX()
		{
			BackColor = SystemColors.Window;
			ResizeRedraw = true;
		}

		private class Drawing : DXFImage
		{
			public double Left, Bottom, Right, Top;
			public double MidX => (Left + Right) / 2;
			public double MidY => (Bottom + Top) / 2;
			public readonly List<string> Layers = new List<string>();
		}

		public bool AutoScroll { get; set; }
		public TxActiveFormBorderStyle AxBorderStyle { get; set; }
		public string Caption { get; set; }
		public uint Color { get; set; }
		public bool KeyPreview { get; set; }
		public int PixelsPerInch { get; set; } = 96;
		public TxPrintScale PrintScale { get; set; }
		public bool Scaled { get; set; }
		public bool Active { get; }
		public bool DropTarget { get; set; }
		public bool ScreenSnap { get; set; }
		public int SnapBuffer { get; set; }
		bool ICADViewX.DoubleBuffered { get { return DoubleBuffered; } set { DoubleBuffered = value; } }
		public bool AlignDisabled { get; }
		public int VisibleDockClientCount { get; }
		public bool ToolBarVisible { get; set; } = true;
		public int LayoutIndex { get; set; }
		public bool LayoutsBarVisible { get; set; } = true;
		public bool SelfPopupMenu { get; set; }
		public bool IsWithoutBorder { get; set; }
		public int ImageWidth => (int)Math.Round(mmWidth);
		public int ImageHeight => (int)Math.Round(mmHeight);
		public double mmWidth => drawing == null ? 0 : drawing.Right - drawing.Left;
		public double mmHeight => drawing == null ? 0 : drawing.Top - drawing.Bottom;
		public bool Millimetres { get; set; }
		stdole.StdFont ICADViewX.Font => font;
		public bool UseSHXFonts { get; set; }
		public bool SearchSHXPaths { get; set; }
		public string DefaultSHXPath { get; set; }
		public string DefaultSHXFont { get; set; }
		public string SHXSearchPaths { get; set; }
		public int BackGroundColor { get; set; }
		public tagFRectLong ProgressRect { get; }
		public string FileName { get; set; } = "";
		public TxDXFDrawMode DrawMode { get; set; }
		public uint DefaultColor { get; set; }
		public int LayoutsCount => drawing == null ? 0 : 1;
		public int PrinterIndex { get; set; }
		public int PrintersCount => printers.Count;
		public int PaperOrientation { get; set; }
		public int BorderWidth { get; set; }
		public stdole.StdPicture Picture { get; set; }
		public string OpenFilter => "DXF (*.dxf)|*.dxf";
		public bool Rotatable => drawing != null;
		public bool VisibleOrbit3D { get; set; }
		public string SaveFilter => OpenFilter;
		public DXFImage Image => drawing;

		public DXFImage DXFImage() => drawing;
		public bool IsVectGraphic() => drawing != null;
		public bool Empty() => drawing == null;
		public bool HasPrevScale() => views.Count > 0;
		public void Cancel() => cancelled = true;
		public void let_Font(stdole.StdFont font) => this.font = font;
		public string get_Printer(int index) => printers[index];
		public void RefreshAfterRotate() => Invalidate();
		public void RefreshAfterPictureAssign() => Invalidate();
		public void PictureRepaint() => Invalidate();

		public void set_Printer(int index, string value)
		{
			if (index == printers.Count) printers.Add(value);
			else printers[index] = value;
		}

		public void LoadFile(string fileName)
		{
			Fire(s => s.OnBeforeLoad());
			string[] lines = File.ReadAllLines(fileName);
			Drawing d = new Drawing();
			List<double> xs = new List<double>(), ys = new List<double>();
			string section = null;
			int shown = -1;
			cancelled = false;
			try
			{
				for (int i = 0; i + 1 < lines.Length && !cancelled; i += 2)
				{
					int code = int.Parse(lines[i], CultureInfo.InvariantCulture);
					string value = lines[i + 1].Trim();
					if (code == 0 && value == "ENDSEC") section = null;
					else if (code == 2 && section == null) section = value;
					// X of a point is group code 10-18 and its Y 20-28.
					else if (code >= 10 && code < 29 && code % 10 < 9 && section == "ENTITIES")
						(code < 20 ? xs : ys).Add(double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture));
					else if (code == 8 && !d.Layers.Contains(value)) d.Layers.Add(value);
					int percent = (i + 2) * 100 / lines.Length;
					if (percent != shown) Fire(s => s.OnProgress(percent, ""));
					shown = percent;
				}
			}
			catch (Exception e) when (e is FormatException || e is OverflowException)
			{
				Say("Cannot read " + fileName + ": it is not a DXF file.");
				return;
			}
			if (cancelled) return;
			d.Left = xs.DefaultIfEmpty().Min();
			d.Right = xs.DefaultIfEmpty().Max();
			d.Bottom = ys.DefaultIfEmpty().Min();
			d.Top = ys.DefaultIfEmpty().Max();
			drawing = d;
			FileName = fileName;
			Fit();
			views.Clear();
			Fire(s => s.OnAfterLoad());
		}

		public void CloseFile()
		{
			drawing = null;
			FileName = "";
			views.Clear();
			Invalidate();
		}

		// Rotation is a multiple of 90 degrees, so its cosine and sine are whole numbers.
		private int Cos => (int)Math.Round(Math.Cos(rotation * Math.PI / 180));
		private int Sin => (int)Math.Round(Math.Sin(rotation * Math.PI / 180));

		/// <summary>The drawing offset from the view centre of client point (x, y) at scale s.</summary>
		private tagFPoint Offset(int x, int y, double s)
		{
			double rx = x - ClientSize.Width / 2.0, ry = ClientSize.Height / 2.0 - y;
			return new tagFPoint { X = (rx * Cos + ry * Sin) / s, Y = (ry * Cos - rx * Sin) / s };
		}

		private Point ToClient(double x, double y)
		{
			double dx = (x - centreX) * scale, dy = (y - centreY) * scale;
			return new Point((int)Math.Round(ClientSize.Width / 2.0 + dx * Cos - dy * Sin),
				(int)Math.Round(ClientSize.Height / 2.0 - dx * Sin - dy * Cos));
		}

		public tagFPoint CADCoords(int x, int y)
		{
			tagFPoint o = Offset(x, y, scale);
			return new tagFPoint { X = centreX + o.X, Y = centreY + o.Y };
		}

		private void SetView(double s, double x, double y, int r)
		{
			views.Push(new[] { scale, centreX, centreY, rotation });
			ShowView(new[] { s, x, y, r });
		}

		private void ShowView(double[] view)
		{
			scale = view[0];
			centreX = view[1];
			centreY = view[2];
			rotation = (int)view[3];
			Invalidate();
		}

		public void PrevScale()
		{
			if (views.Count > 0) ShowView(views.Pop());
		}

		/// <summary>The loaded drawing, or an empty one at the origin.</summary>
		private Drawing Extents => drawing ?? new Drawing();

		private double FitScale()
		{
			bool turned = rotation % 180 != 0;
			double s = Math.Min(ClientSize.Width / (turned ? mmHeight : mmWidth), ClientSize.Height / (turned ? mmWidth : mmHeight));
			return s > 0 && !double.IsInfinity(s) ? s : 1;
		}

		private void Fit()
		{
			SetView(FitScale(), Extents.MidX, Extents.MidY, rotation);
		}

		public int ScaleImage(bool abs, double coef, int x, int y)
		{
			tagFPoint p = CADCoords(x, y);
			double s = abs ? coef : scale * coef;
			tagFPoint o = Offset(x, y, s);
			SetView(s, p.X - o.X, p.Y - o.Y, rotation);
			return (int)Math.Round(s / FitScale() * 100);
		}

		public TxPoint Center()
		{
			Point p = ToClient(Extents.MidX, Extents.MidY);
			return new TxPoint { X = p.X, Y = p.Y };
		}

		public TxRectLong PictureRect()
		{
			Drawing d = Extents;
			Point a = ToClient(d.Left, d.Bottom), b = ToClient(d.Right, d.Top);
			return new TxRectLong { Left = Math.Min(a.X, b.X), Top = Math.Min(a.Y, b.Y),
				Right = Math.Max(a.X, b.X), Bottom = Math.Max(a.Y, b.Y) };
		}

		public void DoToolButtonClick(TxToolButton toolButton)
		{
			Fire(s => s.OnToolButtonClick(toolButton));
			switch (toolButton)
			{
				case TxToolButton.tbZoomIn: ScaleImage(false, 2, ClientSize.Width / 2, ClientSize.Height / 2); break;
				case TxToolButton.tbZoomOut: ScaleImage(false, 0.5, ClientSize.Width / 2, ClientSize.Height / 2); break;
				case TxToolButton.tbFitWin: Fit(); break;
				case TxToolButton.tbRot90: SetView(scale, centreX, centreY, (rotation + 90) % 360); break;
				case TxToolButton.tbRot_90: SetView(scale, centreX, centreY, (rotation + 270) % 360); break;
				case TxToolButton.tbBorderSwitch: IsWithoutBorder = !IsWithoutBorder; break;
				case TxToolButton.tbShowLayers: ShowLayersDialog(); break;
				case TxToolButton.tbSettings: Say("Settings:\n" + string.Join("\n", iniKeys.Select(k => k + " = " + Setting(k)))); break;
				case TxToolButton.tbPrint: Print(); break;
				case TxToolButton.tbPrintPreview: SayPrint("Print preview"); break;
				case TxToolButton.tbSaveAs when drawing != null:
					using (SaveFileDialog dialog = new SaveFileDialog { Filter = SaveFilter })
						if (dialog.ShowDialog() == DialogResult.OK) SaveToFile(dialog.FileName);
					break;
			}
		}

		private void Say(string text) => MessageBox.Show(text, "CADViewX");

		private void SayPrint(string asked) => Say(asked + ": " + FileName + " on "
			+ (PrinterIndex < printers.Count ? printers[PrinterIndex] : "the default printer") + ", paper orientation " + PaperOrientation);

		/// <summary>
		/// Print and PrintImage only show a message box naming the file, printer and orientation.
		/// Unlike the viewer control, this stub prints nothing.
		/// </summary>
		public void Print() => SayPrint("Print");
		public void PrintImage() => SayPrint("Print image");
		public void ShowLayersDialog() => Say("Layers: " + (drawing == null ? "" : string.Join(", ", drawing.Layers)));
		public void ShowAbout() => Say("CADViewX stand-in: it reads a DXF's extents and layers and outlines the extents.");
		public void CheckUpdates() => Say("Check for updates: no update service is here.");

		public void Popup(int x, int y)
		{
			ContextMenu menu = new ContextMenu();
			foreach (TxToolButton button in Enum.GetValues(typeof(TxToolButton)))
				menu.MenuItems.Add(button.ToString(), (sender, e) => DoToolButtonClick(button));
			menu.Show(this, new Point(x, y));
		}

		public void SaveToFile(string fileName)
		{
			if (drawing != null) File.Copy(FileName, fileName, true);
		}

		public void SaveToFileEx(string fileName, bool confirm, bool showSizeDialog)
		{
			if (confirm && File.Exists(fileName)
				&& MessageBox.Show("Replace " + fileName + "?", "CADViewX", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			SaveToFile(fileName);
		}

		public void ExportToMetafile(string fileName, int aWidth, int aHeight)
		{
			// This stub saves a bitmap of the control rather than a metafile. Bitmap.Save with no
			// format writes PNG whatever the file name says.
			using (Bitmap bitmap = new Bitmap(aWidth, aHeight))
			{
				DrawToBitmap(bitmap, new Rectangle(0, 0, aWidth, aHeight));
				bitmap.Save(fileName);
			}
		}

		private string Setting(string key) => Convert.ToString(typeof(ICADViewX).GetProperty(key).GetValue(this), CultureInfo.InvariantCulture);

		public void SaveToIni(string iniFileName)
		{
			File.WriteAllLines(iniFileName, new[] { "[CADViewX]" }.Concat(iniKeys.Select(k => k + "=" + Setting(k))));
		}

		public void LoadFromIni(string iniFileName)
		{
			if (!File.Exists(iniFileName)) return;
			foreach (string line in File.ReadAllLines(iniFileName))
			{
				int i = line.IndexOf('=');
				if (i < 0 || !iniKeys.Contains(line.Substring(0, i))) continue;
				PropertyInfo p = typeof(ICADViewX).GetProperty(line.Substring(0, i));
				p.SetValue(this, Convert.ChangeType(line.Substring(i + 1), p.PropertyType, CultureInfo.InvariantCulture));
			}
		}

		private void Fire(Action<ICADViewXEvents> raise)
		{
			foreach (ICADViewXEvents sink in sinks.ToArray()) raise(sink);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Fire(s => s.OnMouseMove(e.X, e.Y));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Fire(s => s.OnMouseDown((int)e.Button, e.X, e.Y));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Fire(s => s.OnMouseUp((int)e.Button, e.X, e.Y));
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (e.Delta > 0) Fire(s => s.OnMouseWheelUp(e.X, e.Y));
			else Fire(s => s.OnMouseWheelDown(e.X, e.Y));
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Fire(s => s.OnClick());
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			Fire(s => s.OnDblClick());
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			Fire(s => s.OnKeyPress((short)e.KeyChar));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (drawing != null)
			{
				TxRectLong r = PictureRect();
				e.Graphics.DrawRectangle(SystemPens.WindowText, r.Left, r.Top, r.Right - r.Left - 1, r.Bottom - r.Top - 1);
			}
			Fire(s => s.OnPaint());
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Fire(s => s.OnCreate());
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			Fire(s => s.OnDestroy());
			base.OnHandleDestroyed(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Fire(s => s.OnActivate());
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Fire(s => s.OnDeactivate());
		}
	}
}
