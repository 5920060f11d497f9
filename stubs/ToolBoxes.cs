// Stand-in for the QuabeLix host library QuabeLix.ToolBoxLib: the toolbox manager and the toolboxes that the module
// derives from or places. The host's dialogs, drill bank, web portal and logo tools are not rebuilt: their requests
// reach the manager and stop there.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Draw;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBoxLib.DeleteBut;
using QuabeLix.ToolBoxLib.ObjectObjBut;
using QuabeLix.ToolBoxLib.ObjectObjDisp;
using QuabeLix.ToolBoxLib.SmoothLineBut;
using QuabeLix.ToolBoxLib.ToolBoxDisp;

namespace QuabeLix.ToolBoxLib
{
	public class ToolBoxMngr
	{
		public Form myOwner;
		public Panel leftPanel = new Panel(), rightPanel = new Panel();
		public BankTB_Control BankTBox;
		public DrawTB_Control DrawTBox;
		public LogoMngrTB_Control LogoMngrTBox;
		public TextBoxOptTB_Control TextBoxTBox;
		public ModTB_Control ModTBox;

		public virtual void Dispose() { }
		public virtual void SetUpToolBoxes() { }
		public virtual void UpdateFavorites() { }
		public virtual void SaveUserPrefs() { }
		public virtual void ResetToolBox() { }

		protected void BankTBox_DrillDbMngrRequest(object sender, EventArgs e) { }
		protected void BankTBox_SearchRequest(object sender, EventArgs e) { }
		protected void BankTBox_RmtBankMngrRequest(object sender, EventArgs e) { }
		protected void BankTBox_QuabeLixPortalRequest(object sender, EventArgs e) { }
		protected void DrawTBox_TextButtonConfigRequest(object sender, EventArgs e) { }
		protected void LogoMngrTBox_onLogoMoveUnlock(object sender, EventArgs e) { }
		protected void LogoMngrTBox_onLogoMoveLock(object sender, EventArgs e) { }
	}

	/// <summary>
	/// The draw toolbox's frame: its six groups at fixed places, two to a row, and its controls; the sport fills them.
	/// </summary>
	public class DrawTB_Control : ToolBox_Disp
	{
		public GroupBox lineTypeGroup = new GroupBox(), lineEndGroup = new GroupBox(), colorGroup = new GroupBox();
		public GroupBox modeCurrentGroup = new GroupBox(), objectGroup = new GroupBox(), objTextGroup = new GroupBox();
		public Button opDrawModeToUse = new Button(), clDrawModeToUse = new Button();
		public ObjectObj_Disp opCurrentDrawObj = new ObjectObj_Disp(), clCurrentDrawObj = new ObjectObj_Disp();
		public ArrayList TextButList = new ArrayList();
		public Panel rinkTextCont = new Panel(), extraCont2;
		public int extraOpenTop2, extraOpenHeight2;
		public TextBox rinkText_TB;
		public Button rinkText_FontBut, rinkText_Close;
		public Label rinkText_LB;
		public FontDialog fontDialog1;

		public event EventHandler TextButtonConfigRequest;

		public DrawTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr) : base(de, topOff, rect, mngr)
		{
			lineTypeGroup.Location = new Point(2, 20);
			lineEndGroup.Location = new Point(118, 20);
			colorGroup.Location = new Point(2, 167);
			modeCurrentGroup.Location = new Point(100, 167);
			objectGroup.Location = new Point(2, 209);
			objTextGroup.Location = new Point(112, 209);
		}

		public void InitExtraCont2()
		{
			extraCont2 = new Panel();
			extraCont2.Visible = false;
		}

		/// <summary>
		/// Shows the panel of extra button 2 (highlighters) or 3 (court text), or hides it if it is showing.
		/// </summary>
		public void ExtraObj_Click(int number)
		{
			Panel cont = number == 2 ? extraCont2 : rinkTextCont;
			cont.Visible = !cont.Visible;
		}

