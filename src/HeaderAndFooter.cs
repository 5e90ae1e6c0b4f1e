/*
 * Builds two panels that any form can dock. The header holds a navigation menu, a level progress
 * bar and the money, level and exp figures; the footer holds a game ID label and a button to the
 * premium store. Menu items and the footer button carry a destination name in their Name. Clicking
 * one passes that name to NavigationClass.SaveNextForm and then closes NewForm, the form last
 * given to this instance. The figures are read once, when the header is built, so a form that
 * changes them must build a new header, as GeneralStore.RefreshShop does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Program_Codes;

namespace Assignment_2
{
    public class HeaderAndFooter
    {
        //Properties
        public Form NewForm { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public HeaderAndFooter() {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="form">Used to initiate NewForm</param>
        public HeaderAndFooter(Form form)
        {
            // Adds the header and then the footer straight to form, so the caller does not add
            // them itself.
            form.Controls.Add(GetHeader(form));
            form.Controls.Add(GetFooter(form));
            NewForm = form;
        }


        /// <summary>
        /// This method builds a header for a form 
        /// </summary>
        /// <param name="form">The form that receives the header.</param>
        public Panel GetHeader(Form form)
        {
            NewForm = form;
            // The figures below come from this object when the header is built; nothing refreshes
            // them afterwards.
            GlobalVariables globVars = new GlobalVariables(true);
            //Functionality: 
            // - this method allows the form that called it to have a header that allows the user to navigate to other forms

            //Setup
            Panel pnlHeader = new Panel();
            MenuStrip ms = new MenuStrip();
            Panel pnlStats = new Panel();
            ProgressBar globalProgressBar = new ProgressBar();
            TableLayoutPanel globalXPMoneylevelStats = new TableLayoutPanel();
            Label lblMoney = new Label();
            Label lblLevel = new Label();
            Label lblLevelProgress = new Label();
            Label lblXP = new Label();

            //Declaring the menu strip bar
            ToolStripMenuItem miGames = new ToolStripMenuItem();
            ToolStripMenuItem miPSR = new ToolStripMenuItem();
            ToolStripMenuItem miPSRMenu = new ToolStripMenuItem();
            ToolStripMenuItem miPSRGame = new ToolStripMenuItem();
            ToolStripMenuItem miPSRStore = new ToolStripMenuItem();
            ToolStripMenuItem miPSRStats = new ToolStripMenuItem();
            ToolStripMenuItem miPSRAchievements = new ToolStripMenuItem();
            ToolStripMenuItem miGlobal = new ToolStripMenuItem();
            ToolStripMenuItem miGlobalGlobMenu = new ToolStripMenuItem();
            ToolStripMenuItem miGlobalGlobStore = new ToolStripMenuItem();
            ToolStripMenuItem miGlobalTransferData = new ToolStripMenuItem();

            miPSRMenu.Text = "Menu";
            // toolStrip_Click passes the item's Name, not its Text, to
            // NavigationClass.SaveNextForm; Text is only the label shown.
            miPSRMenu.Name = "Paper, Scissors, Rock Menu";
            miPSRMenu.Click += new EventHandler(toolStrip_Click);

            miPSRGame.Text = "Play Game";
            miPSRGame.Name = "Paper, Scissors, Rock Game";
            miPSRGame.Click += new EventHandler(toolStrip_Click);

            miPSRStore.Text = "Store";
            miPSRStore.Name = "Paper, Scissors, Rock Store";
            miPSRStore.Click += new EventHandler(toolStrip_Click);

            miPSRStats.Text = "Statistics";
            miPSRStats.Name = "Paper, Scissors, Rock Statistics";
            miPSRStats.Click += new EventHandler(toolStrip_Click);

            miPSRAchievements.Text = "Achievements";
            miPSRAchievements.Name = "Paper, Scissors, Rock Achievements";
            miPSRAchievements.Click += new EventHandler(toolStrip_Click);

            // The parent items get no Click handler, so clicking them only opens their drop-downs.
            miPSR.Text = "Paper, Scissors, Rock";
            miPSR.DropDownItems.AddRange(new ToolStripMenuItem[] {
                                                                  miPSRMenu,
                                                                  miPSRGame,
                                                                  miPSRStore,
                                                                  miPSRStats,
                                                                  miPSRAchievements
                                                                  });
            miGames.Text = "Games";
            miGames.DropDownItems.AddRange(new ToolStripMenuItem[] { miPSR});

            miGlobalGlobMenu.Text = "Settings";
            miGlobalGlobMenu.Name = "Settings";
            miGlobalGlobMenu.Click += new EventHandler(toolStrip_Click);

            miGlobalGlobStore.Text = "Premium Store";
            miGlobalGlobStore.Name = "Premium Store";
            miGlobalGlobStore.Click += new EventHandler(toolStrip_Click);

            miGlobalTransferData.Text = "Transfer Data";
            miGlobalTransferData.Name = "Transfer Data";
            miGlobalTransferData.Click += new EventHandler(toolStrip_Click);

            miGlobal.Text = "Global Menu";
            miGlobal.DropDownItems.AddRange(new ToolStripMenuItem[] { 
                                                                    miGlobalGlobMenu,
                                                                    miGlobalGlobStore,
                                                                    miGlobalTransferData });


            //Defining Progress Bar of level
            globalProgressBar.Dock = DockStyle.Top;
            globalProgressBar.Height = 10;
            // With Maximum at 10000, the bar shows progress through the current level in
            // hundredths of a percent. Value is 10000 times the exp gained since NextExp(Level -
            // 1), divided by the span up to NextExp(). With bounds of 100 and 300 and 150 exp,
            // that is 10000 * 50 / 200 = 2500, a quarter full. Multiplying first keeps precision
            // under integer division, and ProgressBar throws if Value falls outside 0 to Maximum.
            globalProgressBar.Maximum = 10000;
            globalProgressBar.Value = 10000 * 
                (globVars.Exp - globVars.NextExp(globVars.Level -1)) / 
                (globVars.NextExp() - globVars.NextExp(globVars.Level - 1));

            //Defining TableLayoutPanel
            globalXPMoneylevelStats.Padding = new Padding(10);
            // A 2-by-2 grid with equal columns and rows, holding money and level on the first row
            // and exp and level progress on the second.
            globalXPMoneylevelStats.ColumnCount = 2;
            globalXPMoneylevelStats.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            globalXPMoneylevelStats.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            globalXPMoneylevelStats.RowCount = 2;
            globalXPMoneylevelStats.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            globalXPMoneylevelStats.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            
            //Defining Body Objects (money, level and exp labels)
            lblMoney.AutoSize = true;
            lblMoney.Text = $"Money: {globVars.Money}";

            lblLevel.AutoSize = true;
            lblLevel.Text = $"Level: {globVars.Level}";

            lblLevelProgress.AutoSize = true;
            // Uses the same bounds as the bar, scaled to 100; with the numbers above it reads
            // "Level Progress: 50/200 - (25%)".
            lblLevelProgress.Text = $"Level Progress: {globVars.Exp - globVars.NextExp(globVars.Level - 1)}/{globVars.NextExp() - globVars.NextExp(globVars.Level - 1)} " +
                $"- ({100 * (globVars.Exp - globVars.NextExp(globVars.Level - 1)) / (globVars.NextExp() - globVars.NextExp(globVars.Level - 1))}%)";

            lblXP.AutoSize = true;
            lblXP.Text = $"Exp: {globVars.Exp}";
            globalXPMoneylevelStats.AutoSize = true;
            globalXPMoneylevelStats.Dock = DockStyle.Bottom;
            globalXPMoneylevelStats.Controls.Add(lblMoney, 0, 0);
            globalXPMoneylevelStats.Controls.Add(lblLevel, 1, 0);

            globalXPMoneylevelStats.Controls.Add(lblXP, 0, 1);
            globalXPMoneylevelStats.Controls.Add(lblLevelProgress, 1, 1);
            
            globalXPMoneylevelStats.Height = lblMoney.Height + lblLevel.Height + lblXP.Height;


            //Defining Global Progress and TableLayoutPanel Panel
            pnlStats.Height = globalXPMoneylevelStats.Height + globalProgressBar.Height;
            pnlStats.Dock = DockStyle.Bottom;
            pnlStats.Controls.AddRange(new Control[] { globalProgressBar, globalXPMoneylevelStats });

            //Defining ms Menu Strip
            ms.Dock = DockStyle.Top;
            ms.Items.AddRange(new ToolStripMenuItem[] { miGames, miGlobal });

            //Defining pnlHeader and adding Global Progress bar & menu strip as it's children
            pnlHeader.Name = "pnl_header";
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Height = pnlStats.Height + ms.Height;
            pnlHeader.Controls.AddRange(new Control[] { ms, pnlStats });
            
            return pnlHeader;
        }

        /// <summary>
        /// This method builds a footer for a form 
        /// </summary>
        /// <param name="form">The form that receives the footer.</param>
        public Panel GetFooter(Form form)
        {
            NewForm = form;
            //Functionality: 
            // - this method allows the form that called it to have a footer that allows the user to navigate to other forms

            //Setup
            Panel pnlFooter = new Panel();
            Label lblGameID = new Label();
            Button buyMoney = new Button();
            
            // A separate GlobalVariables is created only to read the identifier shown.
            lblGameID.Text = $"Game ID: {new GlobalVariables(true).GetUniqueIdentifier}";
            lblGameID.Dock = DockStyle.Left;
            lblGameID.TextAlign = ContentAlignment.MiddleLeft;
            lblGameID.AutoSize = false;
            lblGameID.Width = 115;

            buyMoney.Dock = DockStyle.Right;
            buyMoney.AutoSize = true;
            buyMoney.Text = "Get more $$$";
            // Uses the same destination name as the Premium Store menu item, so both pass the same
            // value to NavigationClass.SaveNextForm.
            buyMoney.Name = "Premium Store";
            buyMoney.TextAlign = ContentAlignment.MiddleCenter;
            buyMoney.Click += new EventHandler(button_Click);

            //Setup
            pnlFooter.Name = "pnl_footer";
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Height = 30;
            pnlFooter.Controls.AddRange(new Control[] {lblGameID, buyMoney});

            return pnlFooter;
        }

        /// <summary>
        /// A method for handling clicks on the menu strip items.
        /// </summary>
        /// <param name="sender">The ToolStripMenuItem on which it was clicked.</param>
        /// <param name="e">EventArgs.</param>
        public void toolStrip_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
            // The name is passed before Close is called, so it is already set when NewForm's
            // FormClosing handlers, such as the stores' Save, run.
            NavigationClass.SaveNextForm(toolStripMenuItem.Name);
            NewForm.Close();
        }
        /// <summary>
        /// A method for handling clicks on the footer button.
        /// </summary>
        /// <param name="sender">The Button on which it was clicked.</param>
        /// <param name="e">EventArgs.</param>
        public void button_Click(Object sender, EventArgs e)
        {
            var button = sender as Button;
            // Same order as toolStrip_Click: pass the name first, then close.
            NavigationClass.SaveNextForm(button.Name);
            NewForm.Close();
        }
    }
}
