using System.Drawing;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBox.Volleyball;
using QuabeLix.Tutorial;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's part: the mode, then the manager on a shown Form, as the program joins them.
/// </summary>
static class Host
{
	/// <summary>
	/// The mode and tutorial flag are static and read by the manager's constructor, so they are set
	/// first. The fixed client size keeps the asserted positions stable.
	/// </summary>
	public static ToolBoxMngr_Volleyball Start(Form form, CurrentModeEnum mode = CurrentModeEnum.QuabeLixBoard,
		bool tutorial = false)
	{
		BigBoss.CurrentMode = mode;
		TutorialControler.OnProcess = tutorial;
		form.ClientSize = new Size(800, 520);
		ToolBoxMngr_Volleyball mngr = new ToolBoxMngr_Volleyball(form, form.ClientRectangle);
		form.Show();
		return mngr;
	}
}
