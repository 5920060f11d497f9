/*
 * Tests the volleyball toolbox module one use at a time. Each test starts the manager on a new
 * Form through Host.Start and inspects the controls, drawing objects, preferences and events that
 * result. LineEnds and Options give the fixed orders that several tests index by, and Drawn and
 * All walk control trees. The quick-text tests share the static UtilsPref store, so they clear its
 * 18 keys before and after running to keep saved texts from reaching other tests. The last test
 * reads the module's source files and checks that every string they look up exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Draw;
using QuabeLix.DrawTools.Draw.EndLine;
using QuabeLix.DrawTools.Draw.Line;
using QuabeLix.DrawTools.Draw.Picture;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBox.Volleyball;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.ColorBut;
using QuabeLix.ToolBoxLib.ExtraObjBut;
using QuabeLix.ToolBoxLib.LineEndObjBut;
using QuabeLix.ToolBoxLib.LineObjBut;
using QuabeLix.ToolBoxLib.ObjectObjBut;
using QuabeLix.ToolBoxLib.qTextObjBut;
using QuabeLix.ToolBoxLib.SavedObjBut;
using QuabeLix.ToolBoxLib.ToolBoxDisp;
using QuabeLix.Utils;
using Xunit;

/// <summary>
/// One test a use of the module, through the manager on a Form.
/// </summary>
public class ModuleTests
{
	/// <summary>
	/// The ten line-end types, in the order that both the draw toolbox's line-end group and the
	/// line-end options must list them.
	/// </summary>
	internal static readonly Type[] LineEnds = {
		typeof(DrawNoLineEnd), typeof(DrawTeteFleche), typeof(DrawTeteFlecheArret), typeof(DrawPivot),
		typeof(DrawPivotFleche), typeof(DrawPivot_Rev), typeof(DrawPivot_RevFleche),
		typeof(DrawLaisserRondelleNoArrow), typeof(DrawLaisserRondelle), typeof(DrawPression) };

	/// <summary>
	/// The order lineOpt, lineEndOpt, colorOpt, widthOpt, joueurOpt, rinkTextOpt; the place and top
	/// arrays in the modify-toolbox test are indexed in this order.
	/// </summary>
	internal static ToolBox_Disp[] Options(ModTB_Control mod)
	{
		return new ToolBox_Disp[] { mod.lineOpt, mod.lineEndOpt, mod.colorOpt, mod.widthOpt, mod.joueurOpt, mod.rinkTextOpt };
	}

	/// <summary>
	/// Takes the DrawObject of each button of type T that sits directly in parent, in Controls
	/// order. Nested controls are not searched, and a button made without an object gives a null
	/// entry.
	/// </summary>
	static List<DrawObject> Drawn<T>(Control parent) where T : ToolBox_But
	{
		return parent.Controls.OfType<T>().Select(b => b.drawObj).ToList();
	}

	/// <summary>
	/// Returns every control under parent at any depth, each child's subtree first and parent
	/// itself last; a panel holding one button gives the button, then the panel.
	/// </summary>
	static IEnumerable<Control> All(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(All).Concat(new[] { parent });
	}

	/// <summary>
	/// n runs from 1 to 18 while TextButList starts at 0, so the button at index 17 is stored under
	/// key 18.
	/// </summary>
	static string QuickTextKey(int n)
	{
		return "DrawTB_Volleyball.QuickBut_" + n + ".text";
	}

	/// <summary>
	/// getUserPref returns the default when the stored value is null, so writing null here acts as
	/// removing each saved quick text.
	/// </summary>
	internal static void ForgetQuickTexts()
	{
		for (int n = 1; n <= 18; n++)
		{
			UtilsPref.setUserPref(QuickTextKey(n), null);
		}
	}

	/// <summary>
	/// In board mode the manager registers itself in BigBoss.toolBoxMngr. Bank, Draw and Logo are
	/// stacked by Top in the left panel, and TextBox then Mod in the right one, each starting where
	/// the previous ends, so Draw's top equals Bank's closed height. Every open container is a
	/// direct child of the Form.
	/// </summary>
	[Fact]
	public void BoardStartStacksTheToolboxesInTheirPanels()
	{
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form);

			Assert.Same(m, BigBoss.toolBoxMngr);
			Assert.Equal(new[] { m.BankTBox.closedCont, m.DrawTBox.closedCont, m.LogoMngrTBox.closedCont },
				m.leftPanel.Controls.Cast<Control>().OrderBy(c => c.Top));
			Assert.Equal(new[] { m.TextBoxTBox.closedCont, m.ModTBox.closedCont },
				m.rightPanel.Controls.Cast<Control>().OrderBy(c => c.Top));
			Assert.Equal(m.BankTBox.ClosedHeight, m.DrawTBox.closedCont.Top);
			Assert.Equal(m.DrawTBox.closedCont.Bottom, m.LogoMngrTBox.closedCont.Top);
			Assert.Equal(m.TextBoxTBox.closedCont.Bottom, m.ModTBox.closedCont.Top);
			foreach (ToolBox_Disp box in new ToolBox_Disp[] { m.BankTBox, m.DrawTBox, m.LogoMngrTBox, m.TextBoxTBox, m.ModTBox })
			{
				Assert.Same(form, box.openCont.Parent);
				Assert.True(box.openCont.Visible && box.closedCont.Visible);
			}
			Assert.True(m.leftPanel.Visible && m.rightPanel.Visible);
		}
	}

	/// <summary>
	/// In remote mode both containers of the draw and modify toolboxes are hidden, and Logo moves
	/// up to start right at Bank's bottom, in Draw's place.
	/// </summary>
	[Fact]
	public void RemoteBankModeHidesDrawAndModifyAndMovesTheLogoUp()
	{
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form, CurrentModeEnum.RemoteDbBoard);

			Assert.False(m.DrawTBox.closedCont.Visible || m.DrawTBox.openCont.Visible);
			Assert.False(m.ModTBox.closedCont.Visible || m.ModTBox.openCont.Visible);
			Assert.True(m.BankTBox.closedCont.Visible && m.LogoMngrTBox.closedCont.Visible && m.TextBoxTBox.closedCont.Visible);
			Assert.Equal(m.BankTBox.closedCont.Bottom, m.LogoMngrTBox.closedCont.Top);
		}
	}

	/// <summary>
	/// In tutorial mode these four toolboxes are closed, with the bank toolbox not checked, and
	/// draw and modify are pinned and not horizontal.
	/// </summary>
	[Fact]
	public void TutorialClosesTheToolboxesAndPinsDrawAndModify()
	{
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form, CurrentModeEnum.QuabeLixBoard, true);

			foreach (ToolBox_Disp box in new ToolBox_Disp[] { m.DrawTBox, m.LogoMngrTBox, m.TextBoxTBox, m.ModTBox })
			{
				Assert.Equal(ToolBox_Disp.TBoxState.closed, box.CurrentState);
			}
			Assert.True(m.DrawTBox.PinnedDown && m.ModTBox.PinnedDown);
			Assert.False(m.DrawTBox.ShowHorizontal || m.ModTBox.ShowHorizontal);
		}
	}

	[Fact]
	public void DrawToolboxOffersTheVolleyballTools()
	{
		// Line objects take the draw mode when they are built, so it is fixed first.
		DrawMngr.Draw_DrawMode = DrawModeEnum.SingleLine;
		using (Form form = new Form())
		{
			DrawTB_Control d = Host.Start(form).DrawTBox;

			List<DrawObject> lines = Drawn<lineObj_But>(d.lineTypeGroup);
			// Nine line kinds, each covering three buttons in a row with widths 1 to 3. For
			// example, button 7 is kinds[2], a DrawLineArriere of width 2 with 1 pass.
			Type[] kinds = { typeof(DrawLineGDI), typeof(DrawLineGDI), typeof(DrawLineArriere), typeof(DrawLineArriere),
				typeof(DrawLineAvantRondelle), typeof(DrawLineAvantRondelle), typeof(DrawLineLancer),
				typeof(DrawLineSideStep), typeof(DrawLineCourbe) };
			int[] passes = { 1, 2, 1, 2, 1, 2, 0, 0, 0 };
			Assert.Equal(27, lines.Count);
			for (int i = 0; i < 27; i++)
			{
				Assert.IsType(kinds[i / 3], lines[i]);
				Assert.Equal(i % 3 + 1, lines[i].Width);
				Assert.Equal(passes[i / 3], lines[i].PassCount);
			}
			Assert.Equal(LineEnds, Drawn<lineEnObj_But>(d.lineEndGroup).Select(o => o.LineEnd.GetType()));

			List<Color_But> colors = d.colorGroup.Controls.OfType<Color_But>().ToList();
			// One colour button per palette pick, in palette order, laid out in exactly two rows.
			Assert.Equal(Enumerable.Range(0, GlobalPrefs.NumOfColorPicks).Select(GlobalPrefs.getColor), colors.Select(c => c.BackColor));
			Assert.Equal(2, colors.Select(c => c.Top).Distinct().Count());

			// The open side's draw-mode button and current-object display sit in modeCurrentGroup,
			// while their closed-side copies sit in closePanel.
			Assert.Same(d.modeCurrentGroup, d.opDrawModeToUse.Parent);
			Assert.Same(d.modeCurrentGroup, d.opCurrentDrawObj.Parent);
			Assert.Equal(new[] { typeof(DrawVolleyball_Ball), typeof(DrawVolleyball_BallPile), typeof(DrawCone), typeof(DrawText),
				typeof(DrawX_Pic), typeof(DrawX_Pic), typeof(DrawX_Pic),
				typeof(DrawCircle), typeof(DrawCircle), typeof(DrawCircle), typeof(DrawCircle),
				typeof(DrawTriangle), typeof(DrawTriangle), typeof(DrawTriangle), typeof(DrawTriangle), typeof(DrawLineSurligneur) },
				Drawn<ToolBox_But>(d.objectGroup).Select(o => o.GetType()));

			// Eighteen quick-text buttons plus exactly one plain button captioned "Config".
			Assert.Equal(18, d.objTextGroup.Controls.OfType<qTextObj_But>().Count());
			Assert.Single(d.objTextGroup.Controls.OfType<Button>(), b => b.Text == "Config");
			// The first child of the highlighter panel holds its five objects, and the court-text
			// panel holds four controls.
			Assert.Equal(new[] { typeof(DrawRectSurligneur), typeof(DrawRectSurligneur), typeof(DrawPolySurligneur),
				typeof(DrawPolyFreeSurligneur), typeof(DrawLineSurligneur) },
				Drawn<ToolBox_But>(d.extraCont2.Controls[0]).Select(o => o.GetType()));
			Assert.Equal(4, d.rinkTextCont.Controls.Count);

			// Eleven saved-object slots numbered 0 to 10 in order: five of 55 by 18 and six of 24
			// by 24.
			List<savedObj_But> saved = d.closePanel.Controls.OfType<savedObj_But>().ToList();
			Assert.Equal(Enumerable.Range(0, 11), saved.Select(s => s.number));
			Assert.Equal(5, saved.Count(s => s.Size == new Size(55, 18)));
			Assert.Equal(6, saved.Count(s => s.Size == new Size(24, 24)));
			Assert.Same(d.closePanel, d.clDrawModeToUse.Parent);
			Assert.Same(d.closePanel, d.clCurrentDrawObj.Parent);

			// ToolTip.GetToolTip gives an empty string for a control with no tip, so every toolbox
			// button at any depth under either container needs a tip.
			foreach (ToolBox_But b in All(d.openCont).Concat(All(d.closedCont)).OfType<ToolBox_But>())
			{
				Assert.NotEqual("", d.ToolTip1.GetToolTip(b));
			}
		}
	}

	/// <summary>
	/// Extra button 3 shows only the court-text panel, and its close button hides it again; each
	/// click on button 2 flips the highlighter panel.
	/// </summary>
	[Fact]
	public void ExtraButtonsShowAndHideTheHighlighterAndCourtTextPanels()
	{
		using (Form form = new Form())
		{
			DrawTB_Control d = Host.Start(form).DrawTBox;
			List<ExtraObj_But> extra = d.objectGroup.Controls.OfType<ExtraObj_But>().ToList();

			extra.Single(b => b.number == 3).PerformClick();
			Assert.True(d.rinkTextCont.Visible);
			Assert.False(d.extraCont2.Visible);
			d.rinkText_Close.PerformClick();
			Assert.False(d.rinkTextCont.Visible);

			extra.Single(b => b.number == 2).PerformClick();
			Assert.True(d.extraCont2.Visible);
			extra.Single(b => b.number == 2).PerformClick();
			Assert.False(d.extraCont2.Visible);
		}
	}

	[Fact]
	public void QuickTextsShowTheSavedTextsAfterSaveUserPrefs()
	{
		ForgetQuickTexts();
		using (Form form = new Form())
		{
			// Texts set on buttons 1 and 18, then SaveUserPrefs and Dispose; a second manager on
			// the same Form must reload them, while button 2 keeps its resource default.
			ToolBoxMngr_Volleyball m = Host.Start(form);
			((qTextObj_But)m.DrawTBox.TextButList[0]).ButChar = "K1";
			((qTextObj_But)m.DrawTBox.TextButList[17]).ButChar = "Z";
			m.SaveUserPrefs();
			m.Dispose();

			m = Host.Start(form);
			Assert.Equal("K1", ((qTextObj_But)m.DrawTBox.TextButList[0]).ButChar);
			Assert.Equal("Z", ((qTextObj_But)m.DrawTBox.TextButList[17]).ButChar);
			Assert.Equal(ToolBoxVolleyballRessource.getStringValue("DrawTB_C.QuickBut_2.text"),
				((qTextObj_But)m.DrawTBox.TextButList[1]).ButChar);
		}
		ForgetQuickTexts();
	}

	[Fact]
	public void QuickTextsWithNoSavedTextShowTheDefaults()
	{
		ForgetQuickTexts();
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form);
			// With nothing stored, each button shows its default from "DrawTB_C.QuickBut_n.text",
			// a different key from the one QuickTextKey stores under, and each default is one to
			// three characters long.
			for (int n = 1; n <= 18; n++)
			{
				string text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.QuickBut_" + n + ".text");
				Assert.InRange(text.Length, 1, 3);
				Assert.Equal(text, ((qTextObj_But)m.DrawTBox.TextButList[n - 1]).ButChar);
			}
		}
	}

	[Fact]
	public void ModifyToolboxLaysItsOptionsInsideWhenOpenAndOnTheFormWhenClosed()
	{
		using (Form form = new Form())
		{
			ModTB_Control mod = Host.Start(form).ModTBox;
			ToolBox_Disp[] options = Options(mod);

			// Open: the six options are placed inside openPanel at fixed spots, open, pinned and
			// without heads. Closed: they return to the Form docked right at tops 40 to 260,
			// mostly 45 apart, closed, unpinned and with heads shown.
			mod.OpenIt(true);
			Point[] places = { new Point(5, 25), new Point(70, 25), new Point(5, 178), new Point(100, 178),
				new Point(20, 213), new Point(5, 270) };
			for (int i = 0; i < options.Length; i++)
			{
				Assert.Same(mod.openPanel, options[i].openCont.Parent);
				Assert.Equal(places[i], options[i].openCont.Location);
				Assert.Equal(ToolBox_Disp.TBoxState.open, options[i].CurrentState);
				Assert.True(options[i].PinnedDown);
				Assert.False(options[i].opHeadPanel.Visible);
			}
			Assert.Same(mod.openPanel, mod.butSmooth.Parent);
			Assert.Equal(new Point(30, 155), mod.butSmooth.Location);
			Assert.Equal(new Point(30, 247), mod.butDelete.Location);

			mod.CloseIt(true);
			int[] tops = { 40, 85, 130, 175, 220, 260 };
			for (int i = 0; i < options.Length; i++)
			{
				Assert.Same(form, options[i].openCont.Parent);
				Assert.Equal(DockStyle.Right, options[i].dockEdge);
				Assert.Equal(tops[i], options[i].TopOffset);
				Assert.Equal(ToolBox_Disp.TBoxState.closed, options[i].CurrentState);
				Assert.False(options[i].PinnedDown);
				Assert.True(options[i].opHeadPanel.Visible && options[i].closedCont.Visible);
			}
		}
	}

	[Fact]
	public void LineOptionsOfferTheEightLineTypes()
	{
		using (Form form = new Form())
		{
			// The draw group's first eight line kinds, without DrawLineCourbe, with the same pass
			// counts.
			List<DrawObject> lines = Drawn<lineObj_But>(Host.Start(form).ModTBox.lineOpt.openPanel);

			Assert.Equal(new[] { typeof(DrawLineGDI), typeof(DrawLineGDI), typeof(DrawLineArriere), typeof(DrawLineArriere),
				typeof(DrawLineAvantRondelle), typeof(DrawLineAvantRondelle), typeof(DrawLineLancer), typeof(DrawLineSideStep) },
				lines.Select(o => o.GetType()));
			Assert.Equal(new[] { 1, 2, 1, 2, 1, 2, 0, 0 }, lines.Select(o => o.PassCount));
		}
	}

	[Fact]
	public void LineEndOptionsOfferTheTenLineEnds()
	{
		using (Form form = new Form())
		{
			Assert.Equal(LineEnds, Drawn<lineEnObj_But>(Host.Start(form).ModTBox.lineEndOpt.openPanel)
				.Select(o => o.LineEnd.GetType()));
		}
	}

	[Fact]
	public void PlayerOptionsOfferXCirclesAndTriangles()
	{
		using (Form form = new Form())
		{
			// An X, two circles and two triangles with Filled 0,1,0,1,0; the two circles are
			// filled LightGray and White.
			List<DrawObject> players = Drawn<ObjectObj_But>(Host.Start(form).ModTBox.joueurOpt.openPanel);

			Assert.Equal(new[] { typeof(DrawX_Pic), typeof(DrawCircle), typeof(DrawCircle), typeof(DrawTriangle), typeof(DrawTriangle) },
				players.Select(o => o.GetType()));
			Assert.Equal(new[] { 0, 1, 0, 1, 0 }, players.Select(o => o.Filled));
			Assert.Equal(new[] { Color.LightGray, Color.White }, players.Skip(1).Take(2).Select(o => o.FillColor));
		}
	}

	[Fact]
	public void ManagerCallsReachTheToolboxes()
	{
		ForgetQuickTexts();
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form);
			// UpdateFavorites and ResetToolBox only need to run without throwing; SaveUserPrefs
			// must then store the eighteenth button's text under key 18.
			m.UpdateFavorites();
			m.ResetToolBox();
			m.SaveUserPrefs();

			Assert.Equal(((qTextObj_But)m.DrawTBox.TextButList[17]).ButChar, UtilsPref.getUserPref(QuickTextKey(18), null));
		}
		ForgetQuickTexts();
	}

	[Fact]
	public void DisposeLeavesTheFormAsItWasAndANewManagerCanStart()
	{
		using (Form form = new Form())
		{
			ToolBoxMngr_Volleyball m = Host.Start(form);
			// Dispose must empty the Form, dispose both side panels, clear BigBoss.toolBoxMngr and
			// unhook every bank and logo event, leaving the Form ready for a new manager.
			m.Dispose();

			Assert.Empty(form.Controls);
			Assert.True(m.leftPanel.IsDisposed && m.rightPanel.IsDisposed);
			Assert.Null(BigBoss.toolBoxMngr);
			foreach (string e in new[] { "DrillDbMngrRequest", "SearchRequest", "RmtBankMngrRequest", "QuabeLixPortalRequest" })
			{
				// A field-like event keeps its handlers in a private field of the same name, so
				// reading it with NonPublic gives null once no handler is left.
				Assert.Null(typeof(BankTB_Control).GetField(e, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m.BankTBox));
			}
			foreach (string e in new[] { "onLogoMoveUnlock", "onLogoMoveLock" })
			{
				Assert.Null(typeof(LogoMngrTB_Control).GetField(e, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m.LogoMngrTBox));
			}

			m = Host.Start(form);
			Assert.Same(m, BigBoss.toolBoxMngr);
			Assert.Contains(m.leftPanel, form.Controls.Cast<Control>());
		}
	}

	[Fact]
	public void EveryStringTheModuleAsksForIsThere()
	{
		// Maps the four files whose plain resmgr lookups go to their own type's resources; a
		// resmgr lookup in any other file meets a null own.
		var files = new Dictionary<string, Type> {
			{ "ModTB_Control_Volleyball.cs", typeof(ModTB_Control_Volleyball) },
			{ "LineOptTB_Control_Volleyball.cs", typeof(LineOptTB_Control_Volleyball) },
			{ "LineEndOptTB_Control_Volleyball.cs", typeof(LineEndOptTB_Control_Volleyball) },
			{ "JoueurOptTB_Control_Volleyball.cs", typeof(JoueurOptTB_Control_Volleyball) } };
		int asked = 0;
		foreach (string file in Directory.GetFiles(Src(), "*.cs", SearchOption.AllDirectories))
		{
			Type type;
			ResourceManager own = files.TryGetValue(Path.GetFileName(file), out type) ? new ResourceManager(type) : null;
			// Matches only literal keys: group 2 is the class before getStringValue, empty for
			// resmgr, and group 3 is the key.
			foreach (Match call in Regex.Matches(File.ReadAllText(file), @"(resmgr\.GetString|(\w+)\.getStringValue)\(""([^""]+)""\)"))
			{
				string key = call.Groups[3].Value;
				string text = call.Groups[2].Value == "ToolBoxLibRessource" ? ToolBoxLibRessource.getStringValue(key)
					: call.Groups[2].Value == "ToolBoxVolleyballRessource" ? ToolBoxVolleyballRessource.getStringValue(key)
					: own.GetString(key);
				Assert.False(string.IsNullOrEmpty(text), Path.GetFileName(file) + ": " + key);
				asked++;
			}
		}
		// Exactly 128 literal lookups exist, so adding or removing one means changing this count.
		Assert.Equal(128, asked);
	}

	static string Src([CallerFilePath] string here = "")
	{
		// CallerFilePath fills in this file's path at build time, so the sources are read from the
		// src folder beside the tests folder of the build's source tree.
		return Path.Combine(Path.GetDirectoryName(here), "..", "src");
	}
}
