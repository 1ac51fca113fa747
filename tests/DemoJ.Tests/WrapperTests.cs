/*
 * Checks a wrapper around an ActiveX viewer: its members throw until the control is hosted, except
 * Enabled, its events reach subscribers with their arguments, colours and font round-trip, and
 * disposing the host form stops events reaching handlers. Each test hosts a fresh viewer through
 * Host and drives it with the Ui helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

namespace DemoJ.Tests
{
	public class WrapperTests
	{
		/// <summary>
		/// Adding the viewer to a shown form and pumping messages creates its handle, which
		/// attaches the underlying control so its members stop throwing.
		/// </summary>
		static Form Host(AxCADViewX viewer)
		{
			Form form = new Form();
			form.Controls.Add(viewer);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void BeforeTheViewerIsAttachedMembersThrowButEnabledFallsBack()
		{
			using (AxCADViewX viewer = new AxCADViewX())
			{
				Assert.Throws<AxCADViewLib.AxHost.InvalidActiveXStateException>(() => viewer.FileName);
				Assert.Throws<AxCADViewLib.AxHost.InvalidActiveXStateException>(() => viewer.FileName = "a.dxf");
				Assert.Throws<AxCADViewLib.AxHost.InvalidActiveXStateException>(() => viewer.LoadFile("a.dxf"));
				viewer.Enabled = false;
				Assert.False(viewer.Enabled);
			}
		}

		[Fact]
		public void ViewerEventsReachTheSubscribersWithTheirArguments()
		{
			AxCADViewX viewer = new AxCADViewX();
			using (Host(viewer))
			{
				List<string> seen = new List<string>();
				viewer.OnAfterLoad += (s, e) => seen.Add("loaded by " + (s == viewer));
				viewer.OnProgress += (s, e) => seen.Add(e.percentDone + "%" + e.msg);
				viewer.OnMouseMove += (s, e) => seen.Add(e.x + "," + e.y);
				viewer.LoadFile(Ui.WriteDxf());
				Ui.MouseMove(viewer, 12, 34);
				Ui.Raise(viewer.GetOcx(), "OnClick", EventArgs.Empty);
				// The 100% progress entry is third from last because the after-load and mouse-move
				// entries follow it; the raised click adds nothing since no click handler is
				// subscribed.
				Assert.Equal("100%", seen[seen.Count - 3]);
				Assert.Equal(new[] { "loaded by True", "12,34" }, seen.GetRange(seen.Count - 2, 2));
			}
		}

		[Fact]
		public void ColoursAndFontComeBackAsSet()
		{
			AxCADViewX viewer = new AxCADViewX();
			using (Host(viewer))
			{
				viewer.Color = Color.FromArgb(10, 20, 30);
				viewer.DefaultColor = Color.FromArgb(200, 100, 0);
				Font font = new Font(FontFamily.GenericSerif, 14, FontStyle.Bold | FontStyle.Italic);
				viewer.CtlFont = font;
				// ToArgb is compared because Color equality also weighs how the colour was named.
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), viewer.Color.ToArgb());
				Assert.Equal(Color.FromArgb(200, 100, 0).ToArgb(), viewer.DefaultColor.ToArgb());
				Assert.Equal(new object[] { font.Name, 14f, font.Style }, new object[] { viewer.CtlFont.Name, viewer.CtlFont.Size, viewer.CtlFont.Style });
			}
		}

		[Fact]
		public void DisposingTheFormDetachesTheSink()
		{
			AxCADViewX viewer = new AxCADViewX();
			CADViewX ocx;
			int loads = 0;
			using (Host(viewer))
			{
				ocx = (CADViewX)viewer.GetOcx();
				viewer.OnAfterLoad += (s, e) => loads++;
			}
			// The load goes straight to the underlying control after the form is disposed, so a
			// count of zero shows the handler was detached.
			ocx.LoadFile(Ui.WriteDxf());
			Assert.Equal(0, loads);
		}
	}
}
