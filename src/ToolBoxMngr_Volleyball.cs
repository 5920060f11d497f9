/*
 * Builds and manages the volleyball board's toolboxes inside a host form. It uses a narrow left
 * panel for the bank, drawing and logo toolboxes and a right panel for the text box and
 * modification toolboxes. The constructor stacks each toolbox's collapsed tab under the previous
 * one and wires their request events. It then calls SetUpToolBoxes to show or hide toolboxes for
 * the current application mode. The instance registers itself globally on App_Manager.BigBoss
 * until Dispose undoes the constructor's additions and clears that reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuabeLix.ToolBoxLib;
using QuabeLix.DrawTools.Enums;


namespace QuabeLix.ToolBox.Volleyball
{
    /// <summary>
    /// Volleyball-specific toolbox manager; the drawing and modification toolboxes are the
    /// volleyball variants, while the bank, logo and text box toolboxes are shared types.
    /// </summary>
    public class ToolBoxMngr_Volleyball : ToolBoxMngr
    {
	
        public ToolBoxMngr_Volleyball(Form owner, Rectangle rect)
        {
            myOwner = owner;



            // Publishes this manager globally before any toolbox is built, so toolbox code running
            // in the constructors below can already reach it; Dispose sets it back to null.
            App_Manager.BigBoss.toolBoxMngr = this;


            this.leftPanel.Width = 65;
            this.leftPanel.Dock = DockStyle.Left;

            // Side panels are added to the owner before the toolboxes, because the collapsed
            // containers below are placed inside them.
            owner.Controls.Add(this.leftPanel);

            this.rightPanel.Width = 30;
            this.rightPanel.Dock = DockStyle.Right;

            owner.Controls.Add(this.rightPanel);

            BankTBox = new BankTB_Control(DockStyle.Left, 0, rect, this);

            // Collapsed tabs live in the side panel, while the expanded container is added to the
            // owner form itself so it can open over the board area.
            leftPanel.Controls.Add(BankTBox.closedCont);
            owner.Controls.Add(BankTBox.openCont);

            BankTBox.DrillDbMngrRequest += new EventHandler(BankTBox_DrillDbMngrRequest);
            BankTBox.SearchRequest += new EventHandler(BankTBox_SearchRequest);
            BankTBox.RmtBankMngrRequest += new EventHandler(BankTBox_RmtBankMngrRequest);
            BankTBox.QuabeLixPortalRequest += new EventHandler(BankTBox_QuabeLixPortalRequest);

            // Vertical stacking rule: each toolbox's top offset is the previous one's TopOffset
            // plus ClosedHeight, so if BankTBox sits at 0 with a closed height of 40, DrawTBox
            // starts at 40.
            DrawTBox = 
                new DrawTB_Control_Volleyball(
                    DockStyle.Left, 
                    BankTBox.TopOffset + BankTBox.ClosedHeight, 
                    rect, this);

            leftPanel.Controls.Add(DrawTBox.closedCont);
            owner.Controls.Add(DrawTBox.openCont);
        
            DrawTBox.TextButtonConfigRequest += new EventHandler(DrawTBox_TextButtonConfigRequest);


            LogoMngrTBox = new LogoMngrTB_Control(
                DockStyle.Left,
                DrawTBox.TopOffset + DrawTBox.ClosedHeight, 
                rect, this);

            leftPanel.Controls.Add(LogoMngrTBox.closedCont);

            owner.Controls.Add(LogoMngrTBox.openCont);


            LogoMngrTBox.onLogoMoveUnlock += 
                new System.EventHandler(this.LogoMngrTBox_onLogoMoveUnlock);

            LogoMngrTBox.onLogoMoveLock += 
                new System.EventHandler(this.LogoMngrTBox_onLogoMoveLock);


            // Cleared only after the lock and unlock handlers are attached.
            LogoMngrTBox.justStartingUp = false;

            // Right-side stack starts again at offset 0, independent of the left stack.
            TextBoxTBox = new TextBoxOptTB_Control(
                        DockStyle.Right, 
                        0, 
                        rect, 
                        this, 
                        true);

            rightPanel.Controls.Add(TextBoxTBox.closedCont);

            owner.Controls.Add(TextBoxTBox.openCont);

            ModTBox = 
                new ModTB_Control_Volleyball(
                    DockStyle.Right, 
                    TextBoxTBox.TopOffset + TextBoxTBox.ClosedHeight, 
                    rect, this, true);

            ModTBox.HorizScrollOnly = true;

            rightPanel.Controls.Add(ModTBox.closedCont);

            owner.Controls.Add(ModTBox.openCont);

            // The modification toolbox's option sub-panels are also hosted by the owner form, so
            // Dispose must remove each of them separately.
            owner.Controls.Add(ModTBox.lineOpt.openCont);
            owner.Controls.Add(ModTBox.lineEndOpt.openCont);
            owner.Controls.Add(ModTBox.colorOpt.openCont);
            owner.Controls.Add(ModTBox.widthOpt.openCont);
            owner.Controls.Add(ModTBox.joueurOpt.openCont);
            owner.Controls.Add(ModTBox.rinkTextOpt.openCont);


            // Must run after every toolbox exists, since it touches all five and may reposition
            // LogoMngrTBox.
            SetUpToolBoxes();

            // Raises each collapsed tab in its parent panel's z-order; within each panel the last
            // call ends on top.
            this.DrawTBox.closedCont.BringToFront();
            this.BankTBox.closedCont.BringToFront();
            this.LogoMngrTBox.closedCont.BringToFront();
            this.ModTBox.closedCont.BringToFront();
            this.TextBoxTBox.closedCont.BringToFront();

        }

        /// <summary>
        /// Reverses the constructor, detaching sub-panels, containers and event handlers, then
        /// disposing the side panels. The toolbox objects themselves are not disposed here.
        /// </summary>
        public override void Dispose()
        {
            myOwner.Controls.Remove(ModTBox.openCont);
            myOwner.Controls.Remove(ModTBox.lineOpt.openCont);
            myOwner.Controls.Remove(ModTBox.lineEndOpt.openCont);
            myOwner.Controls.Remove(ModTBox.colorOpt.openCont);
            myOwner.Controls.Remove(ModTBox.widthOpt.openCont);
            myOwner.Controls.Remove(ModTBox.joueurOpt.openCont);
            myOwner.Controls.Remove(ModTBox.rinkTextOpt.openCont);
            myOwner.Controls.Remove(TextBoxTBox.openCont);
            rightPanel.Controls.Remove(ModTBox.closedCont);
            rightPanel.Controls.Remove(TextBoxTBox.closedCont);


            // Removal with a new delegate works because delegates to the same method on the same
            // target compare equal.
            LogoMngrTBox.onLogoMoveUnlock -= 
                new System.EventHandler(this.LogoMngrTBox_onLogoMoveUnlock);

            LogoMngrTBox.onLogoMoveLock -= 
                new System.EventHandler(this.LogoMngrTBox_onLogoMoveLock);


            myOwner.Controls.Remove(LogoMngrTBox.openCont);
            leftPanel.Controls.Remove(LogoMngrTBox.closedCont);
            myOwner.Controls.Remove(DrawTBox.openCont);
            leftPanel.Controls.Remove(DrawTBox.closedCont);

            BankTBox.DrillDbMngrRequest -= new EventHandler(BankTBox_DrillDbMngrRequest);
            BankTBox.SearchRequest -= new EventHandler(BankTBox_SearchRequest);
            BankTBox.RmtBankMngrRequest -= new EventHandler(BankTBox_RmtBankMngrRequest);
            BankTBox.QuabeLixPortalRequest -= new EventHandler(BankTBox_QuabeLixPortalRequest);

            myOwner.Controls.Remove(BankTBox.openCont);
            leftPanel.Controls.Remove(BankTBox.closedCont);

            myOwner.Controls.Remove(leftPanel);
            myOwner.Controls.Remove(rightPanel);

            leftPanel.Dispose();
            rightPanel.Dispose();

            App_Manager.BigBoss.toolBoxMngr = null;

        }

        /// <summary>
        /// Visibility depends on CurrentMode. Only QuabeLixBoard and RemoteDbBoard are handled; in
        /// any other mode visibility is left as it was.
        /// </summary>
        public override void SetUpToolBoxes()
        {
            if (App_Manager.BigBoss.CurrentMode == CurrentModeEnum.QuabeLixBoard)
            {
                this.BankTBox.openCont.Visible = true;
                this.BankTBox.closedCont.Visible = true;

                this.DrawTBox.openCont.Visible = true;
                this.DrawTBox.closedCont.Visible = true;

                this.LogoMngrTBox.closedCont.Visible = true;
                // Places the logo toolbox directly below the drawing toolbox again, undoing the
                // shift made in RemoteDbBoard mode.
                LogoMngrTBox.TopOffset = DrawTBox.TopOffset + DrawTBox.ClosedHeight;

                this.TextBoxTBox.openCont.Visible = true;
                this.TextBoxTBox.closedCont.Visible = true;

                this.ModTBox.openCont.Visible = true;
                this.ModTBox.closedCont.Visible = true;


                // While the tutorial runs, the toolboxes are collapsed and the drawing and
                // modification toolboxes are pinned with their vertical layout.
                if (Tutorial.TutorialControler.OnProcess)
                {
                    this.DrawTBox.CloseIt(true);
                    this.LogoMngrTBox.CloseIt(true);
                    this.TextBoxTBox.CloseIt(true);
                    this.ModTBox.CloseIt(true);

                    this.DrawTBox.PinnedDown = true;
                    this.DrawTBox.ShowHorizontal = false;
                    this.DrawTBox.ResetPinPosition();

                    this.ModTBox.PinnedDown = true;
                    this.ModTBox.ShowHorizontal = false;
                    this.ModTBox.ResetPinPosition();
                }
                    

            }
            else if (App_Manager.BigBoss.CurrentMode == CurrentModeEnum.RemoteDbBoard)
            {
                this.BankTBox.openCont.Visible = true;
                this.BankTBox.closedCont.Visible = true;

                // Drawing and modification toolboxes are hidden in this mode.
                this.DrawTBox.openCont.Visible = false;
                this.DrawTBox.closedCont.Visible = false;

                this.LogoMngrTBox.openCont.Visible = true;
                this.LogoMngrTBox.closedCont.Visible = true;
                // With the drawing toolbox hidden, the logo toolbox moves up to sit right below
                // the bank toolbox, leaving no gap.
                LogoMngrTBox.TopOffset = BankTBox.TopOffset + BankTBox.ClosedHeight;

                this.TextBoxTBox.openCont.Visible = true;
                this.TextBoxTBox.closedCont.Visible = true;

                this.ModTBox.openCont.Visible = false;
                this.ModTBox.closedCont.Visible = false;


            }
        }

        /// <summary>
        /// Only the drawing toolbox keeps favorites.
        /// </summary>
        public override void UpdateFavorites()
        {
            DrawTBox.UpdateFavorites();
        }

        /// <summary>
        /// The bank toolbox is not included here or in ResetToolBox.
        /// </summary>
        public override void SaveUserPrefs()
        {
            DrawTBox.SaveUserPrefs();
            ModTBox.SaveUserPrefs();
            TextBoxTBox.SaveUserPrefs();
            LogoMngrTBox.SaveUserPrefs();
        }

        public override void ResetToolBox()
        {
            DrawTBox.ResetPreference();
            ModTBox.ResetPreference();
            TextBoxTBox.ResetPreference();
            LogoMngrTBox.ResetPreference();
        }

    }
}
