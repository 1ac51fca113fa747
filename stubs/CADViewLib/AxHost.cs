// Stand-in for the ActiveX container side of System.Windows.Forms.AxHost, which makes no window
// off Windows. Declared in the wrapper's namespace, so AxCADViewX binds to it unchanged. When its
// window is made it creates the control of this assembly whose Guid is the class id, and hosts it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CADViewLib;

namespace AxCADViewLib
{
	public abstract class AxHost : Control, ISupportInitialize
	{
		private readonly Guid clsid;
		private Control ocx;

		protected AxHost(string clsid)
		{
			this.clsid = new Guid(clsid);
		}

		[AttributeUsage(AttributeTargets.Class)]
		public sealed class ClsidAttribute : Attribute
		{
			public ClsidAttribute(string clsid)
			{
				Value = clsid;
			}

			public string Value { get; }
		}

		public enum ActiveXInvokeKind
		{
			MethodInvoke, PropertyGet, PropertySet
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base(kind + " of " + name + " before the ActiveX control is created")
			{
			}
		}

		/// <summary>Joins a sink to the viewer's events until Disconnect.</summary>
		public class ConnectionPointCookie
		{
			private readonly CADViewX source;
			private readonly ICADViewXEvents sink;

			/// <summary>
			/// The eventInterface argument is ignored in this stub, and the sink is simply added to
			/// the viewer's sinks list. The real connection point cookie uses that interface to
			/// find the COM connection point.
			/// </summary>
			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				this.source = (CADViewX)source;
				this.sink = (ICADViewXEvents)sink;
				this.source.sinks.Add(this.sink);
			}

			public void Disconnect()
			{
				source.sinks.Remove(sink);
			}
		}

		/// <summary>
		/// OcxState is only stored here, while the real AxHost loads a state it is given into the
		/// control.
		/// </summary>
		public System.Windows.Forms.AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public new virtual bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		public object GetOcx()
		{
			return ocx;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected bool PropsValid()
		{
			return ocx != null;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			bool first = ocx == null;
			if (first)
			{
				Type type = Array.Find(typeof(AxHost).Assembly.GetTypes(), t => t.GUID == clsid);
				ocx = (Control)Activator.CreateInstance(type);
				ocx.Dock = DockStyle.Fill;
				AttachInterfaces();
			}
			CreateSink();
			if (first) Controls.Add(ocx);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			DetachSink();
			base.OnHandleDestroyed(e);
		}

		protected static Color GetColorFromOleColor(uint color)
		{
			return ColorTranslator.FromOle((int)color);
		}

		protected static uint GetOleColorFromColor(Color color)
		{
			return (uint)ColorTranslator.ToOle(color);
		}

		protected static Font GetFontFromIFont(object font)
		{
			stdole.Font f = (stdole.Font)font;
			if (f == null) return null;
			FontStyle style = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0)
				| (f.Underline ? FontStyle.Underline : 0) | (f.Strikethrough ? FontStyle.Strikeout : 0);
			return new Font(f.Name, (float)f.Size, style);
		}

		protected static object GetIFontFromFont(Font font)
		{
			if (font == null) return null;
			return new OleFont { Name = font.Name, Size = (decimal)font.SizeInPoints, Bold = font.Bold,
				Italic = font.Italic, Underline = font.Underline, Strikethrough = font.Strikeout,
				Weight = (short)(font.Bold ? 700 : 400), Charset = font.GdiCharSet };
		}

		protected static Image GetPictureFromIPicture(object picture)
		{
			return ((OlePicture)picture)?.Image;
		}

		protected static object GetIPictureFromPicture(Image image)
		{
			return image == null ? null : new OlePicture { Image = image };
		}

		private class OleFont : stdole.StdFont
		{
			public string Name { get; set; }
			public decimal Size { get; set; }
			public bool Bold { get; set; }
			public bool Italic { get; set; }
			public bool Underline { get; set; }
			public bool Strikethrough { get; set; }
			public short Weight { get; set; }
			public short Charset { get; set; }
			public event stdole.FontEvents_FontChangedEventHandler FontChanged { add { } remove { } }
		}

		private class OlePicture : stdole.StdPicture
		{
			public Image Image;
			public int Handle => 0;
			public int hPal { get; set; }
			public short Type => 1;
			// OLE pictures measure in HIMETRIC, hundredths of a millimetre.
			public int Width => (int)(Image.Width * 2540 / Image.HorizontalResolution);
			public int Height => (int)(Image.Height * 2540 / Image.VerticalResolution);

			public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
			{
				using (Graphics g = Graphics.FromHdc((IntPtr)hdc)) g.DrawImage(Image, x, y, cx, cy);
			}
		}
	}
}
