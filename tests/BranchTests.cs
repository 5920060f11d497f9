/*
 * Exercises the layout and caption branches of the volleyball toolboxes. Each test starts the
 * manager on a new Form through Host.Start, then builds or fetches a toolbox and drives it through
 * opening, closing, hovering or a forced paint. It then compares sizes, positions, colours and
 * strings with fixed values. The draw-mode test writes the static DrawMngr.Draw_DrawMode and puts
 * it back afterwards, which relies on Host turning off parallel test runs.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBox.Volleyball;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.LineObjBut;
using QuabeLix.ToolBoxLib.ToolBoxDisp;
using Xunit;

/// <summary>
/// The branches that the module's uses rest on: dock edge, vertical head, draw mode, horizontal layout.
/// </summary>
public class BranchTests
{
	/// <summary>
	/// Runs once per dock edge, paired with the key of that edge's closed-head text.
	/// </summary>
	[Theory]
	[InlineData(DockStyle.Left, "clLabel2_Text_Lt")]
	[InlineData(DockStyle.Right, "clLabel2_Text_Rt")]
	public void ClosedHeadsShowTheArrowOfTheirDockEdge(DockStyle edge, string key)
	{
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form);
			Rectangle rect = form.ClientRectangle;

			// The draw toolbox's text comes from ToolBoxVolleyballRessource under the "DrawTB_C."
			// prefix, while each of the four toolboxes below reads the bare key from the resources
			// of its own type.
			Assert.Equal(ToolBoxVolleyballRessource.getStringValue("DrawTB_C." + key),
				new DrawTB_Control_Volleyball(edge, 0, rect, m).clLabel2.Text);
			// The option toolboxes are given the manager's own modify toolbox, and the modify
			// toolbox gets false, the same last argument that the horizontal-head test passes.
			foreach (ToolBox_Disp box in new ToolBox_Disp[] { new ModTB_Control_Volleyball(edge, 0, rect, m, false),
				new LineOptTB_Control_Volleyball(edge, 0, rect, m, m.ModTBox),
				new LineEndOptTB_Control_Volleyball(edge, 0, rect, m, m.ModTBox),
				new JoueurOptTB_Control_Volleyball(edge, 0, rect, m, m.ModTBox) })
			{
				Assert.Equal(new System.Resources.ResourceManager(box.GetType()).GetString(key), box.clLabel2.Text);
			}
		}
	}

	/// <summary>
	/// The manager's modify toolbox starts closed at 30 by 390 with clLabel2 hidden. Painting it
	/// then sets InactiveCaption, or ActiveCaption once mouseOverClosed marks it active. While it
	/// is open, painting leaves the seeded red alone. After one open and close its closed height is
	/// expected to be 325.
	/// </summary>
	[Fact]
	public void VerticalHeadPaintsItsCaptionWhileClosed()
	{
		using (Form form = new Form())
		{
			ModTB_Control mod = Host.Start(form).ModTBox;
			Assert.Equal(new Size(30, 390), mod.closedCont.Size);
			Assert.False(mod.clLabel2.Visible);

			Paint(mod, Color.Red);
			Assert.Equal(SystemColors.InactiveCaption, mod.clHeadLabel.BackColor);
			mod.mouseOverClosed(null, null);
			Paint(mod, Color.Red);
			Assert.Equal(SystemColors.ActiveCaption, mod.clHeadLabel.BackColor);

			mod.OpenIt(true);
			Paint(mod, Color.Red);
			Assert.Equal(Color.Red, mod.clHeadLabel.BackColor);
			mod.CloseIt(true);
			Assert.Equal(new Size(30, 325), mod.closedCont.Size);
		}
	}

	/// <summary>
	/// Built directly for the right edge with false, the closed head is 65 by 310, shows the
	/// caption "Modify" and keeps the seeded red when painted. An open and close leaves its size
	/// unchanged.
	/// </summary>
	[Fact]
	public void HorizontalHeadNamesTheToolboxAndPaintsNothing()
	{
		using (Form form = new Form())
		{
			ModTB_Control mod = new ModTB_Control_Volleyball(DockStyle.Right, 0, form.ClientRectangle, Host.Start(form), false);
			Assert.Equal(new Size(65, 310), mod.closedCont.Size);
			Assert.Equal("Modify", mod.clHeadLabel.Text);

			Paint(mod, Color.Red);
			Assert.Equal(Color.Red, mod.clHeadLabel.BackColor);
			mod.OpenIt(true);
			mod.CloseIt(true);
			Assert.Equal(new Size(65, 310), mod.closedCont.Size);
		}
	}

	/// <summary>
	/// Seeds the head label's back colour, then renders the label into a throwaway bitmap so that
	/// its paint code runs; a test can then see whether painting changed the colour. Bitmap throws
	/// on a zero width or height, so the label must already be sized.
	/// </summary>
	static void Paint(ToolBox_Disp box, Color before)
	{
		box.clHeadLabel.BackColor = before;
		using (Bitmap bmp = new Bitmap(box.clHeadLabel.Width, box.clHeadLabel.Height))
		{
			box.clHeadLabel.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
		}
	}

	/// <summary>
	/// ShowHorizontal is set before OpenIt so that the layout is chosen as the toolbox opens. For
	/// example, colorOpt lands at 142,50 here against 5,178 in the vertical layout that ModuleTests
	/// checks.
	/// </summary>
	[Fact]
	public void ModifyToolboxOpensInTheHorizontalLayoutWhenShownHorizontally()
	{
		using (Form form = new Form())
		{
			ModTB_Control mod = Host.Start(form).ModTBox;
			mod.ShowHorizontal = true;
			mod.OpenIt(true);

			Assert.Equal(new Point(142, 50), mod.colorOpt.openCont.Location);
			Assert.Equal(new Point(237, 50), mod.widthOpt.openCont.Location);
			Assert.Equal(new Point(157, 90), mod.joueurOpt.openCont.Location);
			Assert.Equal(new Point(285, 30), mod.rinkTextOpt.openCont.Location);
			Assert.Equal(new Point(165, 25), mod.butSmooth.Location);
			Assert.Equal(new Point(165, 125), mod.butDelete.Location);
		}
	}

	[Theory]
	[InlineData(DrawModeEnum.MultiLine, "DrawTB_C.clDrawModeToUse_ToolTip_Free")]
	[InlineData(DrawModeEnum.SingleLine, "DrawTB_C.clDrawModeToUse_ToolTip_Straight")]
	public void DrawModeButtonsAndCurvesFollowTheDrawMode(DrawModeEnum mode, string key)
	{
		// The mode is set before Host.Start because the toolbox reads it while it builds its
		// buttons.
		DrawMngr.Draw_DrawMode = mode;
		using (Form form = new Form())
		{
			DrawTB_Control d = Host.Start(form).DrawTBox;

			Assert.Equal(ToolBoxVolleyballRessource.getStringValue(key), d.ToolTip1.GetToolTip(d.opDrawModeToUse));
			Assert.Equal(ToolBoxVolleyballRessource.getStringValue(key), d.ToolTip1.GetToolTip(d.clDrawModeToUse));
			// Index 26 assumes that the group's controls begin with its 27 line buttons, which
			// makes this the last one: kind 26 / 3 = 8, a DrawLineCourbe of width 26 % 3 + 1 = 3.
			Assert.Equal(mode, ((lineObj_But)d.lineTypeGroup.Controls[26]).drawObj.Mode);
		}
		// Restores SingleLine, the starting value of DrawMngr.Draw_DrawMode.
		DrawMngr.Draw_DrawMode = DrawModeEnum.SingleLine;
	}
}
