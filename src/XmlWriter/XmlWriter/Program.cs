/*
 * Starts the Windows Forms app, running until the frmMain window closes.
 */
using System;
using System.Windows.Forms;

namespace XmlWriter {

	public static class Program {

		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
