/*
 * Shows a window of achievement tiles for one game, using a GeneralAchievementsCode that the
 * constructor builds from the title and GameData. The constructor calls UpdateAchievements before
 * RefreshAchievementsPane, so each tile's progress, next-achievement and completion text comes
 * from the updated list. Hovering over a tile or any part of it tints the whole tile. Clicking any
 * part opens an AchievementsPanel for that achievement, found by name. Closing the form calls Save
 * on the same code object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Program_Codes;

namespace Assignment_2
{
    public class GeneralAchievements : Form
    {
        private Label lbl_title;
        private Panel pnl_storeTitle;
        private System.ComponentModel.IContainer components = null;
        public GeneralAchievementsCode AchievementsCode { get; set; }
        private FlowLayoutPanel pnl_itemsContainer;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="gameMenu">The gameMenu is the game that opened this form.</param>
        /// <param name="title">Title of achievement object</param>
        /// <param name="game"></param>
        public GeneralAchievements(string gameMenu, string title, GameData game)
        {
            // Passes gameMenu to NavigationClass.SaveNextForm before anything is built;
            // HeaderAndFooter's click handlers call the same method with their own target names.
            NavigationClass.SaveNextForm(gameMenu);
            AchievementsCode = new GeneralAchievementsCode(title, game);
            // Must run before RefreshAchievementsPane, which writes into lbl_title and
            // pnl_itemsContainer, both created here; the designer's default window text is then
            // replaced by title.
            InitializeComponent();
            this.Text = title;
            CenterToScreen();
            AchievementsCode.Achievements.UpdateAchievements();
            RefreshAchievementsPane();
        }

        /// <summary>
        /// FormClosing is called when the form is closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void GeneralAchievements_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Wired to FormClosing in InitializeComponent, so the save runs whenever the form
            // raises that event, such as when the user closes the window.
            AchievementsCode.Save();
        }

        /// <summary>
        /// Rebuilds the panels that show the achievements.
        /// </summary>
        private void RefreshAchievementsPane()
        {
            // Removes earlier tiles so a repeated call does not show them twice; the
            // FlowLayoutPanel then places the new tiles left to right and wraps them onto new
            // rows.
            pnl_itemsContainer.Controls.Clear();
            lbl_title.Text = AchievementsCode.Title;
            foreach (Achievement achievement in AchievementsCode.Achievements.Achievements)
            {
                var achievementPanel = new Panel();
                var achievementText = new Label();
                var achievementImageBox = new PictureBox();
                var achievementProgressText = new Label();
                var achievementNextAchivementText = new Label();
                var achievementCompletionText = new Label();
                var grayPanel = new Panel();

                achievementPanel.AutoSize = true;
                // AutoSize lets the tile grow around its docked parts, but it never shrinks below
                // 130 by 100.
                achievementPanel.MinimumSize = new System.Drawing.Size(130, 100);
                achievementPanel.BorderStyle = BorderStyle.FixedSingle;
                achievementPanel.MouseEnter += new EventHandler(this.AchievementPanel_MouseEnter);
                achievementPanel.MouseLeave += new EventHandler(this.AchievementPanel_MouseLeave);

                achievementText.Text = achievement.Name;
                achievementText.AutoSize = false;
                achievementText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                achievementText.Dock = DockStyle.Top;

                achievementImageBox.Size = new System.Drawing.Size(140, 130);
                achievementImageBox.SizeMode = PictureBoxSizeMode.Zoom;
                // Image.FromFile throws if ImagePath is missing or is not an image, which stops
                // the constructor; the file also stays open until the image is disposed.
                achievementImageBox.Image = Image.FromFile(achievement.ImagePath);
                // A PictureBox does not dispose the image it shows, so closing the form does.
                Image image = achievementImageBox.Image;
                achievementImageBox.Disposed += (s, e) => image.Dispose();
                achievementImageBox.Dock = DockStyle.Top;

                achievementProgressText.Text = AchievementsCode.ProgressText(achievement);
                achievementProgressText.AutoSize = false;
                achievementProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                achievementProgressText.Dock = DockStyle.Top;

                achievementNextAchivementText.Text = AchievementsCode.NextAchievementText(achievement);
                achievementNextAchivementText.AutoSize = false;
                achievementNextAchivementText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                achievementNextAchivementText.Dock = DockStyle.Top;

                achievementCompletionText.Text = AchievementsCode.CompletionLevelText(achievement);
                achievementCompletionText.AutoSize = false;
                achievementCompletionText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                achievementCompletionText.Dock = DockStyle.Top;

                grayPanel.Size = new System.Drawing.Size(0, 5);
                grayPanel.Name = $"{pnl_itemsContainer.Controls.Count}";
                grayPanel.Dock = DockStyle.Top;
                
                // With Dock set to Top, the control added last is docked first and sits highest.
                // The tile therefore reads from the top as name, image, progress, next achievement
                // and completion, with the 5-pixel spacer at the bottom.
                achievementPanel.Controls.Add(grayPanel);
                achievementPanel.Controls.Add(achievementCompletionText);
                achievementPanel.Controls.Add(achievementNextAchivementText);
                achievementPanel.Controls.Add(achievementProgressText);
                achievementPanel.Controls.Add(achievementImageBox);
                achievementPanel.Controls.Add(achievementText);

                // Every part is given the achievement's name so the click handler can look it up.
                // The ARGB value 0 has alpha 0, so the tile's hover colour shows through each
                // part. The part handlers tint the parent tile because the tile's own MouseLeave
                // fires when the pointer moves onto one of its children.
                foreach (Control control in achievementPanel.Controls)
                {
                    control.Name = achievement.Name;
                    control.Click += new EventHandler(this.openAchievementsPanel);
                    control.BackColor = Color.FromArgb(0);
                    control.MouseEnter += new EventHandler(this.AchievementPanelPart_MouseEnter);
                    control.MouseLeave += new EventHandler(this.AchievementPanelPart_MouseLeave);
                }

                pnl_itemsContainer.Controls.Add(achievementPanel);
            }


                
        }

        /// <summary>
        /// The MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AchievementPanel_MouseLeave(object sender, EventArgs e)
        {
            var control = sender as Control;
            // A default Color is Color.Empty, which clears the tile's own BackColor so it shows
            // its parent's colour again.
            control.BackColor = new Color();
        }

        /// <summary>
        /// The MouseEnter event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AchievementPanel_MouseEnter(object sender, EventArgs e)
        {
            var control = sender as Control;
            // Gray at alpha 75 out of 255 gives a light tint.
            control.BackColor = Color.FromArgb(75, Color.Gray);
        }

        /// <summary>
        /// The MouseLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AchievementPanelPart_MouseLeave(object sender, EventArgs e)
        {
            var control = sender as Control;
            // Same reset as AchievementPanel_MouseLeave, applied to the tile that holds this part.
            control.Parent.BackColor = new Color();
        }
        
        /// <summary>
        /// The MouseEnter event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AchievementPanelPart_MouseEnter(object sender, EventArgs e)
        {
            var control = sender as Control;
            // Tints the whole tile, not only the part under the pointer.
            control.Parent.BackColor = Color.FromArgb(75, Color.Gray);
        }

        /// <summary>
        /// Click opens the panel of the clicked achievement.
        /// </summary>
        /// <param name="sender">The control of the achievement panel that was clicked.</param>
        /// <param name="e">EventArgs.</param>
        private void openAchievementsPanel(Object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Find returns the first achievement whose Name matches the clicked part's Name, so
            // two achievements with the same name both open the first one. If none matches, null
            // is passed to AchievementsPanel.
            var form = new AchievementsPanel(AchievementsCode.Achievements.Achievements.Find(x => x.Name == control.Name));
            form.Show();
        }

        /// <summary>
        /// Designer code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so base.Dispose does the work. It disposes the child
            // controls, which raises the PictureBox Disposed handlers that free the tile images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code.
        /// </summary>
        private void InitializeComponent()
            {
            this.lbl_title = new System.Windows.Forms.Label();
            this.pnl_storeTitle = new System.Windows.Forms.Panel();
            this.pnl_itemsContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_storeTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.Font = new System.Drawing.Font("Monotxt_IV25", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(607, 100);
            this.lbl_title.TabIndex = 22;
            this.lbl_title.Text = "General Achievements";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_storeTitle
            // 
            this.pnl_storeTitle.Controls.Add(this.lbl_title);
            this.pnl_storeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_storeTitle.Location = new System.Drawing.Point(0, 0);
            this.pnl_storeTitle.Name = "pnl_storeTitle";
            this.pnl_storeTitle.Size = new System.Drawing.Size(607, 100);
            this.pnl_storeTitle.TabIndex = 23;
            // 
            // pnl_itemsContainer
            // 
            this.pnl_itemsContainer.AutoScroll = true;
            this.pnl_itemsContainer.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.pnl_itemsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_itemsContainer.Location = new System.Drawing.Point(0, 100);
            this.pnl_itemsContainer.Name = "pnl_itemsContainer";
            this.pnl_itemsContainer.Padding = new System.Windows.Forms.Padding(20);
            this.pnl_itemsContainer.Size = new System.Drawing.Size(607, 553);
            this.pnl_itemsContainer.TabIndex = 24;
            // 
            // GeneralAchievements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 653);
            this.Controls.Add(this.pnl_itemsContainer);
            this.Controls.Add(this.pnl_storeTitle);
            this.Name = "GeneralAchievements";
            this.Text = "General Achievements";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralAchievements_FormClosing);
            this.pnl_storeTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
