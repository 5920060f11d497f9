/*
 * Builds a docked, sliding toolbox panel that offers line-end styles. The constructor sets the
 * inherited size, offset and animation fields, loads labels and tooltips from this class's
 * resources, then resizes and closes the panel. It then lays out ten line-end buttons in a
 * two-column grid on the open panel. Each button shows a short two-point DrawLineGDI line of width
 * 2 that ends in a different line-end drawer, starting with DrawNoLineEnd. All ten share the same
 * tooltip text and the same mouse enter and leave handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.LineEndObjBut;
using QuabeLix.ToolBoxLib.ObjectObjDisp;
using QuabeLix.DrawTools.Draw.Line;
using QuabeLix.DrawTools.Draw;
using QuabeLix.DrawTools.Draw.EndLine;
using QuabeLix.Tutorial;
namespace QuabeLix.ToolBox.Volleyball
{
	public class LineEndOptTB_Control_Volleyball : QuabeLix.ToolBoxLib.LineEndOptTB_Control
	{private System.Resources.ResourceManager resmgr=null;
		public LineEndOptTB_Control_Volleyball(DockStyle de,int topOff, Rectangle rect,QuabeLix.ToolBoxLib.ToolBoxMngr mngr,QuabeLix.ToolBoxLib.ModTB_Control modTB) : base()
		{
			resmgr = new System.Resources.ResourceManager(typeof(LineEndOptTB_Control_Volleyball));

			this.mainModTB = modTB;
			// The closed size is 65x40 and the open size 70x125 pixels. The open size must contain
			// the grid, whose right column ends at x=63 and whose last row ends at y=117.
			this.ClosedWidth = 65;
			this.ClosedHeight = 40;
			this.OpenWidth = 70;
			this.OpenHeight = 125;
			this.openXOffset = 65;
			this.myMngr = mngr;
			this.mainRect = rect;
			this.dockEdge = de;
			this.TopOffset = topOff;
			this.headTriggerOnly = false;
			this.openSpeed = 15;
			this.closeSpeed = 10;
			this.openDelay = 400;
			this.openDuration = 200;
			this.closeCpanelOnOpen = false;

		
			this.clHeadLabel.Text = resmgr.GetString("clHeadLabel_Text");
			this.ToolTip1.SetToolTip(this.clHeadLabel, resmgr.GetString("clHeadLabel_ToolTip"));
			// Only Right and Left set clLabel2; any other DockStyle leaves its existing text as it
			// was.
			if (de==DockStyle.Right)
			{
				this.clLabel2.Text = resmgr.GetString("clLabel2_Text_Rt");
			}
			else if (de==DockStyle.Left)
			{
				this.clLabel2.Text = resmgr.GetString("clLabel2_Text_Lt");
			}
			this.ToolTip1.SetToolTip(this.clLabel2, resmgr.GetString("clLabel2.ToolTip"));
			this.opLabel2.Visible = false;
			this.opHeadPanel.Height=this.opHeadLabel.Height;
			this.opHeadLabel.TextAlign =ContentAlignment.MiddleCenter;
			this.opHeadLabel.Text = resmgr.GetString("opHeadLabel_Text");
			this.ToolTip1.SetToolTip(this.opHeadLabel, resmgr.GetString("opHeadLabel_ToolTip"));
			// Uses the rectangle stored in mainRect above, so the assignment must come first.
			this.MainResize(this.mainRect);		// envoi des attributs dimensionnels spécifiques au redimensionnement principal
			this.CloseIt(true);				// > on ferme le controle au démarrage

			// Rows advance by haut+2 = 19, giving y=5, 24, 43, 62, 81 and 100. The first row holds
			// one button, the next four rows two each, and the last row one, making ten buttons in
			// all.
			int curX=5;			// coordonnées initiales
			int curY=5;			//       du premier bouton
			int wid=28;			// dimensions du bouton
			int haut=17;		//
			// lig is the pen width passed to every DrawLineGDI below.
			int lig=2;
			lineEnObj_But tempO;
			string ttext;
			DrawObject tempObj;
			// The same two-point list, from (2,7) to (wid-6,7) = (22,7), is passed to all ten
			// lines. Each preview is therefore a horizontal segment 20 pixels long at y=7 inside
			// its 28x17 button. Changing wid moves the end point with it.
			ArrayList tempAr=new System.Collections.ArrayList();
			tempAr.Add(new Point(2, 7));
			tempAr.Add(new Point(wid-6, 7));
			
			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			// DrawNoLineEnd gives the plain line, the only button on the first row.
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawNoLineEnd());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curY += haut+2;

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawTeteFleche());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawTeteFlecheArret());
			// The right-hand button of a row keeps the same curY and adds wid+2 to x (5+28+2 = 35)
			// instead of changing curX, so curX stays at 5 for every left-hand button.
			tempO=new lineEnObj_But(new Point(curX+wid+2, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			// curY moves down only after a row's right-hand button, so both buttons of a pair
			// share one y value.
			curY += haut+2;

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawPivot());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawPivotFleche());
			tempO=new lineEnObj_But(new Point(curX+wid+2, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curY += haut+2;

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawPivot_Rev());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black, lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawPivot_RevFleche());
			tempO=new lineEnObj_But(new Point(curX+wid+2, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curY += haut+2;

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black,lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawLaisserRondelleNoArrow());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black,lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawLaisserRondelle());
			tempO=new lineEnObj_But(new Point(curX+wid+2, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curY += haut+2;

			ttext=resmgr.GetString("modLineEndBut_ToolTip");
			// DrawPression sits alone at y=100, and no curY step follows because it is the last
			// button.
			tempObj=new QuabeLix.DrawTools.Draw.Line.DrawLineGDI(Color.Black,lig, QuabeLix.DrawTools.Enums.DrawModeEnum.OpenLine,tempAr,1,new QuabeLix.DrawTools.Draw.EndLine.DrawPression());
			tempO=new lineEnObj_But(new Point(curX, curY), new Size(wid,haut), tempObj, ToolTip1,ttext,this);
			tempO.BackColor=Color.White;
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			this.NoShowState = true;
		}
	}
}
