/*
 * Builds a docked drawing toolbox with a collapsed ("closed") strip and an expanded ("open")
 * panel, and fills both with buttons that carry prebuilt drawing objects: line styles, line ends,
 * colours, shapes, highlighters and quick-text labels. The constructor lays everything out in a
 * single pass and keeps running left/top cursors, so later positions are often computed from the
 * Top, Left, Width or Height of a control created just before. Most controls get the shared hover
 * handlers for their panel. Sizing and saved user preferences are applied only at the very end,
 * through MainResize and setPreference. saveTextButtonText writes the eighteen quick-text labels
 * back under the same preference keys the constructor reads them from.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using QuabeLix.DrawTools.Draw.Line;
using QuabeLix.DrawTools.Draw.Picture;
using QuabeLix.DrawTools.Draw.EndLine;
using QuabeLix.DrawTools.Draw;
using QuabeLix.ToolBoxLib.LineObjBut;
using QuabeLix.ToolBoxLib.LineEndObjBut;
using QuabeLix.ToolBoxLib.ColorBut;
using QuabeLix.ToolBoxLib.ObjectObjBut;
using QuabeLix.ToolBoxLib.SavedObjBut;
using QuabeLix.ToolBoxLib.ExtraObjBut;
using QuabeLix.ToolBoxLib.qTextObjBut;
using QuabeLix.DrawTools.Enums;
using QuabeLix.App_Manager;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.Enum;
using QuabeLix.Utils;

namespace QuabeLix.ToolBox.Volleyball
{
    public class DrawTB_Control_Volleyball : DrawTB_Control
    {

        /// <summary>
        /// The base constructor receives the same four arguments. The body then runs in a fixed
        /// order: head labels, the six open-panel groups and their contents, the second extra
        /// container, the text-entry container, the closed panel's saved slots and mode controls,
        /// and finally the animation settings, MainResize and setPreference. Many positions are
        /// read from controls created earlier, so reordering blocks changes the layout. For
        /// example, the closed-panel mode button is placed from the bottom of the fifth saved-line
        /// slot.
        /// </summary>
        public DrawTB_Control_Volleyball(DockStyle de, int topOff, Rectangle rect,
            ToolBoxMngr mngr)
            : base(de, topOff, rect, mngr)
        {
            // These four fixed dimensions are assigned before anything else and are not read again
            // anywhere in this constructor.
            VertWidth = 192;
            VertHeight = 335;
            HorizWidth = 490;
            HorizHeight = 160;

            // savedObj is reused for each saved slot, so each new slot can take its position from
            // the slot built just before it. savedObj2 tracks the right-hand column of the
            // object-slot grid in the same way.
            savedObj_But savedObj;
            savedObj_But savedObj2;

            // copies the passed arguments to the real variables
            myMngr = mngr;
            mainRect = rect;
            dockEdge = de;
            TopOffset = topOff;

            // ClosedWidth is read again further down to centre the closed panel's draw-mode
            // button: 65 / 2 - 22 / 2 = 32 - 11 = 21 pixels from the left edge, using integer
            // division.
            openXOffset = 65;
            ClosedWidth = 65;
            ClosedHeight = 260;

            // sets up the head panels components
            clHeadLabel.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clHeadLabel_Text");
            ToolTip1.SetToolTip(clHeadLabel, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clHeadLabel_ToolTip"));
            // The text of clLabel2 depends on the dock side. For any DockStyle other than Right or
            // Left, neither branch runs and the label keeps whatever text it already had.
            if (de == DockStyle.Right)
            {
                clLabel2.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clLabel2_Text_Rt");
            }
            else if (de == DockStyle.Left)
            {
                clLabel2.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clLabel2_Text_Lt");
            }
            ToolTip1.SetToolTip(clLabel2, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clLabel2.ToolTip"));

            // sets up the open panel's head panels components
            opLabel2.Visible = false;
            // With opLabel2 hidden, the open head panel is shrunk to the height of its single
            // label, and that label is centred in it.
            opHeadPanel.Height = opHeadLabel.Height;
            opHeadLabel.TextAlign = ContentAlignment.MiddleCenter;
            opHeadLabel.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.opHeadLabel_Text");
            ToolTip1.SetToolTip(opHeadLabel, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.opHeadLabel_ToolTip"));

            // sets up the variables for setting up the controls inside the open panel
            lineObj_But lineBut = null;
            DrawObject lineUsedSet;
            // These four locals act as a layout cursor and are reused from section to section.
            // Each section resets them before placing its own buttons, so a section that forgets
            // to reset would start wherever the previous one stopped.
            int left = 3, top = 8;
            int fWidth = 35, fHeight = 13;  // the width of all the line's control
            uint lineWidth = 1;
            string ttText, ttValue;
            // One ArrayList instance is passed to every line-style drawing object in the first
            // eight rows. Later sections clear and refill the same list with different
            // coordinates.
            ArrayList points;
            points = new ArrayList();
            // The preview segment runs from (2,4) to (fWidth - 6, 4) = (29,4): a horizontal line
            // inside each 35-by-13 button.
            points.Add(new Point(2, 4));
            points.Add(new Point(fWidth - 6, 4));

            // The 113-pixel width fits three 35-pixel buttons at a 36-pixel step: x = 3, 39 and
            // 75, so the last one ends at 110. The 145-pixel height fits nine rows at a 15-pixel
            // step starting at 8: the last row spans 128 to 141.
            lineTypeGroup.Width = 113;
            lineTypeGroup.Height = 145;
            lineTypeGroup.Text = "";
            // WinForms raises MouseLeave on a parent when the pointer moves onto a child control.
            // For that reason each group and nearly every child below is hooked to the same
            // mouseOverOpen and mouseLeaveOpen handlers. A child added without them would show up
            // only as the group's MouseLeave.
            lineTypeGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineTypeGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);


            lineEndGroup.Width = 65;
            lineEndGroup.Height = 125;
            lineEndGroup.Text = "";
            lineEndGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            colorGroup.Width = 90;
            colorGroup.Height = 38;
            colorGroup.Text = "";
            colorGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            colorGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            modeCurrentGroup.Width = 85;
            modeCurrentGroup.Height = 40;
            modeCurrentGroup.Text = "";
            modeCurrentGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            modeCurrentGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            objectGroup.Width = 105;
            objectGroup.Height = 105;
            objectGroup.Text = "";
            objectGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            objectGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objTextGroup.Width = 75;
            objTextGroup.Height = 125;
            objTextGroup.Text = "";
            objTextGroup.MouseEnter += new EventHandler(this.mouseOverOpen);
            objTextGroup.MouseLeave += new EventHandler(this.mouseLeaveOpen);


            // The six groups are added to openPanel in this order, and none of them gets a
            // Location here. objectGroup.Top is still read later to convert objectGroup-relative
            // positions into openPanel coordinates.
            openPanel.Controls.Add(lineTypeGroup);
            openPanel.Controls.Add(lineEndGroup);
            openPanel.Controls.Add(colorGroup);
            openPanel.Controls.Add(modeCurrentGroup);
            openPanel.Controls.Add(objectGroup);
            openPanel.Controls.Add(objTextGroup);



            // 3 line Types
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_forward_ToolTip");
            // Each of the nine rows follows the same pattern: three buttons at x = 3 + 36 *
            // (butNum - 1), i.e. 3, 39 and 75. The tooltip is the row's resource text with the
            // button number appended, so the second button's tooltip ends in "2".
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                // The first two rows both use DrawLineGDI and differ only in the integer after
                // points: 1 here, 2 in the next row. The Arriere and AvantRondelle row pairs below
                // follow the same 1-then-2 pattern.
                lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 1, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                // lineWidth goes 1, 2, 3 across a row, so the three buttons in a row preview the
                // same style at three stroke widths. It is reset to 1 before the next row.
                lineWidth++;
            }
            // Rows advance by fHeight + 2 = 15 pixels: 8, 23, 38, 53, 68, 83, 98, 113 and finally
            // 128 for the curve row.
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_pass_ToolTip");
            // 3 more line types
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 2, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_backward_ToolTip");
            // 3 more line types
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                // DrawLineArriere is used for rows three and four, with the integer argument 1 and
                // then 2, in the same way as the DrawLineGDI pair above.
                lineUsedSet = new DrawLineArriere(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 1, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            // 3 more line types
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_backwardWpuck_ToolTip");
            top = top + fHeight + 2;
            lineWidth = 1;
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                lineUsedSet = new DrawLineArriere(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 2, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_forwardWpuck_ToolTip");
            // 3 more line types
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                // Rows five and six use DrawLineAvantRondelle, again with 1 and then 2 as the
                // integer argument.
                lineUsedSet = new DrawLineAvantRondelle(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 1, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            // 3 more line types
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_forwardWpuckLine_ToolTip");
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                lineUsedSet = new DrawLineAvantRondelle(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, 2, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            // 3 more line types
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_Shoot_ToolTip");
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                // DrawLineLancer, in row seven, and DrawLineSideStep, in row eight, take no
                // integer between points and the line end.
                lineUsedSet = new DrawLineLancer(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            // 3 more line types
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_SideStep_ToolTip");
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);
                // This row still draws from the shared two-point list (2,4)-(29,4); only the curve
                // row below replaces the list's contents.
                lineUsedSet = new DrawLineSideStep(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                    points, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }
            // 3 more line types
            top = top + fHeight + 2;
            lineWidth = 1;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineBut_Curve_ToolTip");
            // The curve row is the only line row whose points are rebuilt inside the loop. It is
            // also the only one whose draw mode is not fixed to SingleLine.
            for (int butNum = 1; butNum <= 3; butNum++)
            {
                ttValue = ttText + Convert.ToString(butNum);

                // Create the line picture
                points.Clear();
                Point point = new Point(5, fHeight - 2);
                points.Add(point);
                point = new Point(fWidth - 10, fHeight - 2);
                points.Add(point);
                point = new Point(fWidth / 2, 0);
                points.Add(point);

                // The draw mode comes from DrawMngr.Draw_DrawMode as it stands while the
                // constructor runs, not from a fixed enum value as in the other rows.
                lineUsedSet = new DrawLineCourbe(Color.Black, Convert.ToInt32(lineWidth), QuabeLix.App_Manager.DrawMngr.Draw_DrawMode,
                    points, new DrawNoLineEnd());

                // Add new LineType Picture
                lineBut = new lineObj_But(new Point(left + (fWidth + 1) * (butNum - 1)
                    , top), new Size(fWidth, fHeight),
                    lineUsedSet, ToolTip1, ttValue, this);
                lineBut.FlatStyle = FlatStyle.Popup;
                lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                lineTypeGroup.Controls.Add(lineBut);
                lineWidth++;
            }

            // Line End Types
            lineEnObj_But lineEndBut;

            // The line-end section resets the cursor for the 65-by-125 lineEndGroup. Buttons are
            // 28 by 17 and every preview is a width-2 black DrawLineGDI that differs only in its
            // line-end object.
            left = 3;
            top = 8;
            fWidth = 28;
            fHeight = 17;    // the width of all the line's control
            lineWidth = 2;
            points.Clear();
            // The segment runs from (2,7) to (fWidth - 6, 7) = (22,7), vertically centred in a
            // 17-pixel-high button.
            points.Add(new Point(2, 7));
            points.Add(new Point(fWidth - 6, 7));

            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_NoLineEnd_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawNoLineEnd());

            // The first row holds a single button, the DrawNoLineEnd preview, in the left column
            // only.
            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            // Rows advance by 17 + 2 = 19 pixels: 8, 27, 46, 65, 84 and 103.
            top = top + fHeight + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_ArrowEnd_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawTeteFleche());

            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_ArrowEndStop_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawTeteFlecheArret());

            // The right-hand column sits at left + fWidth + 2 = 33, ending at 61 inside the
            // 65-pixel group. top is not advanced before it, so each right-hand button shares the
            // row of the left-hand button just above in the code.
            lineEndBut = new lineEnObj_But(new Point(left + fWidth + 2
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            top = top + fHeight + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_Pivot_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawPivot());

            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_PivotArrow_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawPivotFleche());

            lineEndBut = new lineEnObj_But(new Point(left + fWidth + 2
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            top = top + fHeight + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_PivotRev_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawPivot_Rev());

            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_PivotRevArrow_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawPivot_RevFleche());

            lineEndBut = new lineEnObj_But(new Point(left + fWidth + 2
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            top = top + fHeight + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_DropPass_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawLaisserRondelleNoArrow());

            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);

            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_DropPassArrow_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawLaisserRondelle());

            lineEndBut = new lineEnObj_But(new Point(left + fWidth + 2
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);


            // DrawPression is alone in the sixth row at top 103. Its bottom edge at 120 stays
            // inside the group's 125-pixel height.
            top = top + fHeight + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineEndBut_Press_ToolTip");
            lineUsedSet = new DrawLineGDI(Color.Black, Convert.ToInt32(lineWidth), DrawModeEnum.SingleLine,
                points, 1, new DrawPression());

            lineEndBut = new lineEnObj_But(new Point(left
                , top), new Size(fWidth, fHeight), lineUsedSet, ToolTip1, ttText, this);
            lineEndBut.FlatStyle = FlatStyle.Popup;
            lineEndBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineEndBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            lineEndGroup.Controls.Add(lineEndBut);



            // color selections inside "color group" panel
            int left2 = 1, top2 = 8;
            fWidth = 13;
            fHeight = 13;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.colorBut_ToolTip");
            Color tColor;

            // set up the 1st row of color boxes
            for (int colorIndex = 0; colorIndex < GlobalPrefs.NumOfColorPicks / 2; colorIndex++)
            {
                tColor = GlobalPrefs.getColor(colorIndex);

                Color_But colorBut;

                colorBut = new Color_But(new Point(left2, top2), new Size(fWidth, fHeight), tColor, ToolTip1, ttText, this);
                colorBut.FlatStyle = FlatStyle.Popup;
                colorBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                colorBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

                colorGroup.Controls.Add(colorBut);
                left2 = left2 + fWidth + 1;
            }


            // set up the 2st row of color boxes
            left2 = 1;
            // The second row starts at top 8 + 14 = 22 and takes every remaining index up to
            // NumOfColorPicks - 1. With an odd count such as 13, integer division gives the first
            // row 6 swatches and this row 7.
            top2 = top2 + fHeight + 1;
            for (int colorIndex = GlobalPrefs.NumOfColorPicks / 2; colorIndex <= GlobalPrefs.NumOfColorPicks - 1; colorIndex++)
            {
                tColor = GlobalPrefs.getColor(colorIndex);

                Color_But colorBut;

                colorBut = new Color_But(new Point(left2, top2), new Size(fWidth, fHeight), tColor, ToolTip1, ttText, this);
                colorBut.FlatStyle = FlatStyle.Popup;
                colorBut.MouseEnter += new EventHandler(this.mouseOverOpen);
                colorBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

                colorGroup.Controls.Add(colorBut);
                left2 = left2 + fWidth + 1;
            }

            // Mode/current draw object controls ********************

            opDrawModeToUse.Name = "op_drawModeToUse";
            opDrawModeToUse.Width = 22;
            opDrawModeToUse.Height = 22;
            opDrawModeToUse.BackColor = Color.White;
            opDrawModeToUse.Visible = true;
            opDrawModeToUse.FlatStyle = FlatStyle.Popup;
            if (DrawMngr.Draw_DrawMode == DrawModeEnum.MultiLine)
            {
                opDrawModeToUse.Image = ImageListToolBox.getCommonImgList(ImageIndexDD.multiLineMode);
                ToolTip1.SetToolTip(opDrawModeToUse, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clDrawModeToUse_ToolTip_Free"));
            }
            else
            {
                opDrawModeToUse.Image = ImageListToolBox.getCommonImgList(ImageIndexDD.dualLineMode);
                ToolTip1.SetToolTip(opDrawModeToUse, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clDrawModeToUse_ToolTip_Straight"));
            }
            opDrawModeToUse.Location = new Point(3, 12);
            // Both the open and the closed toggles are wired to the same drawMode_Click handler.
            opDrawModeToUse.Click += new EventHandler(this.drawMode_Click);
            opDrawModeToUse.MouseEnter += new EventHandler(this.mouseOverOpen);
            opDrawModeToUse.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            modeCurrentGroup.Controls.Add(opDrawModeToUse);

            // The 54-by-33 current-object display sits at x = 30, to the right of the 22-pixel
            // toggle that starts at x = 3. Its CurrentDrawObjTextChanged event goes to the same
            // handler as the closed panel's counterpart.
            opCurrentDrawObj.Name = "op_currentDrawObj";
            opCurrentDrawObj.Width = 54;
            opCurrentDrawObj.Height = 33;
            opCurrentDrawObj.BackColor = Color.White;
            opCurrentDrawObj.Visible = true;
            opCurrentDrawObj.Location = new Point(30, 8);
            ToolTip1.SetToolTip(opCurrentDrawObj, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.opCurrentDrawObj_ToolTip_Line"));
            opCurrentDrawObj.MouseEnter += new EventHandler(this.mouseOverOpen);
            opCurrentDrawObj.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            opCurrentDrawObj.CurrentDrawObjTextChanged += new EventHandler(this.clCurrentDrawObj_CurrentDrawObjTextChanged);

            modeCurrentGroup.Controls.Add(opCurrentDrawObj);


            // ****** object button setups **************************
            ObjectObj_But objBut = null;
            DrawObject pic;
            left2 = 3;
            top2 = 8;
            fWidth = 16;
            fHeight = 16;  // the width of all the line's control

            // ball
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.puckObjBut_ToolTip");
            pic = new DrawVolleyball_Ball(new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                 new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);


            // pile of balls
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.puckPileObjBut_ToolTip");
            pic = new DrawVolleyball_BallPile(new Point(8, 8));
            // The pile of balls goes beside the ball at x = 3 + 16 + 2 = 21, on the same top of 8.
            objBut = new ObjectObj_But(new Point(left2 + fWidth + 2, top2),
                 new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            // cone
            top2 = objBut.Top + objBut.Height + 2;
            fWidth = 16;
            fHeight = 16;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.coneObjBut_ToolTip");
            pic = new DrawCone(new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                 new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            // The text button goes lower, at top 26 + 16 + 6 + 17 = 65, and is 42 pixels wide
            // instead of 16.
            top2 = objBut.Top + objBut.Height + 6 + 17;
            fHeight = 16;
            fWidth = 42;    // the width of all the line's control
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.rinkTextObjBut_ToolTip");
            Font startupFont;
            // This one font object is shared by the text preview and by every circle and triangle
            // preview below, all of which pass an empty string as their text.
            startupFont = FontUtils.GenerateFont("Times New roman", 12, true, false, false);
            pic = new DrawText(Color.Black, Color.Transparent, startupFont,
                  "ABc", new Point(-2, -2));

            // ExtraObj_But takes an extra integer, 3 here and 2 for the highlighter button further
            // down, in addition to the arguments an ObjectObj_But takes.
            ExtraObj_But extraBut = new ExtraObj_But(new Point(left2, top2
                ), new Size(fWidth, fHeight), 3, pic, ToolTip1, ttText, this);

            Point textButOffset;
            // The point just below the text button, (3, 65 + button height), is kept so the
            // text-entry container can later be aligned to it.
            textButOffset = new Point(left2, top2 + extraBut.Height); // for the rinkText Tester Container
            extraBut.FlatStyle = FlatStyle.Popup;
            extraBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            extraBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(extraBut);



            // The X column starts after the text button at 3 + 42 + 6 = 51 (given the 42-pixel
            // width passed in). Its three buttons sit at tops 8, 26 and 44.
            left2 = extraBut.Left + extraBut.Width + 6;
            top2 = 8;
            fWidth = 16;
            fHeight = 16;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.X1ObjBut_ToolTip");
            // The second argument of DrawX_Pic is 1, 2 and 3 for the three buttons in the column.
            pic = new DrawX_Pic(Color.Black, 1, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.X2ObjBut_ToolTip");
            pic = new DrawX_Pic(Color.Black, 2, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.X3ObjBut_ToolTip");
            pic = new DrawX_Pic(Color.Black, 3, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);


            // The circle column sits at 51 + 16 + 2 = 69. The triangle column follows at 87, so
            // its 16-pixel buttons end at 103, inside the 105-pixel objectGroup.
            left2 = objBut.Left + objBut.Width + 2;
            top2 = 8;
            fWidth = 16;
            fHeight = 16;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.fCircleObjBut_ToolTip");
            // The first circle is filled LightGray with a third argument of 1. The three below it
            // use White with 0, and their last argument runs 1, 2, 3. The triangle column repeats
            // exactly this pattern.
            pic = new DrawCircle(Color.Black, Color.LightGray, 1, startupFont, "", 1, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.circle1ObjBut_ToolTip");
            pic = new DrawCircle(Color.Black, Color.White, 0, startupFont, "", 1, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.circle2ObjBut_ToolTip");
            pic = new DrawCircle(Color.Black, Color.White, 0, startupFont, "", 2, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.circle3ObjBut_ToolTip");
            pic = new DrawCircle(Color.Black, Color.White, 0, startupFont, "", 3, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            left2 = objBut.Left + objBut.Width + 2;
            top2 = 8;
            fWidth = 16;
            fHeight = 16;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.fTriangleObjBut_ToolTip");
            pic = new DrawTriangle(Color.Black, Color.LightGray, 1, startupFont, "", 1, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.triangle1ObjBut_ToolTip");
            pic = new DrawTriangle(Color.Black, Color.White, 0, startupFont, "", 1, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.triangle2ObjBut_ToolTip");
            pic = new DrawTriangle(Color.Black, Color.White, 0, startupFont, "", 2, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            top2 = objBut.Top + objBut.Height + 2;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.triangle3ObjBut_ToolTip");
            pic = new DrawTriangle(Color.Black, Color.White, 0, startupFont, "", 3, new Point(8, 8));
            objBut = new ObjectObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), pic, ToolTip1, ttText, this);
            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            objectGroup.Controls.Add(objBut);

            // **** QuickTextBut setup ********
            this.TextButList.Clear();
            int butVal = 1;
            // This placeholder only gives qButton a value for definite assignment. The positions
            // computed after each loop read the last button created inside that loop.
            qTextObj_But qButton = new qTextObj_But();
            fWidth = 22;
            fHeight = 13;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.qTextObjBut_ToolTip");
            left2 = 3;
            top2 = 8;

            // Three columns of six: numbers 1 to 6 here, then 7 to 12, then 13 to 18, since butVal
            // is 1.
            for (int butNum = butVal; butNum < butVal + 6; butNum++)
            {
                // The label is read from the user preference "DrawTB_Volleyball.QuickBut_N.text",
                // with the resource string "DrawTB_C.QuickBut_N.text" for the same N passed as the
                // second argument. The result is converted with ToString.
                String textBut = UtilsPref.getUserPref("DrawTB_Volleyball.QuickBut_" + butNum.ToString().Trim() + ".text",
                    ToolBoxVolleyballRessource.getStringValue("DrawTB_C.QuickBut_" + butNum.ToString().Trim() + ".text")
                    ).ToString();
                qButton = new qTextObj_But(new Point(left2, top2),
                    new Size(fWidth, fHeight), textBut, ToolTip1, ttText, this);
                this.TextButList.Add(qButton);

                qButton.FlatStyle = FlatStyle.Flat;
                qButton.MouseEnter += new EventHandler(this.mouseOverOpen);
                qButton.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                objTextGroup.Controls.Add(qButton);

                // Buttons in a column step down by 13 + 2 = 15: tops 8, 23, 38, 53, 68 and 83.
                top2 = qButton.Top + qButton.Height + 2;
            }
            // Each new column starts 2 pixels right of the last button: x = 3, then 27, then 51.
            // The third column's buttons end at 73, inside the 75-pixel objTextGroup.
            left2 = qButton.Left + qButton.Width + 2;
            top2 = 8;
            for (int butNum = butVal + 6; butNum < butVal + (6 * 2); butNum++)
            {
                String textBut = UtilsPref.getUserPref("DrawTB_Volleyball.QuickBut_" + butNum.ToString().Trim() + ".text",
                    ToolBoxVolleyballRessource.getStringValue("DrawTB_C.QuickBut_" + butNum.ToString().Trim() + ".text")
                    ).ToString();
                qButton = new qTextObj_But(new Point(left2, top2),
                    new Size(fWidth, fHeight), textBut, ToolTip1, ttText, this);
                this.TextButList.Add(qButton);

                qButton.FlatStyle = FlatStyle.Flat;
                qButton.MouseEnter += new EventHandler(this.mouseOverOpen);
                qButton.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                objTextGroup.Controls.Add(qButton);

                top2 = qButton.Top + qButton.Height + 2;
            }
            left2 = qButton.Left + qButton.Width + 2;
            top2 = 8;
            for (int butNum = butVal + (6 * 2); butNum < butVal + (6 * 3); butNum++)
            {
                String textBut = UtilsPref.getUserPref("DrawTB_Volleyball.QuickBut_" + butNum.ToString().Trim() + ".text",
                    ToolBoxVolleyballRessource.getStringValue("DrawTB_C.QuickBut_" + butNum.ToString().Trim() + ".text")
                    ).ToString();
                qButton = new qTextObj_But(new Point(left2, top2),
                    new Size(fWidth, fHeight), textBut, ToolTip1, ttText, this);
                this.TextButList.Add(qButton);

                qButton.FlatStyle = FlatStyle.Flat;
                qButton.MouseEnter += new EventHandler(this.mouseOverOpen);
                qButton.MouseLeave += new EventHandler(this.mouseLeaveOpen);
                objTextGroup.Controls.Add(qButton);

                top2 = qButton.Top + qButton.Height + 2;
            }

            // sets up the config Text Button underneath the quick text buttons
            fWidth = 60;
            fHeight = 19;
            top2 = qButton.Top + qButton.Height + 5;
            left2 = 10;
            ttText = ToolBoxLibRessource.getStringValue("DrawTB_C.ConfigTextButs_ToolTip");
            Button but = new Button();
            but.Width = fWidth;
            but.Height = fHeight;
            but.Left = left2;
            but.Top = top2;
            but.Text = "Config";
            but.ForeColor = Color.Green;
            but.Font = new Font(but.Font.FontFamily, 8, FontStyle.Bold);
            but.FlatStyle = FlatStyle.Popup;
            but.MouseEnter += new EventHandler(this.mouseOverOpen);
            but.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            // Besides the shared hover handlers, this button's click goes to ConfigTextBut_Click.
            but.Click += new EventHandler(this.ConfigTextBut_Click);
            objTextGroup.Controls.Add(but);



            // last line for the start of the second extended container
            left2 = extraBut.Left + extraBut.Width + 5;
            top2 = extraBut.Top + extraBut.Height + 4;
            fHeight = 16;
            fWidth = 42;    // the width of all the line's control
            points.Clear();
            points.Add(new Point(6, 7));
            points.Add(new Point(23, 7));
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.ExtraHighLObjBut_ToolTip");
            // The preview segment (6,7)-(23,7) is drawn by DrawLineSurligneur in LimeGreen, with
            // the two numeric arguments 10 and 200.
            DrawObject linePic = new DrawLineSurligneur(Color.LimeGreen, 10, 200, points);
            extraBut = new ExtraObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), 2, linePic, ToolTip1, ttText, this);
            extraBut.FlatStyle = FlatStyle.Popup;
            extraBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            extraBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            objectGroup.Controls.Add(extraBut);


            // sets up the second extraCont box
            InitExtraCont2();
            extraCont2.Left = extraBut.Left;
            // extraOpenTop2 = 85 + objectGroup.Top - 70 = objectGroup.Top + 15, using
            // objectGroup.Top as it stands at this point, before MainResize runs. The value is
            // kept in a field as well as applied to extraCont2.Top.
            extraOpenTop2 = extraBut.Top + objectGroup.Top - 70;
            extraCont2.Top = extraOpenTop2;
            extraCont2.Width = 70;  // one panel width smaller than the other contianers
            extraOpenHeight2 = 90;
            extraCont2.Height = extraOpenHeight2;

            // A white, single-bordered panel the full 70-by-90 size of extraCont2 holds the five
            // highlighter buttons.
            Panel tmpPanel = new Panel();
            tmpPanel.Location = new Point(0, 0);
            tmpPanel.Size = new Size(extraCont2.Width, extraCont2.Height);
            tmpPanel.BorderStyle = BorderStyle.FixedSingle;
            tmpPanel.BackColor = Color.White;
            tmpPanel.MouseEnter += new EventHandler(this.mouseOverOpen);
            tmpPanel.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            extraCont2.Controls.Add(tmpPanel);

            // add the contents into the 1st panel
            left2 = 5;
            top2 = 5;
            fWidth = 25;
            fHeight = 25;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.squareHighLBut_ToolTip");
            // The centre point is (25 / 2 + 1, 25 / 2 + 1) = (13, 13) in a 25-by-25 button, with a
            // 21-by-21 size. The last argument is 1 here and 2 for the ellipse button.
            DrawObject rectHighL = new DrawRectSurligneur(Color.LimeGreen, 255, new Point(fWidth/2+1, fHeight/2+1),
                                                            new Size(21, 21),1);
            objBut = new ObjectObj_But(new Point(left2, top2
                ), new Size(fWidth, fHeight), rectHighL, ToolTip1, ttText, this);

            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            tmpPanel.Controls.Add(objBut);

            // elipse highlighter
            left2 = objBut.Left + objBut.Width + 5;
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.elipseHighLBut_ToolTip");
            rectHighL = new DrawRectSurligneur(Color.LimeGreen, 255, new Point(fWidth / 2 + 1, fHeight / 2 + 1),
                                                            new Size(21, 21),2);
            objBut = new ObjectObj_But(new Point(left2, top2
                ), new Size(fWidth, fHeight), rectHighL, ToolTip1, ttText, this);


            objBut.FlatStyle = FlatStyle.Popup;
            objBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            objBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            tmpPanel.Controls.Add(objBut);



            // polyline highlighter
            left2 = 5;
            top2 = objBut.Top + objBut.Height + 5;
            points.Clear();
            points.Add(new Point(4, 3));
            points.Add(new Point(21, 1));
            points.Add(new Point(18, 12));
            points.Add(new Point(23, 22));
            points.Add(new Point(3, 18));
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.polyHighLBut_ToolTip");
            linePic = new DrawPolySurligneur(Color.LimeGreen, 255, DrawModeEnum.SingleLine, points);
            lineBut = new lineObj_But(new Point(left2, top2
                ), new Size(fWidth, fHeight), linePic, ToolTip1, ttText, this);


            lineBut.FlatStyle = FlatStyle.Popup;
            lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            tmpPanel.Controls.Add(lineBut);

            // freehand polyline highlighter
            left2 = lineBut.Left + lineBut.Width + 5;
            points.Clear();
            points.Add(new Point(4, 3));
            points.Add(new Point(6, 2));
            points.Add(new Point(10, 1));
            points.Add(new Point(15, 2));
            points.Add(new Point(20, 4));
            points.Add(new Point(23, 8));
            points.Add(new Point(20, 10));
            points.Add(new Point(19, 12));
            points.Add(new Point(17, 13));
            points.Add(new Point(18, 15));
            points.Add(new Point(20, 18));
            points.Add(new Point(18, 21));
            points.Add(new Point(14, 22));
            points.Add(new Point(12, 20));
            points.Add(new Point(10, 19));
            points.Add(new Point(6, 19));
            points.Add(new Point(4, 17));
            points.Add(new Point(4, 14));
            points.Add(new Point(7, 8));
            points.Add(new Point(7, 6));
            points.Add(new Point(5, 4));
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.polyFreeHighLBut_ToolTip");
            // The freehand highlighter uses MultiLine with 21 points. The polyline one above uses
            // SingleLine with 5.
            linePic = new DrawPolyFreeSurligneur(Color.LimeGreen, 255, DrawModeEnum.MultiLine, points);
            lineBut = new lineObj_But(new Point(left2, top2
                ), new Size(fWidth, fHeight), linePic, ToolTip1, ttText, this);

            lineBut.FlatStyle = FlatStyle.Popup;
            lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            tmpPanel.Controls.Add(lineBut);


            // straight line highlighter
            left2 = 15;
            top2 = lineBut.Top + lineBut.Height + 5;
            fWidth = 40;
            fHeight = 18;
            points.Clear();
            points.Add(new Point(8, 7));
            points.Add(new Point(32, 7));
            ttText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.lineHighLBut_ToolTip");
            linePic = new DrawLineSurligneur(Color.LimeGreen, 12, 255, points);
            lineBut = new lineObj_But(new Point(left2, top2),
                new Size(fWidth, fHeight), linePic, ToolTip1, ttText, this);


            lineBut.FlatStyle = FlatStyle.Popup;
            lineBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            lineBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);

            tmpPanel.Controls.Add(lineBut);

            // extraCont2 is added to openPanel itself rather than to objectGroup. BringToFront
            // puts it at the top of openPanel's z-order, so it paints over the sibling groups
            // wherever they overlap.
            openPanel.Controls.Add(extraCont2);
            extraCont2.BringToFront();

            // sets up the rink text container
            rinkTextCont.Visible = false;
            rinkText_TB = new TextBox();
            fontDialog1 = new FontDialog();
            rinkText_FontBut = new Button();
            rinkText_LB = new Label();
            rinkText_Close = new Button();

            rinkText_TB.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rinkText_TB.ForeColor = Color.Black;
            rinkText_TB.Location = new Point(3, 35);
            rinkText_TB.Name = "rinkText_TB";
            rinkText_TB.Size = new Size(174, 21);
            rinkText_TB.TabIndex = 0;
            rinkText_TB.Text = "Click here to enter text";
            ToolTip1.SetToolTip(rinkText_TB, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.rinkText_TB_ToolTip"));
            // Besides the shared hover handlers, the text box has its own Click and LostFocus
            // handlers.
            rinkText_TB.LostFocus += new EventHandler(this.rinkText_TB_LostFocus);
            rinkText_TB.Click += new EventHandler(this.rinkText_TB_Click);

            rinkText_FontBut.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rinkText_FontBut.Location = new Point(31, 90);
            rinkText_FontBut.Name = "rinkText_FontBut";
            rinkText_FontBut.Size = new Size(120, 23);
            rinkText_FontBut.TabIndex = 8;
            rinkText_FontBut.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.rinkText_Fbut_Text");
            rinkText_FontBut.Click += new EventHandler(this.rinkText_FontBut_Click);

            rinkText_LB.Location = new Point(2, 0);
            rinkText_LB.Name = "rinkText_LB";
            rinkText_LB.Size = new Size(155, 30);
            rinkText_LB.TabIndex = 9;
            rinkText_LB.Text = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.rinkText_LB_Text");
            rinkText_LB.TextAlign = ContentAlignment.MiddleLeft;

            rinkText_Close.Location = new Point(161, 0);
            rinkText_Close.Name = "rinkText_Close";
            rinkText_Close.Size = new Size(16, 16);
            rinkText_Close.BackColor = Color.White;
            rinkText_Close.FlatStyle = FlatStyle.Flat;
            rinkText_Close.ImageAlign = ContentAlignment.MiddleCenter;
            rinkText_Close.TabIndex = 10;
            rinkText_Close.Click += new EventHandler(this.rinkText_Close_Click);
            ToolTip1.SetToolTip(rinkText_Close, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.rinkText_Close_ToolTip"));
            rinkText_Close.Image = ImageListToolBox.getCommonImgList(ImageIndexDD.closeBut);
            // Control events run their handlers in subscription order. The close button's own
            // enter and leave handlers therefore run before mouseOverOpen and mouseLeaveOpen.
            rinkText_Close.MouseEnter += new EventHandler(this.rinkText_Close_MouseEnter);
            rinkText_Close.MouseLeave += new EventHandler(this.rinkText_Close_MouseLeave);

            rinkText_Close.MouseEnter += new EventHandler(this.mouseOverOpen);
            rinkText_Close.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            rinkTextCont.Controls.Add(rinkText_Close);
            rinkText_LB.MouseEnter += new EventHandler(this.mouseOverOpen);
            rinkText_LB.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            rinkTextCont.Controls.Add(rinkText_LB);
            rinkText_FontBut.MouseEnter += new EventHandler(this.mouseOverOpen);
            rinkText_FontBut.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            rinkTextCont.Controls.Add(rinkText_FontBut);
            rinkText_TB.MouseEnter += new EventHandler(this.mouseOverOpen);
            rinkText_TB.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            rinkTextCont.Controls.Add(rinkText_TB);

            rinkTextCont.Name = "TestCont";
            rinkTextCont.Size = new Size(182, 120);
            rinkTextCont.BorderStyle = BorderStyle.Fixed3D;
            rinkTextCont.BackColor = Color.LightGray;
            // The Y position puts the container's bottom edge at the bottom of the text button,
            // measured in openPanel coordinates by adding objectGroup.Top. The container is 120
            // pixels tall, so it extends upward from there. The X value is the button's
            // objectGroup-relative left of 3.
            rinkTextCont.Location = new Point(textButOffset.X, textButOffset.Y - rinkTextCont.Height + objectGroup.Top);
            rinkTextCont.MouseEnter += new EventHandler(this.mouseOverOpen);
            rinkTextCont.MouseLeave += new EventHandler(this.mouseLeaveOpen);
            openPanel.Controls.Add(rinkTextCont);
            rinkTextCont.BringToFront();

            //Saved Panel buttons
            int savedInt = 0;
            // With H as clHeadPanel.Height, the slot tops are H + 2, H + 20, H + 38, H + 56 and H
            // + 74, so the column ends at H + 92.
            savedObj = new savedObj_But(new Point(5, clHeadPanel.Height + 2), new Size(55, 18), ToolTip1, savedInt);
            // Saved-line slots use the savedLine_DragDrop and savedLine_DragEnter handlers. The
            // object slots below use savedObj_DragDrop and savedObj_DragEnter. Both kinds share
            // savedObj_MouseDown.
            savedObj.DragDrop += new DragEventHandler(this.savedLine_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedLine_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedLine_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj = new savedObj_But(new Point(5, savedObj.Top + savedObj.Height), new Size(55, 18), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedLine_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedLine_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedLine_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj = new savedObj_But(new Point(5, savedObj.Top + savedObj.Height), new Size(55, 18), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedLine_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedLine_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedLine_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj = new savedObj_But(new Point(5, savedObj.Top + savedObj.Height), new Size(55, 18), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedLine_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedLine_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedLine_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj = new savedObj_But(new Point(5, savedObj.Top + savedObj.Height), new Size(55, 18), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedLine_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedLine_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedLine_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

            // This increment comes before the fifth slot's hover wiring rather than after it.
            // Either way savedInt is 5 by the time the first object slot is created, so line and
            // object slots share one continuous numbering, 0 to 10.
            savedInt++;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);


            // Closed Panel items ***********************************
            clDrawModeToUse.Name = "drawModeToUse";
            clDrawModeToUse.Width = 22;
            clDrawModeToUse.Height = 22;
            clDrawModeToUse.BackColor = Color.White;
            clDrawModeToUse.Visible = true;
            clDrawModeToUse.FlatStyle = FlatStyle.Popup;

            if (DrawMngr.Draw_DrawMode == DrawModeEnum.MultiLine)
            {
                clDrawModeToUse.Image = ImageListToolBox.getCommonImgList(ImageIndexDD.multiLineMode);
                ToolTip1.SetToolTip(clDrawModeToUse, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clDrawModeToUse_ToolTip_Free"));
            }
            else
            {
                clDrawModeToUse.Image = ImageListToolBox.getCommonImgList(ImageIndexDD.dualLineMode);
                ToolTip1.SetToolTip(clDrawModeToUse, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clDrawModeToUse_ToolTip_Straight"));
            }
            // Horizontally centred at 21, as computed from ClosedWidth. Vertically it sits 3
            // pixels below the last saved-line slot, at H + 92 + 3 = H + 95.
            clDrawModeToUse.Location = new Point(ClosedWidth / 2 - clDrawModeToUse.Width / 2, (savedObj.Top + savedObj.Height) + 3);
            clDrawModeToUse.Click += new EventHandler(this.drawMode_Click);
            clDrawModeToUse.MouseEnter += new EventHandler(this.mouseOverClosed);
            clDrawModeToUse.MouseLeave += new EventHandler(this.mouseLeaveClosed);

            closePanel.Controls.Add(clDrawModeToUse);

            clCurrentDrawObj.Name = "currentDrawObj";
            clCurrentDrawObj.Width = 50;
            clCurrentDrawObj.Height = 28;
            clCurrentDrawObj.BackColor = Color.White;
            clCurrentDrawObj.Visible = true;
            // The closed-panel current-object display sits 2 pixels under the 22-pixel toggle, at
            // H + 119, and is 28 pixels tall.
            clCurrentDrawObj.Location = new Point(5, clDrawModeToUse.Top + clDrawModeToUse.Height + 2);
            ToolTip1.SetToolTip(clCurrentDrawObj, ToolBoxVolleyballRessource.getStringValue("DrawTB_C.clCurrentDrawObj_ToolTip_Line"));
            clCurrentDrawObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            clCurrentDrawObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            clCurrentDrawObj.CurrentDrawObjTextChanged += new EventHandler(this.clCurrentDrawObj_CurrentDrawObjTextChanged);

            closePanel.Controls.Add(clCurrentDrawObj);

            // current draw object button
            savedObj = new savedObj_But(
                new Point(5, clCurrentDrawObj.Top + clCurrentDrawObj.Height + 5),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            // The right-hand column is at x = 5 + 24 + 3 = 32. Each of its slots takes its top
            // from the previous right-hand slot, so both columns advance by 24 per row, giving
            // rows at H + 152, H + 176 and H + 200.
            savedObj2 = new savedObj_But(
                new Point(savedObj.Left + savedObj.Width + 3, clCurrentDrawObj.Top + clCurrentDrawObj.Height + 5),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj2.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj2.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj2.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj2.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj2.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj2.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj2);

            savedInt++;
            savedObj = new savedObj_But(
                new Point(savedObj.Left, savedObj.Top + savedObj.Height),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj2 = new savedObj_But(
                new Point(savedObj.Left + savedObj.Width + 3, savedObj2.Top + savedObj2.Height),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj2.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj2.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj2.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj2.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj2.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj2.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj2);

            savedInt++;
            savedObj = new savedObj_But(
                new Point(savedObj.Left, savedObj.Top + savedObj.Height),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj);

            savedInt++;
            savedObj2 = new savedObj_But(
                new Point(savedObj.Left + savedObj.Width + 3, savedObj2.Top + savedObj2.Height),
                new Size(24, 24), ToolTip1, savedInt);
            savedObj2.DragDrop += new DragEventHandler(this.savedObj_DragDrop);
            savedObj2.DragEnter += new DragEventHandler(this.savedObj_DragEnter);
            savedObj2.MouseDown += new MouseEventHandler(this.savedObj_MouseDown);
            savedObj2.TTipText = ToolBoxVolleyballRessource.getStringValue("DrawTB_C.savedObj_ToolTip_Empty");
            savedObj2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            savedObj2.MouseEnter += new EventHandler(this.mouseOverClosed);
            savedObj2.MouseLeave += new EventHandler(this.mouseLeaveClosed);
            closePanel.Controls.Add(savedObj2);

            savedInt++;


            // The animation and trigger settings are assigned after every control exists.
            // MainResize(mainRect) then applies the sizing, and setPreference reads the stored
            // user preferences last.
            headTriggerOnly = true;
            openSpeed = 15;
            closeSpeed = 6;
            openDelay = 400;
            openDuration = 800;
            MainResize(mainRect);

            // read in the prefrences from the user files
            setPreference();

        }


        /// <summary>
        /// Writes each quick-text button's ButChar back under "DrawTB_Volleyball.QuickBut_N.text",
        /// the key the constructor reads from. This relies on TextButList holding the eighteen
        /// buttons in key order, as the constructor builds it.
        /// </summary>
        public override void saveTextButtonText()
        {
            // Numbers run from 1 to 18 to match the preference keys, while the list is indexed
            // from 0. Button N is therefore read from index N - 1.
            for (int butNum = 1; butNum <= 18; butNum++)
            {
                UtilsPref.setUserPref("DrawTB_Volleyball.QuickBut_" + butNum.ToString().Trim() + ".text",
                    ((qTextObj_But)this.TextButList[butNum - 1]).ButChar
                );
            }
        }


    }
}
