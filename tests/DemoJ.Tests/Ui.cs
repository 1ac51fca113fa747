using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCADViewLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DemoJ.Tests
{
	/// <summary>Drives a shown form the way a user would, under Xvfb.</summary>
	static class Ui
	{
		public static AxCADViewX Viewer(Form form) => form.Controls.OfType<AxCADViewX>().Single();

		public static StatusBar.StatusBarPanelCollection Panels(Form form) => form.Controls.OfType<StatusBar>().Single().Panels;

		public static void Click(Form form, int menu, int item) => form.Menu.MenuItems[menu].MenuItems[item].PerformClick();

		/// <summary>Runs the action, closing every modal box it opens from a timer; returns how many were closed.</summary>
		public static int Modal(Action action)
		{
			int closed = 0;
			using (Timer timer = new Timer { Interval = 300 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
					{
						box.Close();
						closed++;
					}
				};
				timer.Start();
				action();
			}
			return closed;
		}

		/// <summary>Raises a protected Control event method, as the windowing system does.</summary>
		public static void Raise(object control, string method, EventArgs e) =>
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

		public static void MouseMove(AxCADViewX viewer, int x, int y) =>
			Raise(viewer.GetOcx(), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));

		/// <summary>A drawing of one LINE from (0, 0) to (100, 50) on layer Walls.</summary>
		public static string WriteDxf()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
			File.WriteAllLines(path, new[] { "0", "SECTION", "2", "ENTITIES", "0", "LINE", "8", "Walls", "10", "0.0", "20", "0.0",
				"11", "100.0", "21", "50.0", "0", "ENDSEC", "0", "EOF" });
			return path;
		}

		public static frmMain Start()
		{
			frmMain form = new frmMain();
			form.Show();
			Application.DoEvents();
			return form;
		}
	}
}
