// Stand-in for the QuabeLix host program's state (QuabeLix.App_Manager, QuabeLix.DrawTools.Enums, QuabeLix.Tutorial):
// the values that the host sets and the toolboxes read.
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBoxLib;

namespace QuabeLix.DrawTools.Enums
{
	public enum DrawModeEnum { modeCreate, OpenLine, SingleLine, MultiLine }

	public enum CurrentModeEnum { QuabeLixBoard, RemoteDbBoard }
}

namespace QuabeLix.App_Manager
{
	public static class BigBoss
	{
		public static ToolBoxMngr toolBoxMngr;
		public static CurrentModeEnum CurrentMode;
	}

	public static class DrawMngr
	{
		public static DrawModeEnum Draw_DrawMode = DrawModeEnum.SingleLine;
	}
}

namespace QuabeLix.Tutorial
{
	public static class TutorialControler
	{
		public static bool OnProcess;
	}
}
