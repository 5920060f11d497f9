/*
 * Builds a docked, sliding toolbox panel for volleyball player options. The constructor sets the
 * inherited size, offset and animation fields, fills the heading labels and tooltips from this
 * class's resources, then sizes the panel and closes it. It then places five small shape buttons
 * in a single row on the open panel. Each button pairs an ObjectObj_But with the drawing object it
 * displays, and reports mouse entry and exit to the control's mouseOverOpen and mouseLeaveOpen
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.ObjectObjBut;
using QuabeLix.ToolBoxLib.ObjectObjDisp;
using QuabeLix.DrawTools.Draw.Picture;
using QuabeLix.Tutorial;
namespace QuabeLix.ToolBox.Volleyball
{
	public class JoueurOptTB_Control_Volleyball : QuabeLix.ToolBoxLib.JoueurOptTB_Control
	{
		/// <summary>
		/// Looks up strings by the resource base name derived from this type, so every key used
		/// below must exist in the resources for JoueurOptTB_Control_Volleyball; GetString returns
		/// null for a key it cannot find.
		/// </summary>
		private System.Resources.ResourceManager resmgr=null;
		/// <summary>
		/// de picks the docking edge and the clLabel2 text, rect is the main area later handed to
		/// MainResize, and mngr and modTB are kept in the inherited myMngr and mainModTB fields.
		/// </summary>
		public JoueurOptTB_Control_Volleyball(DockStyle de,int topOff, Rectangle rect,QuabeLix.ToolBoxLib.ToolBoxMngr mngr,QuabeLix.ToolBoxLib.ModTB_Control modTB) : base()
		{
			resmgr = new System.Resources.ResourceManager(typeof(JoueurOptTB_Control_Volleyball));

			this.gainFocusOnClick = false;
			this.mainModTB = modTB;
			// The closed size is 65x40 and the open size 110x30 pixels; the open size must hold
			// the button row, which ends at x=101 and y=21.
			this.ClosedWidth = 65;
			this.ClosedHeight = 40;
			this.OpenWidth = 110;
			this.OpenHeight = 30;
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
			// Only Right and Left set clLabel2; any other DockStyle leaves its existing text
			// unchanged.
			if (de==DockStyle.Right)
			{
				this.clLabel2.Text = resmgr.GetString("clLabel2_Text_Rt");
			}
			else if (de==DockStyle.Left)
			{
				this.clLabel2.Text = resmgr.GetString("clLabel2_Text_Lt");
			}
			this.ToolTip1.SetToolTip(this.clLabel2 , resmgr.GetString("clLabel2.ToolTip"));
			this.opLabel2.Visible = false;
			this.opHeadPanel.Height=this.opHeadLabel.Height;
			this.opHeadLabel.TextAlign =ContentAlignment.MiddleCenter;
			this.opHeadLabel.Text = resmgr.GetString("opHeadLabel_Text");
			this.ToolTip1.SetToolTip(this.opHeadLabel, resmgr.GetString("opHeadLabel_ToolTip"));
			// Passes the rect stored in mainRect above, so this call must stay after that
			// assignment.
			this.MainResize(this.mainRect);		// envoi des attributs dimensionnels spécifiques au redimensionnement principal
			
			this.CloseIt(true);				// > on ferme le controle au démarrage

			string ttext=resmgr.GetString("lineBut_forward_ToolTip");	// le ToolTipText pour les boutons
			// Buttons advance by their width plus 4. With 16-pixel buttons they sit at x=5, 25,
			// 45, 65 and 85, so the last one ends at 101, inside the 110-pixel open width. At y=5
			// each ends at 21, within the 30-pixel open height.
			int curX=5;		// coordonnées initiales
			int curY=5;		//       du premier boutons
			int Wid=16;		// dimensions du bouton
			int Heig=16;	//
			ttext = resmgr.GetString("X1ObjBut_ToolTip");
			// Point(8,8) is half of the 16x16 button size given to each button.
			tempObj=new DrawX_Pic(Color.Black,1,new Point(8,8));
			tempO=new ObjectObj_But(new Point(curX, curY), new Size(Wid,Heig), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			tempO.BringToFront();
			this.openPanel.Controls.Add(tempO);
			curX += tempO.Width + 4;

			ttext = resmgr.GetString("fCircleObjBut_ToolTip");
			// The two circles differ by fill colour (LightGray or White) and by the third
			// argument, 1 here and 0 in the next one; the two triangles below repeat the same pair
			// of settings.
			tempObj=new QuabeLix.DrawTools.Draw.Picture.DrawCircle(Color.Black,Color.LightGray,1,new Font("Arial" , 8),"",1,new Point(8,8));
			tempO=new ObjectObj_But(new Point(curX, curY), new Size(Wid,Heig), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curX += tempO.Width + 4;

			ttext = resmgr.GetString("circle1ObjBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Picture.DrawCircle(Color.Black,Color.White,0,new Font("Arial" , 8),"",1,new Point(8,8));
			tempO=new ObjectObj_But(new Point(curX, curY), new Size(Wid,Heig), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curX += tempO.Width + 4;

			ttext = resmgr.GetString("fTriangleObjBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Picture.DrawTriangle(Color.Black,Color.LightGray,1,new Font("Arial" , 8),"",1,new Point(8,8));
			tempO=new ObjectObj_But(new Point(curX, curY), new Size(Wid,Heig), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);
			curX += tempO.Width + 4;

			ttext = resmgr.GetString("triangle1ObjBut_ToolTip");
			tempObj=new QuabeLix.DrawTools.Draw.Picture.DrawTriangle(Color.Black,Color.White,0,new Font("Arial" , 8),"",1,new Point(8,8));
			tempO=new ObjectObj_But(new Point(curX, curY), new Size(Wid,Heig), tempObj, ToolTip1,ttext,this);
			tempO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			tempO.MouseEnter +=new System.EventHandler(this.mouseOverOpen);
			tempO.MouseLeave +=new System.EventHandler(this.mouseLeaveOpen);
			this.openPanel.Controls.Add(tempO);

			NoShowState=true;
		}
	}
}
