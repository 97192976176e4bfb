using System;
using System.Drawing;
using System.Windows.Forms;
using MsnAddIn;

namespace MessengerMenuItemPanelExample
{
	public static class Program
	{
		/// <summary>Shows one MessengerMenuItemPanel. Arguments: the floating image, the overlap (status) image and the background image files.</summary>
		[STAThread]
		public static void Main(string[] args)
		{
			MessengerMenuItemPanel panel = new MessengerMenuItemPanel();
			// A missing argument leaves that image null. A file that cannot be read makes
			// Image.FromFile throw before any form appears.
			panel.FloatingImage = args.Length > 0 ? Image.FromFile(args[0]) : null;
			panel.OverlapImage = args.Length > 1 ? Image.FromFile(args[1]) : null;
			panel.BackgroundImage = args.Length > 2 ? Image.FromFile(args[2]) : null;
			Form form = new Form();
			// Size the client area to the panel before adding it, so the form opens at the panel's
			// own size.
			form.ClientSize = panel.Size;
			form.Controls.Add(panel);
			Application.Run(form);
		}
	}
}
