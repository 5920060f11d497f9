// Stand-in for the QuabeLix host library QuabeLix.ToolBoxLib: the plain base of every toolbox, without animation.
// A toolbox has a closed container (its head and closed panel) and an open container (its head and open panel);
// a closed toolbox keeps its open container at zero size.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLix.ToolBoxLib.ToolBoxDisp
{
	public class ToolBox_Disp
	{
		public enum TBoxState { closed, open }

		public Panel openCont = new Panel(), closedCont = new Panel(), openPanel = new Panel(), closePanel = new Panel();
		public Panel clHeadPanel = new Panel(), opHeadPanel = new Panel();
		public Label clHeadLabel = new Label(), clLabel2 = new Label(), opHeadLabel = new Label(), opLabel2 = new Label();
		public ToolTip ToolTip1 = new ToolTip();
		private Button horizBut = new Button();

		public int VertWidth, VertHeight, HorizWidth, HorizHeight, OpenWidth, OpenHeight;
		public int ClosedWidth = 65, ClosedHeight = 40;
		public int leftOffset, openXOffset;
		private int topOffset;
		public int openSpeed, closeSpeed, openDelay, openDuration;
		public DockStyle dockEdge;
		public bool gainFocusOnClick, closeCpanelOnOpen, headTriggerOnly, verticalHead, somethingActive;
		public bool InsideAnother, PinnedDown, NoShowState, ShowHorizontal, ShowHorizBut;
		public TBoxState CurrentState;
		public ToolBoxMngr myMngr;
		public ModTB_Control mainModTB;
		public Rectangle mainRect;

		public ToolBox_Disp()
		{
			closedCont.BorderStyle = openCont.BorderStyle = BorderStyle.FixedSingle;
			clHeadPanel.Height = opHeadPanel.Height = clHeadLabel.Height = opHeadLabel.Height = 20;
			clHeadPanel.BackColor = opHeadPanel.BackColor = Color.LightSteelBlue;
			clLabel2.Dock = opLabel2.Dock = horizBut.Dock = DockStyle.Right;
			clLabel2.Width = opLabel2.Width = horizBut.Width = 16;
			horizBut.Text = "H";
			clHeadPanel.Controls.Add(clLabel2);
			clHeadPanel.Controls.Add(clHeadLabel);
			opHeadPanel.Controls.Add(opLabel2);
			opHeadPanel.Controls.Add(horizBut);
			opHeadPanel.Controls.Add(opHeadLabel);
			closePanel.Dock = openPanel.Dock = DockStyle.Fill;
			closedCont.Controls.Add(closePanel);
			closedCont.Controls.Add(clHeadPanel);
			clHeadPanel.BringToFront();
			openCont.Controls.Add(openPanel);
			openCont.Controls.Add(opHeadPanel);
			opHeadPanel.BringToFront();

			clHeadLabel.Click += delegate { OpenIt(false); };
			opHeadLabel.Click += delegate { CloseIt(false); };
			horizBut.Click += delegate
			{
				ShowHorizontal = !ShowHorizontal;
				CloseIt(true);
				OpenIt(true);
			};
		}

		/// <summary>
		/// The toolboxes of the host that the module only places: the given place, then closed.
		/// </summary>
		public ToolBox_Disp(DockStyle de, int topOff, Rectangle rect, ToolBoxMngr mngr) : this()
		{
			dockEdge = de;
			topOffset = topOff;
			mainRect = rect;
			myMngr = mngr;
			OpenWidth = 90;
			OpenHeight = 30;
			clHeadLabel.Text = opHeadLabel.Text = GetType().Name;
			CloseIt(true);
		}

		/// <summary>
		/// The offset from the top; a toolbox moves with it.
		/// </summary>
		public int TopOffset
		{
			get { return topOffset; }
			set
			{
				topOffset = value;
				MainResize(mainRect);
			}
		}

		/// <summary>
		/// Places the closed container at TopOffset in its parent and the open one beside the rectangle by the
		/// dock edge (inside its parent at leftOffset, TopOffset when not docked).
		/// </summary>
		public void MainResize(Rectangle rect)
		{
			mainRect = rect;
			closedCont.SetBounds(0, TopOffset, ClosedWidth, ClosedHeight);
			clHeadPanel.Width = clHeadLabel.Width = ClosedWidth;
			Size size = ShowHorizontal && HorizWidth > 0 ? new Size(HorizWidth, HorizHeight)
				: VertWidth > 0 ? new Size(VertWidth, VertHeight) : new Size(OpenWidth, OpenHeight);
			if (CurrentState == TBoxState.closed)
			{
				size = Size.Empty;
			}
			if (dockEdge == DockStyle.Left)
			{
				openCont.SetBounds(rect.Left + openXOffset, rect.Top + TopOffset, size.Width, size.Height);
			}
			else if (dockEdge == DockStyle.Right)
			{
				openCont.SetBounds(rect.Right - openXOffset - size.Width, rect.Top + TopOffset, size.Width, size.Height);
			}
			else
			{
				openCont.SetBounds(leftOffset, TopOffset, size.Width, size.Height);
			}
			opHeadPanel.Width = opHeadLabel.Width = size.Width;
		}

		public void OpenIt(bool now)
		{
			CurrentState = TBoxState.open;
			SetUpOpen();
			horizBut.Visible = ShowHorizBut;
			MainResize(mainRect);
			openCont.BringToFront();
		}

		public void CloseIt(bool now)
		{
			CurrentState = TBoxState.closed;
			SetUpClosed();
			MainResize(mainRect);
		}

		public virtual void SetUpOpen()
		{
		}

		public virtual void SetUpClosed()
		{
		}

		public void showOpHead(bool show)
		{
			opHeadPanel.Visible = show;
		}

		public void ResetPinPosition()
		{
			MainResize(mainRect);
		}

		public void mouseOverOpen(object sender, EventArgs e)
		{
			somethingActive = true;
			clHeadLabel.Invalidate();
		}

		public void mouseOverClosed(object sender, EventArgs e)
		{
			mouseOverOpen(sender, e);
		}

		public void mouseLeaveOpen(object sender, EventArgs e)
		{
			somethingActive = false;
			clHeadLabel.Invalidate();
		}

		public void mouseLeaveClosed(object sender, EventArgs e)
		{
			mouseLeaveOpen(sender, e);
		}

		public virtual void SaveUserPrefs()
		{
		}

		public virtual void ResetPreference()
		{
		}
	}
}
