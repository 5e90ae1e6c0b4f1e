/*
 * Shows a store window for one game in which each setting is a row of option tiles that can be
 * chosen, bought or sold through a GeneralStoreCode. RefreshShop does all the drawing: it saves,
 * replaces the shared header and footer, disposes the old tiles and rebuilds them from
 * StoreCode.Settings. Every tile part and button is named "setting/option". The click handlers
 * split that name, pass both halves to ChooseSetting or BuyOrSellSetting, and then call
 * RefreshShop. Closing the form saves again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Program_Codes;

namespace Assignment_2
{
    public class GeneralStore : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnl_storeTitle;
        private Label lbl_title;
        private Panel pnl_shopItemsContainer;

        //Properties
        public GeneralStoreCode StoreCode {get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="gameMenu">The name of the game whose menu opened this form.</param>
        /// <param name="shopName">The name given to the store.</param>
        /// <param name="game">The GameData object that represents the game whose shop is to be opened.</param>
        public GeneralStore(string gameMenu, string shopName, GameData game)
        {
            // Passes gameMenu to NavigationClass.SaveNextForm before the form is built; the header
            // and footer buttons call the same method with their own targets before closing the
            // form.
            NavigationClass.SaveNextForm(gameMenu);
            StoreCode = new GeneralStoreCode(shopName, game);
            // Must run before RefreshShop, which writes into lbl_title and pnl_shopItemsContainer,
            // both created here.
            InitializeComponent();
            this.Text = shopName;
            CenterToScreen();
            RefreshShop();

        }

        /// <summary>
        /// FormClosing is called when the form is closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GeneralStore_FormClosing(Object sender, FormClosingEventArgs e)
        {
            StoreCode.Save();
        }


        /// <summary>
        /// Called when the buy or sell button is clicked.
        /// </summary>
        /// <param name="sender">The Button on which it was clicked.</param>
        /// <param name="e">EventArgs.</param>
        private void buyOrSellSetting_Click(Object sender, EventArgs e)
        {
            Button button = sender as Button;
            // The button name has the form "setting/option", so "Colour/Red" splits into "Colour"
            // and "Red"; a '/' inside either name would shift the parts.
            var settingSettingOption = button.Name.Split('/');
            StoreCode.BuyOrSellSetting(settingSettingOption[0], settingSettingOption[1]);
            // Rebuilt after each buy or sell so the tile colours and button states use the new
            // state.
            RefreshShop();

        }
        /// <summary>
        /// Called when the choose setting is clicked.
        /// </summary>
        /// <param name="sender">The control on which it was clicked.</param>
        /// <param name="e">EventArgs.</param>
        private void chooseSetting_Click(Object sender, EventArgs e)
        {
            Control control = sender as Control;
            var settingSettingOption = control.Name.Split('/');
            // Attached to the tile panel and to each part inside it, so clicking anywhere on a
            // tile except its button chooses that option.
            StoreCode.ChooseSetting(settingSettingOption[0], settingSettingOption[1]);
            RefreshShop();

        }

        /// <summary>
        /// Rebuilds the header, footer and the settings shown in the shop.
        /// </summary>
        private void RefreshShop()
        {
            var pnl_controlsList = new List<Control>();
            // Saves first, so the header built below from a new GlobalVariables is created after
            // the save.
            StoreCode.Save();
            // Disposing a control removes it from the form, but the key finds only the first
            // control with it, so this repeats until no header or footer is left.
            while (this.Controls.ContainsKey("pnl_header") || this.Controls.ContainsKey("pnl_footer"))
            {
                this.Controls["pnl_header"]?.Dispose();
                this.Controls["pnl_footer"]?.Dispose();
            }
            // Each call makes a new HeaderAndFooter whose NewForm is this form, so its menu and
            // footer buttons close this store. Because it is added after the designer's title
            // panel, the Top-docked header is docked first and sits above that panel.
            this.Controls.Add(new HeaderAndFooter().GetHeader(this));
            this.Controls.Add(new HeaderAndFooter().GetFooter(this));
            // Disposed, not only removed, so the old tiles release their window handles.
            while (pnl_shopItemsContainer.Controls.Count > 0)
                pnl_shopItemsContainer.Controls[0].Dispose();
            lbl_title.Text = StoreCode.StoreName;
            // One holder is built per setting, with the name row on top and a scrollable row of
            // option tiles beneath it.
            foreach (Setting setting in StoreCode.Settings.Settings)
            {
                Panel pnl_preSettingsHolder = new Panel();
                Panel pnl_settingsNameHolder = new Panel();
                Panel pnl_settingsOptionsHolder = new Panel();
                Label lbl_settingName = new Label();

                pnl_preSettingsHolder.Dock = DockStyle.Top;
                pnl_preSettingsHolder.AutoSize = true;

                pnl_settingsNameHolder.Dock = DockStyle.Top;
                pnl_settingsNameHolder.Height = 30;
                lbl_settingName.Text = setting.Name;
                lbl_settingName.Dock = DockStyle.Fill;
                lbl_settingName.Font = new Font("Monotxt_IV25", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                lbl_settingName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                pnl_settingsOptionsHolder.Dock = DockStyle.Bottom;
                pnl_settingsOptionsHolder.Location = new System.Drawing.Point(0, pnl_settingsNameHolder.Height);
                pnl_settingsOptionsHolder.AutoSize = true;
                pnl_settingsOptionsHolder.VerticalScroll.Maximum = 0;
                pnl_settingsOptionsHolder.AutoScroll = false;
                pnl_settingsOptionsHolder.HorizontalScroll.Visible = false;
                pnl_settingsOptionsHolder.AutoScroll = true;
                // width is the x position of the next tile. It starts at 5 and grows by each
                // tile's width plus 10, so tiles 100 wide sit at 5, 115 and 225.
                int width = 5;
                foreach (SettingsOption settingOption in setting.Options)
                {
                    // height is the y position of the next part inside the tile, growing by each
                    // part's height plus 2 as the parts are stacked.
                    int height = 0;
                    Panel pnl_settings = new Panel();
                    Label lbl_settingOptionName = new Label();
                    PictureBox pb_settingOptionImage = new PictureBox();
                    Label lbl_settingOptionCost = new Label();
                    Label lbl_levelRequirement = new Label();
                    Button button_settingOptionChoose = new Button();

                    pnl_settings.Size = new System.Drawing.Size(90, 10);
                    pnl_settings.AutoSize = true;
                    pnl_settings.Location = new System.Drawing.Point(width, 0);
                    pnl_settings.Padding = new System.Windows.Forms.Padding(15, 10, 5, 20);
                    // The chosen option's tile gets a border; the check compares names, so options
                    // that share a name would all be outlined.
                    if (settingOption.Name == setting.ChosenOption.Name)
                       pnl_settings.BorderStyle = BorderStyle.FixedSingle;
                    pnl_settings.Name = setting.Name + "/" + settingOption.Name;
                    pnl_settings.Click += new EventHandler(chooseSetting_Click);


                    lbl_settingOptionName.Text = settingOption.Name;
                    lbl_settingOptionName.Font = new Font("Monotxt_IV25", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    lbl_settingOptionName.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
                    lbl_settingOptionName.BackColor = Color.FromArgb(0);
                    lbl_settingOptionName.Name = setting.Name + "/" + settingOption.Name;
                    lbl_settingOptionName.Click += new EventHandler(chooseSetting_Click);
                    height += lbl_settingOptionName.Height + 2;


                    pb_settingOptionImage.Width = pnl_settings.Width;
                    pb_settingOptionImage.Height = 70;
                    pb_settingOptionImage.SizeMode = PictureBoxSizeMode.Zoom;
                    pb_settingOptionImage.Location = new System.Drawing.Point(5, height + 2);

                    //Changes Image
                    pb_settingOptionImage.Image = Image.FromFile(settingOption.ImagePath);
                    // Locked options show the question-mark image instead; the loaded image is
                    // disposed first so its file is not held open.
                    if (!settingOption.Unlocked)
                    {
                        pb_settingOptionImage.Image.Dispose();
                        pb_settingOptionImage.Image = Image.FromFile("./Resources/Global/Images/Question Mark.png");
                    }
                    // A PictureBox does not dispose the image it shows, so the tile's disposal does.
                    Image image = pb_settingOptionImage.Image;
                    pb_settingOptionImage.Disposed += (s, e) => image.Dispose();

                    pb_settingOptionImage.BackColor = Color.FromArgb(0);
                    pb_settingOptionImage.Name = setting.Name + "/" + settingOption.Name;
                    pb_settingOptionImage.Click += new EventHandler(chooseSetting_Click);
                    height += pb_settingOptionImage.Height + 2;
                    



                    // This text remains only on the first option, which the store treats as the
                    // default; that option gets no cost, no level line and no button.
                    lbl_settingOptionCost.Text = "Default selection";
                    lbl_settingOptionCost.Font = new Font("Monotxt_IV25", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    lbl_settingOptionCost.AutoSize = true;
                    lbl_settingOptionCost.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
                    lbl_settingOptionCost.Location = new System.Drawing.Point(0, height + 2);

                    lbl_settingOptionCost.BackColor = Color.FromArgb(0);
                    lbl_settingOptionCost.Name = setting.Name + "/" + settingOption.Name;
                    lbl_settingOptionCost.Click += new EventHandler(chooseSetting_Click);
                    height += lbl_settingOptionCost.Height + 2;

                    // Options[0] always exists here because the loop is iterating over Options;
                    // every other option gets a cost, a level requirement and a Buy or Sell
                    // button.
                    if (settingOption.Name != setting.Options[0].Name)
                    {
                        lbl_settingOptionCost.Text = $"Cost: {settingOption.Cost}";
                        lbl_levelRequirement.Text = $"Level Requirement: {settingOption.LevelRequirement}";
                        lbl_levelRequirement.Font = new Font("Monotxt_IV25", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        lbl_levelRequirement.AutoSize = true;
                        lbl_levelRequirement.Padding = new System.Windows.Forms.Padding(10, 5, 0, 5);
                        lbl_levelRequirement.Location = new System.Drawing.Point(0, height + 2);

                        lbl_levelRequirement.BackColor = Color.FromArgb(0);
                        lbl_levelRequirement.Name = setting.Name + "/" + settingOption.Name;
                        lbl_levelRequirement.Click += new EventHandler(chooseSetting_Click);
                        height += lbl_levelRequirement.Height + 2;

                        // A bought option can always be sold. An unbought one can be bought only
                        // when it is unlocked and its Cost is at most the money, so a Cost of 50
                        // with 50 money leaves Buy enabled.
                        if (settingOption.Bought)
                        {
                            button_settingOptionChoose.Text = "Sell";
                        }
                        else
                        {
                            button_settingOptionChoose.Text = "Buy";
                            if (settingOption.Cost > StoreCode.GlobVars.Money || !settingOption.Unlocked)
                                button_settingOptionChoose.Enabled = false;
                        }
                        button_settingOptionChoose.Height = 20;
                        button_settingOptionChoose.Location = new System.Drawing.Point(10, height + 2);
                        button_settingOptionChoose.Name = $"{setting.Name}/{settingOption.Name}";
                        button_settingOptionChoose.Click += new EventHandler(buyOrSellSetting_Click);
                        button_settingOptionChoose.FlatStyle = FlatStyle.System;

                        height += lbl_levelRequirement.Height + 2;
                    }
                    // Colours for unbought options: unlocked and too expensive is orange-red,
                    // unlocked and affordable is green-yellow, both at alpha 125. A locked option
                    // gets no fill but greys its text. Bought options keep the default colours.
                    if (settingOption.Bought == false)
                    {
                        if (settingOption.Unlocked)
                        {
                            if (settingOption.Cost > StoreCode.GlobVars.Money)
                                pnl_settings.BackColor = Color.FromArgb(125, Color.OrangeRed);
                            else
                                pnl_settings.BackColor = Color.FromArgb(125, Color.GreenYellow);
                        }
                        else
                        {
                            lbl_settingOptionName.ForeColor = Color.DimGray;
                            lbl_settingOptionCost.ForeColor = Color.DimGray;
                            lbl_levelRequirement.ForeColor = Color.DimGray;
                        }
                    }
                    // This order fixes the child indexes used below; when there is a button, it is
                    // the last child.
                    pnl_settings.Controls.Add(lbl_settingOptionName);
                    pnl_settings.Controls.Add(pb_settingOptionImage);
                    pnl_settings.Controls.Add(lbl_settingOptionCost);
                    pnl_settings.Controls.Add(lbl_levelRequirement);
                    if (settingOption.Name != setting.Options[0].Name)
                        pnl_settings.Controls.Add(button_settingOptionChoose);

                    // biggestX is the width of the widest child, against which the other parts are
                    // centred.
                    int biggestX = 0;
                    foreach (Control control in pnl_settings.Controls)
                    {
                        if (control.Width > biggestX)
                            biggestX = control.Width;
                    }
                    
                    // Each child except the last is moved to x = (biggestX - width) / 2 using
                    // integer division, keeping its y. With biggestX at 120 and a label 81 wide, x
                    // is 19. The last child, the button when there is one, is resized instead.
                    for (int i = 0; i < pnl_settings.Controls.Count -1; i++)
                    {
                        int newX = (biggestX - pnl_settings.Controls[i].Width) / 2;
                        
                        pnl_settings.Controls[i].Location = 
                            new System.Drawing.Point(newX, pnl_settings.Controls[i].Location.Y);
                    }
                    // Stretches the button to 13 pixels less than the widest part.
                    if(settingOption.Name != setting.Options[0].Name)
                        pnl_settings.Controls[pnl_settings.Controls.IndexOf(button_settingOptionChoose)]
                            .Width = biggestX - 13;


                    pnl_settingsOptionsHolder.Controls.Add(pnl_settings);
                    width += (pnl_settings.Width + 10);
                }
                
                pnl_settingsNameHolder.Controls.Add(lbl_settingName);
                pnl_preSettingsHolder.Controls.Add(pnl_settingsNameHolder);
                pnl_preSettingsHolder.Controls.Add(pnl_settingsOptionsHolder);
                pnl_controlsList.Add(pnl_preSettingsHolder);
            }

            // Added in reverse because, with Top docking, the last control added is docked first;
            // this puts the first setting at the top.
            for (int i = pnl_controlsList.Count - 1; i > -1; i--)
            {
                pnl_shopItemsContainer.Controls.Add(pnl_controlsList[i]);
            }

        }

        private void GeneralStore_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components is never assigned, so base.Dispose does the work. It disposes the child
        /// controls, which raises the PictureBox Disposed handlers that free the tile images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_storeTitle = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.pnl_shopItemsContainer = new System.Windows.Forms.Panel();
            this.pnl_storeTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_storeTitle
            // 
            this.pnl_storeTitle.Controls.Add(this.lbl_title);
            this.pnl_storeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_storeTitle.Location = new System.Drawing.Point(0, 0);
            this.pnl_storeTitle.Name = "pnl_storeTitle";
            this.pnl_storeTitle.Padding = new System.Windows.Forms.Padding(10);
            this.pnl_storeTitle.Size = new System.Drawing.Size(732, 90);
            this.pnl_storeTitle.TabIndex = 23;
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.Font = new System.Drawing.Font("Monotxt_IV25", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(10, 10);
            this.lbl_title.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(712, 70);
            this.lbl_title.TabIndex = 22;
            this.lbl_title.Text = "General Store";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_shopItemsContainer
            // 
            this.pnl_shopItemsContainer.AutoScroll = true;
            this.pnl_shopItemsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_shopItemsContainer.Location = new System.Drawing.Point(0, 90);
            this.pnl_shopItemsContainer.Name = "pnl_shopItemsContainer";
            this.pnl_shopItemsContainer.Padding = new System.Windows.Forms.Padding(10);
            this.pnl_shopItemsContainer.Size = new System.Drawing.Size(732, 513);
            this.pnl_shopItemsContainer.TabIndex = 25;
            // 
            // GeneralStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 603);
            this.Controls.Add(this.pnl_shopItemsContainer);
            this.Controls.Add(this.pnl_storeTitle);
            this.Name = "GeneralStore";
            this.Text = "General Store";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralStore_FormClosing);
            this.Load += new System.EventHandler(this.GeneralStore_Load);
            this.pnl_storeTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion






    }
}
