/*
 * xUnit tests that start the demo's main form and drive it through its viewer and menus. They
 * check the status bar panels and the viewer's state after each step. Menus are reached by
 * position pairs of top-level menu and item. Each test disposes its form, and the configuration
 * test also switches the working directory for its own run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxCADViewLib;
using CADViewLib;
using Xunit;

namespace DemoJ.Tests
{
	public class DemoTests
	{
		/// <summary>
		/// The coordinates panel gets the bar's width less 350; for example, an 800-wide bar gives
		/// it 450.
		/// </summary>
		[Fact]
		public void StartShowsThreePanelsAndFitsTheViewerAboveTheStatusBar()
		{
			using (frmMain form = Ui.Start())
			{
				StatusBar bar = (StatusBar)Ui.Panels(form)[0].Parent;
				AxCADViewX viewer = Ui.Viewer(form);
				Assert.Equal(3, bar.Panels.Count);
				Assert.True(bar.ShowPanels);
				Assert.Equal(0, viewer.Top);
				Assert.Equal(bar.Top, viewer.Height);
				Assert.Equal(form.Width - 5, viewer.Width);
				Assert.Equal(bar.Width - 350, bar.Panels[2].Width);
				Assert.True(viewer.Empty());
			}
		}

		/// <summary>
		/// The expected size text means the written DXF spans 100 units across and 50 up.
		/// </summary>
		[Fact]
		public void OpeningADxfShowsItsNameAndSize()
		{
			using (frmMain form = Ui.Start())
			{
				string file = Ui.WriteDxf();
				Ui.Viewer(form).LoadFile(file);
				Assert.Equal(file, Ui.Panels(form)[0].Text);
				Assert.Equal("100 x 50", Ui.Panels(form)[1].Text);
			}
		}

		[Fact]
		public void MouseMoveShowsDrawingCoordinates()
		{
			using (frmMain form = Ui.Start())
			{
				AxCADViewX viewer = Ui.Viewer(form);
				viewer.LoadFile(Ui.WriteDxf());
				TxPoint centre = viewer.Center();
				Ui.MouseMove(viewer, centre.X, centre.Y);
				tagFPoint p = viewer.CADCoords(centre.X, centre.Y);
				Assert.Equal(p.X + ";  " + p.Y + "; 0.000", Ui.Panels(form)[2].Text);
				Assert.InRange(p.X, 49, 51);
				Assert.InRange(p.Y, 24, 26);
			}
		}

		/// <summary>
		/// With nothing loaded the form leaves the coordinates panel as it was, so the preset text
		/// survives.
		/// </summary>
		[Fact]
		public void MouseMoveWithoutAVectorDrawingKeepsTheCoordinates()
		{
			using (frmMain form = Ui.Start())
			{
				Ui.Panels(form)[2].Text = "kept";
				Ui.MouseMove(Ui.Viewer(form), 10, 10);
				Assert.Equal("kept", Ui.Panels(form)[2].Text);
			}
		}

		[Fact]
		public void CloseEmptiesTheViewerAndBlanksThePanels()
		{
			using (frmMain form = Ui.Start())
			{
				AxCADViewX viewer = Ui.Viewer(form);
				viewer.LoadFile(Ui.WriteDxf());
				Ui.MouseMove(viewer, 10, 10);
				Ui.Click(form, 0, 6);
				Assert.True(viewer.Empty());
				Assert.Equal("", viewer.FileName);
				foreach (StatusBarPanel panel in Ui.Panels(form)) Assert.Equal("", panel.Text);
			}
		}

		/// <summary>
		/// An empty message falls back to "Load file..."; the percent and " done" are appended
		/// either way.
		/// </summary>
		[Theory]
		[InlineData("", "Load file... 30% done")]
		[InlineData("Reading", "Reading 30% done")]
		public void ProgressIsShownInTheFileNamePanel(string message, string shown)
		{
			using (frmMain form = Ui.Start())
			{
				new AxCADViewXEventMulticaster(Ui.Viewer(form)).OnProgress(30, message);
				Assert.Equal(shown, Ui.Panels(form)[0].Text);
			}
		}

		/// <summary>
		/// Each row pairs a menu position with the single tool button it must trigger. Modal wraps
		/// the click because some commands open a box, and Single fails if none or several clicks
		/// are raised.
		/// </summary>
		[Theory]
		[InlineData(0, 1, TxToolButton.tbSaveAs)]
		[InlineData(0, 3, TxToolButton.tbPrintPreview)]
		[InlineData(0, 4, TxToolButton.tbPrint)]
		[InlineData(1, 4, TxToolButton.tbBorderSwitch)]
		[InlineData(1, 5, TxToolButton.tbRot90)]
		[InlineData(1, 6, TxToolButton.tbRot_90)]
		[InlineData(1, 8, TxToolButton.tbShowLayers)]
		[InlineData(2, 2, TxToolButton.tbSettings)]
		public void MenuCommandsClickTheViewersToolButton(int menu, int item, TxToolButton button)
		{
			using (frmMain form = Ui.Start())
			{
				AxCADViewX viewer = Ui.Viewer(form);
				viewer.LoadFile(Ui.WriteDxf());
				List<TxToolButton> clicked = new List<TxToolButton>();
				viewer.OnToolButtonClick += (s, e) => clicked.Add(e.toolButton);
				Ui.Modal(() => Ui.Click(form, menu, item));
				Assert.Equal(button, Assert.Single(clicked));
			}
		}

		[Fact]
		public void ZoomAndScaleCommandsChangeTheView()
		{
			using (frmMain form = Ui.Start())
			{
				AxCADViewX viewer = Ui.Viewer(form);
				viewer.LoadFile(Ui.WriteDxf());
				TxPoint c = viewer.Center();
				// The drawing distance covered by 40 pixels. Zoom in halves it, two zoom outs make
				// it four times that (twice fitted), fit restores it, and the last step brings a
				// zoom in back to fitted.
				Func<double> reach = () => viewer.CADCoords(c.X + 40, c.Y).X - viewer.CADCoords(c.X, c.Y).X;
				double fitted = reach();
				Ui.Click(form, 1, 0);
				Assert.Equal(fitted / 2, reach(), 6);
				Ui.Click(form, 1, 1);
				Ui.Click(form, 1, 1);
				Assert.Equal(fitted * 2, reach(), 6);
				Ui.Click(form, 1, 2);
				Assert.Equal(fitted, reach(), 6);
				Ui.Click(form, 1, 0);
				Ui.Click(form, 1, 3);
				Assert.Equal(fitted, reach(), 6);
			}
		}

		[Fact]
		public void ShowToolbarAndLayoutsToggle()
		{
			using (frmMain form = Ui.Start())
			{
				AxCADViewX viewer = Ui.Viewer(form);
				Ui.Click(form, 2, 0);
				Ui.Click(form, 2, 1);
				Assert.False(viewer.ToolBarVisible);
				Assert.False(viewer.LayoutsBarVisible);
				Ui.Click(form, 2, 0);
				Assert.True(viewer.ToolBarVisible);
			}
		}

		[Fact]
		public void SavedConfigurationComesBackOnLoad()
		{
			// Runs in a fresh temp folder so Demo.ini does not touch other runs; the finally block
			// restores the directory even if an assertion fails.
			string cwd = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
			try
			{
				using (frmMain form = Ui.Start())
				{
					AxCADViewX viewer = Ui.Viewer(form);
					viewer.BorderWidth = 7;
					// BorderWidth is saved as 7, changed to 3, then loaded back, so 7 proves the
					// value came from the file.
					Ui.Click(form, 2, 5);
					Assert.True(File.Exists("Demo.ini"));
					viewer.BorderWidth = 3;
					Ui.Click(form, 2, 4);
					Assert.Equal(7, viewer.BorderWidth);
				}
			}
			finally
			{
				Directory.SetCurrentDirectory(cwd);
			}
		}

		[Fact]
		public void AboutOpensABox()
		{
			using (frmMain form = Ui.Start())
			{
				Assert.Equal(1, Ui.Modal(() => form.Menu.MenuItems[3].PerformClick()));
			}
		}

		[Fact]
		public void ANarrowWindowGivesTheCoordinatesPanelItsMinWidth()
		{
			using (frmMain form = Ui.Start())
			{
				// At 300 pixels the width the form works out for the coordinates panel falls below
				// its MinWidth, so the panel must stay at MinWidth. DoEvents lets the resize
				// layout run before the check.
				form.Width = 300;
				Application.DoEvents();
				StatusBarPanel coords = Ui.Panels(form)[2];
				Assert.Equal(coords.MinWidth, coords.Width);
			}
		}
	}
}