		public virtual void UpdateFavorites() { }
		public void setPreference() { }
		public virtual void saveTextButtonText() { }

		public override void SaveUserPrefs()
		{
			saveTextButtonText();
		}

		protected void drawMode_Click(object sender, EventArgs e)
		{
			DrawMngr.Draw_DrawMode = DrawMngr.Draw_DrawMode == DrawModeEnum.MultiLine
				? DrawModeEnum.SingleLine : DrawModeEnum.MultiLine;
		}

		protected void ConfigTextBut_Click(object sender, EventArgs e)
		{
			if (TextButtonConfigRequest != null)
			{
				TextButtonConfigRequest(this, e);
			}
		}

		protected void clCurrentDrawObj_CurrentDrawObjTextChanged(object sender, EventArgs e) { }
		protected void rinkText_TB_LostFocus(object sender, EventArgs e) { }
		protected void rinkText_TB_Click(object sender, EventArgs e) { }
		protected void rinkText_FontBut_Click(object sender, EventArgs e) { }
		protected void rinkText_Close_Click(object sender, EventArgs e)
		{
			rinkTextCont.Visible = false;
		}
		protected void rinkText_Close_MouseEnter(object sender, EventArgs e) { }
		protected void rinkText_Close_MouseLeave(object sender, EventArgs e) { }
		protected void savedLine_DragDrop(object sender, DragEventArgs e) { }
		protected void savedLine_DragEnter(object sender, DragEventArgs e) { }
		protected void savedObj_DragDrop(object sender, DragEventArgs e) { }
		protected void savedObj_DragEnter(object sender, DragEventArgs e) { }
		protected void savedObj_MouseDown(object sender, MouseEventArgs e) { }
	}

	public class ModTB_Control : ToolBox_Disp
	{
		public LineOptTB_Control lineOpt;
		public LineEndOptTB_Control lineEndOpt;
		public ColorOptTB_Control colorOpt;
		public WidthOptTB_Control widthOpt;
		public JoueurOptTB_Control joueurOpt;
		public RinkTextOptTB_Control rinkTextOpt;
		public Delete_But butDelete;
		public SmoothLine_But butSmooth;
		public bool open_closed, HorizScrollOnly;
	}

	public class LineOptTB_Control : ToolBox_Disp { }

	public class LineEndOptTB_Control : ToolBox_Disp { }

	public class JoueurOptTB_Control : ToolBox_Disp
	{
		public DrawObject tempObj;
		public ObjectObj_But tempO;
	}

	public class ColorOptTB_Control : ToolBox_Disp
	{
		public ColorOptTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr, ModTB_Control modTB)
			: base(de, topOff, rect, mngr)
		{
			mainModTB = modTB;
		}
	}

	public class WidthOptTB_Control : ToolBox_Disp
	{
		public WidthOptTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr, ModTB_Control modTB)
			: base(de, topOff, rect, mngr)
		{
			mainModTB = modTB;
		}
	}

	public class RinkTextOptTB_Control : ToolBox_Disp
	{
		public RinkTextOptTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr, ModTB_Control modTB)
			: base(de, topOff, rect, mngr)
		{
			mainModTB = modTB;
		}
	}

	public class BankTB_Control : ToolBox_Disp
	{
		public event EventHandler DrillDbMngrRequest, SearchRequest, RmtBankMngrRequest, QuabeLixPortalRequest;

		public BankTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr) : base(de, topOff, rect, mngr) { }
	}

	public class LogoMngrTB_Control : ToolBox_Disp
	{
		public event EventHandler onLogoMoveUnlock, onLogoMoveLock;
		public bool justStartingUp = true;

		public LogoMngrTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr) : base(de, topOff, rect, mngr) { }
	}

	public class TextBoxOptTB_Control : ToolBox_Disp
	{
		public TextBoxOptTB_Control(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr, bool vertHead)
			: base(de, topOff, rect, mngr)
		{
			verticalHead = vertHead;
		}
	}
}
