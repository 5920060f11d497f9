/*
 * Builds a dockable modification toolbox that hosts six option sub-toolboxes and two action
 * buttons, and moves those sub-toolboxes between two layouts. The constructor sets the sizes,
 * header labels and timing, then places each sub-toolbox's open and closed containers in
 * closePanel and the delete and smooth buttons in openPanel. SetUpOpen and SetUpClosed share the
 * open_closed flag, so each rearranges the children only on an actual change between states.
 * SetUpOpen moves every child into openPanel and pins it open at a fixed position. SetUpClosed
 * returns each child to a right-docked stack on the manager's owner control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Resources;
using QuabeLix.Utils;
using QuabeLix.DrawTools;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.ToolBoxDisp;

namespace QuabeLix.ToolBox.Volleyball {
	/// <summary>
	/// toolbox for modification/creation of rink object
	/// </summary>
	public class ModTB_Control_Volleyball : ModTB_Control{
		/// <summary>
		/// Reads the localized header and tooltip strings for this type, and is also used later by
		/// the vertical-header paint handler.
		/// </summary>
		private ResourceManager resmgr;
		
		/// <summary>
		/// init
		/// </summary>
		public ModTB_Control_Volleyball(DockStyle de, int topOff, Rectangle rect,ToolBoxMngr mngr, bool vertHead) {

			// The resource manager is created first because the header texts set below read from
			// it.
			resmgr = new ResourceManager(typeof(ModTB_Control_Volleyball));
			// Vertical and horizontal extents of the open toolbox, in pixels.
			this.VertWidth = 150;
			this.VertHeight = 390;
			this.HorizWidth = 435;
			this.HorizHeight = 160;

			// Closed size for the horizontal header; the vertical-header branch below replaces it
			// with 30 by VertHeight (390).
			this.ClosedWidth = 65;
			this.ClosedHeight = 310;
			openXOffset = 0;
			gainFocusOnClick = false;
			ShowHorizBut = true;


			// always do this to show correct extent
			myMngr = mngr;
			mainRect = rect;
			dockEdge = de;
			TopOffset = topOff;
			verticalHead = vertHead;
			closeCpanelOnOpen = true;
			headTriggerOnly = true;
			openSpeed = 12;
			closeSpeed = 6;
			// The vertical header gets half the open delay used for the horizontal header (400
			// against 800).
			if (!verticalHead) {
				openDelay = 800;
			} else {
				openDelay = 400;
			}
			openDuration = 1000;
			if (!verticalHead) {
				this.clHeadLabel.Text = resmgr.GetString("clHeadLabel_Text");
				this.ToolTip1.SetToolTip(this.clHeadLabel,resmgr.GetString("clHeadLabel_ToolTip"));
				// The second closed label is only set for Right or Left docking; for any other
				// DockStyle it keeps its current text.
				if (de == DockStyle.Right) {
					clLabel2.Text = resmgr.GetString("clLabel2_Text_Rt");
				} else if (de == DockStyle.Left) {
					clLabel2.Text = resmgr.GetString("clLabel2_Text_Lt");
				}
				this.ToolTip1.SetToolTip(this.clLabel2,resmgr.GetString("clLabel2.ToolTip"));
			} else {
				// With a vertical header, the closed label fills a 30-pixel-wide strip as tall as
				// the open toolbox, and its text is drawn by clHeadLabel_Paint instead of through
				// Text.
				ClosedWidth = 30;
				ClosedHeight = this.VertHeight;
				clHeadLabel.Size= new Size(ClosedWidth,ClosedHeight);
				clHeadPanel.Size = clHeadLabel.Size;
				clLabel2.Visible = false;
				//make multi-line owner draw text
				clHeadLabel.Paint +=new PaintEventHandler(clHeadLabel_Paint);
			}
			// The open header is shrunk to one label's height with a smaller font, which leaves
			// room for the buttons and sub-toolboxes below it.
			opLabel2.Visible = false;
			opHeadPanel.Height= opHeadLabel.Height;
			opHeadLabel.Font = new Font("Arial",8.0f);
			opHeadLabel.TextAlign = ContentAlignment.MiddleLeft;
			opHeadLabel.Text = resmgr.GetString("opHeadLabel_Text");
			this.ToolTip1.SetToolTip(this.opHeadLabel,resmgr.GetString("opHeadLabel_ToolTip"));
			
			//should be full extent and up and open
			MainResize(mainRect);
			// The second argument is each child's top offset. The children are stacked at 20, 85,
			// 130, 175, 220 and 260, and InsideAnother marks each one as embedded in this toolbox.
			lineOpt = new LineOptTB_Control_Volleyball(dockEdge, 20, mainRect,myMngr,this);
			this.closePanel.Controls.Add(lineOpt.openCont);
			this.closePanel.Controls.Add(lineOpt.closedCont);
			lineOpt.InsideAnother = true;
			lineEndOpt = new LineEndOptTB_Control_Volleyball(dockEdge, 85, mainRect,myMngr,this);
			this.closePanel.Controls.Add(lineEndOpt.openCont);
			this.closePanel.Controls.Add(lineEndOpt.closedCont);
			lineEndOpt.InsideAnother = true;
			colorOpt = new ColorOptTB_Control(dockEdge, 130,mainRect,myMngr,this);
			this.closePanel.Controls.Add(colorOpt.openCont);
			this.closePanel.Controls.Add(colorOpt.closedCont);
			colorOpt.InsideAnother = true;
			widthOpt = new WidthOptTB_Control(dockEdge, 175,mainRect,myMngr,this);
			this.closePanel.Controls.Add(widthOpt.openCont);
			this.closePanel.Controls.Add(widthOpt.closedCont);
			widthOpt.InsideAnother = true;
			joueurOpt = new JoueurOptTB_Control_Volleyball(dockEdge, 220,mainRect,myMngr,this);
			this.closePanel.Controls.Add(joueurOpt.openCont);
			this.closePanel.Controls.Add(joueurOpt.closedCont);
			joueurOpt.InsideAnother = true;
			rinkTextOpt = new RinkTextOptTB_Control(dockEdge,260,mainRect,myMngr,this);
			this.closePanel.Controls.Add(rinkTextOpt.openCont);
			this.closePanel.Controls.Add(rinkTextOpt.closedCont);
			rinkTextOpt.InsideAnother = true;
			// now the buttons at top...
			string helpString = ToolBoxLibRessource.getStringValue("ModTb_Control.DeleteBut.ToolTip");
			// Both buttons start at (1,1) with size 90x20, and SetUpOpen moves them to their final
			// places.
			butDelete = new QuabeLix.ToolBoxLib.DeleteBut.Delete_But(new Point(1,1),new Size(90,20),
				ToolTip1,helpString,this,1);

			butDelete.ForeColor = System.Drawing.Color.Red;
			butDelete.Text = ToolBoxLibRessource.getStringValue("ModTb_Control.DeleteBut.Text");
			
			// Hover handlers are attached to the buttons, so moving onto a button is handled as
			// hovering over the open toolbox.
			butDelete.MouseEnter += new System.EventHandler(this.mouseOverOpen);
			butDelete.MouseLeave += new System.EventHandler(this.mouseLeaveOpen);
			butDelete.BringToFront();
			this.openPanel.Controls.Add(butDelete);

			helpString = ToolBoxLibRessource.getStringValue("ModTb_Control.SmoothLineBut.ToolTip");
			butSmooth = new QuabeLix.ToolBoxLib.SmoothLineBut.SmoothLine_But(new Point(1,1),new Size(90,20),
				ToolTip1,helpString,this,1);

			butSmooth.ForeColor = System.Drawing.Color.Green;
			butSmooth.Text = ToolBoxLibRessource.getStringValue("ModTb_Control.SmoothLineBut.Text");
			
			butSmooth.MouseEnter += new System.EventHandler(this.mouseOverOpen);
			butSmooth.MouseLeave += new System.EventHandler(this.mouseLeaveOpen);
			butSmooth.BringToFront();
			this.openPanel.Controls.Add(butSmooth);

			// All children are added before the toolbox closes itself, so it starts closed with
			// its open container hidden.
			this.CloseIt(true);
			//update closed status
			openCont.Visible = false;
		}

		/// <summary>
		/// Returns the children from the embedded open layout to separate right-docked toolboxes.
		/// It only runs when open_closed is true.
		/// </summary>
		public override void SetUpClosed() {
			if (open_closed) {
				// A vertical header gives a 30x325 closed size, and any other header gives 65x310.
				ClosedWidth = 65;
				ClosedHeight = 310;
				if (verticalHead) {
					ClosedWidth = 30;
					ClosedHeight = 325;
				}
				// The same sequence runs for each child: close it, dock it Right at its stacked
				// offset (40, 85, 130, 175, 220, 260), unpin it and show its own header.
				lineOpt.CloseIt(true);
				lineOpt.dockEdge = DockStyle.Right;
				lineOpt.TopOffset = 40;
				lineOpt.leftOffset = 0;
				lineOpt.closedCont.Visible = true;
				lineOpt.PinnedDown = false;
				lineOpt.showOpHead(true);
				// The child's open container moves onto the manager's owner control, so it can
				// open on its own outside this toolbox.
				myMngr.myOwner.Controls.Add(lineOpt.openCont);
				lineEndOpt.CloseIt(true);
				lineEndOpt.dockEdge = DockStyle.Right;
				lineEndOpt.TopOffset = 85;
				lineEndOpt.leftOffset = 0;
				lineEndOpt.closedCont.Visible = true;
				lineEndOpt.PinnedDown = false;
				lineEndOpt.showOpHead(true);
				myMngr.myOwner.Controls.Add(lineEndOpt.openCont);
				colorOpt.CloseIt(true);
				colorOpt.dockEdge = DockStyle.Right;
				colorOpt.TopOffset = 130;
				colorOpt.leftOffset = 0;
				colorOpt.closedCont.Visible = true;
				colorOpt.PinnedDown = false;
				colorOpt.showOpHead(true);
				myMngr.myOwner.Controls.Add(colorOpt.openCont);
				widthOpt.CloseIt(true);
				widthOpt.dockEdge = DockStyle.Right;
				widthOpt.TopOffset = 175;
				widthOpt.leftOffset = 0;
				widthOpt.closedCont.Visible = true;
				widthOpt.PinnedDown = false;
				widthOpt.showOpHead(true);
				myMngr.myOwner.Controls.Add(widthOpt.openCont);
				joueurOpt.CloseIt(true);
				joueurOpt.dockEdge = DockStyle.Right;
				joueurOpt.TopOffset = 220;
				joueurOpt.leftOffset = 0;
				joueurOpt.closedCont.Visible = true;
				joueurOpt.PinnedDown = false;
				joueurOpt.showOpHead(true);
				myMngr.myOwner.Controls.Add(joueurOpt.openCont);
				rinkTextOpt.CloseIt(true);
				rinkTextOpt.dockEdge = DockStyle.Right;
				rinkTextOpt.TopOffset = 260;
				rinkTextOpt.leftOffset = 0;
				rinkTextOpt.closedCont.Visible = true;
				rinkTextOpt.PinnedDown = false;
				rinkTextOpt.showOpHead(true);
				myMngr.myOwner.Controls.Add(rinkTextOpt.openCont);

				// This toolbox is resized first, then every child, all against mainRect, so the
				// new docking and offsets take effect.
				MainResize(mainRect);
				lineOpt.MainResize(mainRect);
				lineEndOpt.MainResize(mainRect);
				colorOpt.MainResize(mainRect);
				widthOpt.MainResize(mainRect);
				joueurOpt.MainResize(mainRect);
				rinkTextOpt.MainResize(mainRect);
				// Clearing the flag lets the next SetUpOpen call run.
				open_closed = false;
			}
		}

		/// <summary>
		/// Gathers all six children into openPanel as one large pinned-open panel. It only runs
		/// when open_closed is false.
		/// </summary>
		public override void SetUpOpen() {
			if (!open_closed) {
				ClosedWidth = 150;
				ClosedHeight = 275;
				// single(but big) panel to show
				openPanel.Controls.Add(lineOpt.openCont);
				// A child that is not already closed is closed first, so OpenIt below always
				// starts from the closed state.
				if (lineOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					lineOpt.CloseIt(true);
				}
				// DockStyle.None lets TopOffset and leftOffset place the child at fixed
				// coordinates inside openPanel.
				lineOpt.dockEdge = DockStyle.None;
				lineOpt.TopOffset = 25;
				lineOpt.leftOffset = 5;
				lineOpt.showOpHead(false);
				lineOpt.OpenIt(true);
				lineOpt.closedCont.Visible = false;
				lineOpt.PinnedDown = true;
				lineOpt.InsideAnother = true;
				openPanel.Controls.Add(lineEndOpt.openCont);
				if (lineEndOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					lineEndOpt.CloseIt(true);
				}
				lineEndOpt.dockEdge = DockStyle.None;
				lineEndOpt.TopOffset = 25;
				lineEndOpt.leftOffset = 70;
				lineEndOpt.showOpHead(false);
				lineEndOpt.OpenIt(true);
				lineEndOpt.closedCont.Visible = false;
				lineEndOpt.PinnedDown = true;
				lineEndOpt.InsideAnother = true;
				openPanel.Controls.Add(colorOpt.openCont);
				if (colorOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					colorOpt.CloseIt(true);
				}
				colorOpt.dockEdge = DockStyle.None;
				// The horizontal layout lays the color and width options side by side at top 50
				// (left 142 and 237). The vertical layout puts them at top 178 (left 5 and 100).
				if (ShowHorizontal) {
					colorOpt.TopOffset = 50;
					colorOpt.leftOffset = 142;
				} else {
					colorOpt.TopOffset = 178;
					colorOpt.leftOffset = 5;
				}
				colorOpt.showOpHead(false);
				colorOpt.OpenIt(true);
				colorOpt.closedCont.Visible = false;
				colorOpt.PinnedDown = true;
				colorOpt.InsideAnother = true;
				openPanel.Controls.Add(widthOpt.openCont);
				if (widthOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					widthOpt.CloseIt(true);
				}
				widthOpt.dockEdge = DockStyle.None;
				if (ShowHorizontal) {
					widthOpt.TopOffset = 50;
					widthOpt.leftOffset = 237;
				} else {
					widthOpt.TopOffset = 178;
					widthOpt.leftOffset = 100;
				}
				widthOpt.showOpHead(false);
				widthOpt.OpenIt(true);
				widthOpt.closedCont.Visible = false;
				widthOpt.PinnedDown = true;
				widthOpt.InsideAnother = true;
				openPanel.Controls.Add(joueurOpt.openCont);
				if (joueurOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					joueurOpt.CloseIt(true);
				}
				joueurOpt.dockEdge = DockStyle.None;
				if (ShowHorizontal) {
					joueurOpt.TopOffset = 90;
					joueurOpt.leftOffset = 157;
				} else {
					joueurOpt.TopOffset = 213;
					joueurOpt.leftOffset = 20;
				}
				joueurOpt.showOpHead(false);
				joueurOpt.OpenIt(true);
				joueurOpt.closedCont.Visible = false;
				joueurOpt.PinnedDown = true;
				joueurOpt.InsideAnother = true;
				openPanel.Controls.Add(rinkTextOpt.openCont);
				if (rinkTextOpt.CurrentState != ToolBox_Disp.TBoxState.closed) {
					rinkTextOpt.CloseIt(true);
				}
				rinkTextOpt.dockEdge = DockStyle.None;
				if (ShowHorizontal) {
					rinkTextOpt.TopOffset = 30;
					rinkTextOpt.leftOffset = 285;
				} else {
					rinkTextOpt.TopOffset = 270;
					rinkTextOpt.leftOffset = 5;
				}
				rinkTextOpt.showOpHead(false);
				rinkTextOpt.OpenIt(true);
				rinkTextOpt.closedCont.Visible = false;
				rinkTextOpt.PinnedDown = true;
				rinkTextOpt.InsideAnother = true;
			
				//the own buttons ...
				if (ShowHorizontal) {
					butSmooth.Top = 25;
					butSmooth.Left = 165;
				} else {
					butSmooth.Top = 155;
					butSmooth.Left = 30;
				}
				if (ShowHorizontal) {
					butDelete.Top = 125;
					butDelete.Left = 165;
				} else {
					butDelete.Top = 247;
					butDelete.Left = 30;
				}
				// After all positions are set, this toolbox and then each child are resized
				// against mainRect.
				this.MainResize(mainRect);
				lineOpt.MainResize(mainRect);
				lineEndOpt.MainResize(mainRect);
				colorOpt.MainResize(mainRect);
				widthOpt.MainResize(mainRect);
				joueurOpt.MainResize(mainRect);
				rinkTextOpt.MainResize(mainRect);
				// Setting the flag makes repeated SetUpOpen calls do nothing until SetUpClosed
				// runs.
				open_closed = true;
			}
		}
		/// <summary>
		/// Registered only for the vertical header. It draws the localized header text
		/// top-to-bottom in the closed strip, and does nothing while the toolbox is open.
		/// </summary>
		private void clHeadLabel_Paint(object sender,PaintEventArgs e) {
			// The back and text colors follow somethingActive and switch between the active and
			// inactive caption colors.
			if (CurrentState == TBoxState.closed) {
				if(somethingActive) {
					clHeadLabel.BackColor = SystemColors.ActiveCaption;
				} else {
					clHeadLabel.BackColor = SystemColors.InactiveCaption;
				}
				SolidBrush drawBrush;

				string drawString = resmgr.GetString("clHeadLabel_Vert_Text");
				FontFamily drawFamily = new FontFamily("Arial");
				Font drawFont = new Font(drawFamily,10.0f,FontStyle.Bold,GraphicsUnit.Point);
				// Text starts 1 pixel from the left and 10 pixels from the top of the strip.
				PointF drawPoint = new PointF(1f,10.0f);
				StringFormat dFormat = new StringFormat();
				if (somethingActive) {
					drawBrush = new SolidBrush(SystemColors.ActiveCaptionText);
				} else {
					drawBrush = new SolidBrush(SystemColors.InactiveCaptionText);
				}
				// DirectionVertical makes the string run downward, so it fits the 30-pixel-wide
				// strip.
				dFormat.FormatFlags = StringFormatFlags.DirectionVertical;

				e.Graphics.DrawString(drawString,drawFont,drawBrush,
					drawPoint,dFormat);
				// The font, font family, brush and format are created on each paint and disposed
				// here, so repeated repaints keep no GDI objects alive.
				drawFont.Dispose();
				drawFamily.Dispose();
				drawBrush.Dispose();
				dFormat.Dispose();
			}
		}
	}
}
