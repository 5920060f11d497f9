// The host's part, played by a short example: the Form, the mode, the volleyball toolbox manager;
// SaveUserPrefs and Dispose when the Form closes. Arguments: [board|remote] [tutorial].
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBox.Volleyball;
using QuabeLix.Tutorial;

namespace QuabeLix.Example
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			BigBoss.CurrentMode = args.Length > 0 && args[0] == "remote"
				? CurrentModeEnum.RemoteDbBoard : CurrentModeEnum.QuabeLixBoard;
			TutorialControler.OnProcess = args.Length > 1 && args[1] == "tutorial";

			Form form = new Form();
			form.Text = "QuabeLix - volleyball";
			form.ClientSize = new Size(800, 520);
			ToolBoxMngr_Volleyball mngr = new ToolBoxMngr_Volleyball(form, form.ClientRectangle);
			form.FormClosing += delegate
			{
				mngr.SaveUserPrefs();
				mngr.Dispose();
			};
			Application.Run(form);
		}
	}
}
