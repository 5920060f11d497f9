/*
 * Builds a volleyball variant of the line-options toolbox entirely in its constructor. It first
 * sets the closed and open sizes and the slide timings, then loads localized label texts and
 * tooltips from the resources tied to this class. Next it sizes the control to the given rectangle
 * and starts it closed. Finally it stacks eight sample-line buttons down openPanel; each holds a
 * drawing object built from the same two-point list and is wired to the inherited mouseOverOpen
 * and mouseLeaveOpen handlers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using QuabeLix.DrawTools.Draw;
using QuabeLix.DrawTools.Draw.Line;
using QuabeLix.DrawTools.Draw.EndLine;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.LineObjBut;

using System.Resources;


namespace QuabeLix.ToolBox.Volleyball
{
	/// <summary>
	/// Line options toolbox for volleyball.
	/// </summary>
	public class LineOptTB_Control_Volleyball : LineOptTB_Control
	{
		/// <summary>
		/// Looks up strings in the resources named after this type; every label text and tooltip
		/// key below is read through it.
		/// </summary>
		private ResourceManager resmgr;

		//____________________________________
		public LineOptTB_Control_Volleyball(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr, ModTB_Control modTB) : base()
		{
			// Created first because every GetString call further down depends on it.
			resmgr = new ResourceManager(typeof(LineOptTB_Control_Volleyball));

			// _____ fixed init
			mainModTB = modTB;

			ClosedWidth = 65;
			ClosedHeight = 40;

			OpenWidth = 60;
			OpenHeight = 125;

			// Equal to ClosedWidth (65).
			openXOffset = 65;

			// _____ external init
			myMngr = mngr;
			mainRect = rect;
			dockEdge = de;
			TopOffset = topOff;
			leftOffset = 0;
			// Behaviour values handed to the base control; the speeds, delay and duration are
			// passed on as given and not used in this class.
			headTriggerOnly = false;
			openSpeed = 15;
			closeSpeed = 10;
			openDelay = 400;
			openDuration = 200;
			closeCpanelOnOpen = false;

			//_____
			clHeadLabel.Text= resmgr.GetString("clHeadLabel_Text");
			ToolTip1.SetToolTip(this.clHeadLabel, resmgr.GetString("clHeadLabel_ToolTip"));

			// Only Right and Left docking set a text here; any other DockStyle leaves clLabel2's
			// existing text unchanged.
			if(de == DockStyle.Right)
			{
				clLabel2.Text = resmgr.GetString("clLabel2_Text_Rt");
			}
			else if(de == DockStyle.Left)
			{
				clLabel2.Text = resmgr.GetString("clLabel2_Text_Lt");
			}
			ToolTip1.SetToolTip(this.clLabel2, resmgr.GetString("clLabel2.ToolTip"));
			
			//_____
			opLabel2.Visible = false;
			// Fits the header panel to the single centred label, since opLabel2 is hidden just
			// above.
			opHeadPanel.Height = opHeadLabel.Height;
			opHeadLabel.TextAlign = ContentAlignment.MiddleCenter;
			opHeadLabel.Text  = resmgr.GetString("opHeadLabel_Text");
			ToolTip1.SetToolTip(this.opHeadLabel, resmgr.GetString("opHeadLabel_ToolTip"));

			// Runs after all header texts are set and before the buttons are added, using the
			// rectangle stored in mainRect.
			MainResize(mainRect);
			CloseIt(true); // !!! to set the ToolBox to the closed position at beginning so TotBox appear at the opening !!!

			//_______________________________________________________
			lineObj_But obBut = null; 

			// Layout origin: each button sits at x = 12, and its y starts at 3 and grows by buth +
			// 2 = 15 per button.
			int dx = 12;
			int dy = 3;

			// Pen width 1 for every sample line; it is reassigned to the same value before the
			// first button.
			int linew = 1;
			int butw = 35;
			int buth = 13;

			string toolTip = "";

			//____
			DrawObject drawLine;
			// One list holds the sample line's end points, and the same list object is passed to
			// every drawing below.
			ArrayList col = new ArrayList();

			//____ Single Pass

			col.Add(new Point(2,4)); 
			// With butw = 35 the sample runs from (2,4) to (29,4), leaving margin inside the 35×13
			// button.
			col.Add(new Point(butw-6,4)); 
			
			linew = 1;
			toolTip = resmgr.GetString("modLineBut_ToolTip");
			// The two DrawLineGDI buttons differ only in the fifth argument, 1 here and 2 below.
			drawLine = new DrawLineGDI(Color.Black, linew, DrawModeEnum.modeCreate, col, 1, new DrawNoLineEnd());
			// Only this first button uses SystemColors.ControlLight; all later buttons are white.
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = SystemColors.ControlLight; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut);
			// Moves the next button down by 15, from y = 3 to y = 18.
			dy += buth+2;

			//____
			toolTip = resmgr.GetString("lineBut_pass_ToolTip");
			drawLine = new DrawLineGDI(Color.Black, linew, DrawModeEnum.modeCreate, col, 2, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine,  ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut);
			dy += buth+2;

			//_______________________________________________________
			//____
			toolTip = resmgr.GetString("lineBut_backward_ToolTip");
			// Placed at y = 33 from the step above; this button does not advance dy itself.
			drawLine = new DrawLineArriere(Color.Black, linew, DrawModeEnum.modeCreate, col, 1, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 

			//____
			toolTip = resmgr.GetString("lineBut_backwardWpuck_ToolTip");
			// From here each button advances dy before it is built, not after, giving y = 48 for
			// this one.
			dy += buth+2;
			drawLine = new DrawLineArriere(Color.Black, linew, DrawModeEnum.modeCreate, col, 2, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 


			//_______________________________________________________
			//____
			toolTip = resmgr.GetString("lineBut_forwardWpuck_ToolTip");
			dy += buth+2;
			// y = 63; this button and the next again differ only in the 1 or 2 argument.
			drawLine = new DrawLineAvantRondelle(Color.Black, linew, DrawModeEnum.modeCreate, col, 1, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 

			//____
			toolTip = resmgr.GetString("lineBut_forwardWpuckLine_ToolTip");
			dy += buth+2;
			drawLine = new DrawLineAvantRondelle(Color.Black, linew, DrawModeEnum.modeCreate, col, 2, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 


			//_______________________________________________________
			//____ SHOOT and SPIKE
			toolTip = resmgr.GetString("lineBut_Shoot_ToolTip");
			dy += buth+2;
			// The seventh button, at y = 93; this constructor takes no numeric variant argument.
			drawLine = new DrawLineLancer(Color.Black, linew, DrawModeEnum.modeCreate, col, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 

			//_______________________________________________________
			//____ SHIFT
			toolTip = resmgr.GetString("lineBut_SideStep_ToolTip");
			dy += buth+2;
			// The eighth and last button sits at y = 108, so its bottom edge is at 121.
			drawLine = new DrawLineSideStep(Color.Black, linew, DrawModeEnum.modeCreate, col, new DrawNoLineEnd());
			obBut = new lineObj_But(new Point(dx,dy), new Size(butw,buth), drawLine, ToolTip1, toolTip, this);
			obBut.BackColor = Color.White; 
			obBut.FlatStyle = FlatStyle.Popup;
			obBut.MouseEnter += new System.EventHandler(mouseOverOpen);
			obBut.MouseLeave += new System.EventHandler(mouseLeaveOpen);
			openPanel.Controls.Add(obBut); 

			//!!! NoShowState variable has to be set to true at the end to avoid to make visible and uncollapsed when MouseEnter ... not wanted !!!
			NoShowState = true;

		}

	}
}
