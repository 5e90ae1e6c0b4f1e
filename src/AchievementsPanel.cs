/*
 * Builds a window for a single achievement. The constructor fills the designer-made labels and
 * picture box from the Achievement, writes each goal on its own line of lbl_goals, then centres
 * the window. The picture loaded from ImagePath is released together with the picture box, and
 * Dispose frees the designer components before the form itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Program_Codes;

namespace Assignment_2
{
    /// <summary>
    /// Form that shows one achievement: its name, image, progress and each goal, reached or not.
    /// </summary>
    public class AchievementsPanel : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_title;
        private PictureBox pb_achievementImage;
        private Label lbl_progress;
        private Label lbl_goals;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="achievement">The achievement to show.</param>
        public AchievementsPanel(Achievement achievement)
        {
            InitializeComponent();
            this.Text = achievement.Name;
            lbl_title.Text = achievement.Name;
            // Image.FromFile throws when ImagePath names no readable image, so then no panel is
            // built.
            pb_achievementImage.Image = Image.FromFile(achievement.ImagePath);
            Image image = pb_achievementImage.Image;
            // The local keeps this exact image for the handler, so the file the image holds open
            // is let go once the picture box goes away.
            pb_achievementImage.Disposed += (s, e) => image.Dispose();
            lbl_progress.Text = $"Progress: {achievement.Progress}";
            // Cleared because every goal line is appended below; goals 1, 10, 50 at
            // CompletionLevel 1 give "1: reached", then "10: not reached" and "50: not reached".
            lbl_goals.Text = "";
            // The first CompletionLevel goals are the reached ones, as UpdateAchievements counts them.
            for (int i = 0; i < achievement.Goals.Count; i++)
                lbl_goals.Text += $"{achievement.Goals[i]}: {(i < achievement.CompletionLevel ? "reached" : "not reached")}{Environment.NewLine}";
            CenterToScreen();
        }

        /// <summary>
        /// Designer code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.pb_achievementImage = new System.Windows.Forms.PictureBox();
            this.lbl_progress = new System.Windows.Forms.Label();
            this.lbl_goals = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_achievementImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Font = new System.Drawing.Font("Monotxt_IV25", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(300, 60);
            this.lbl_title.TabIndex = 0;
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_achievementImage
            // 
            this.pb_achievementImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pb_achievementImage.Location = new System.Drawing.Point(0, 60);
            this.pb_achievementImage.Name = "pb_achievementImage";
            this.pb_achievementImage.Size = new System.Drawing.Size(300, 130);
            this.pb_achievementImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_achievementImage.TabIndex = 1;
            this.pb_achievementImage.TabStop = false;
            // 
            // lbl_progress
            // 
            this.lbl_progress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_progress.Location = new System.Drawing.Point(0, 190);
            this.lbl_progress.Name = "lbl_progress";
            this.lbl_progress.Size = new System.Drawing.Size(300, 30);
            this.lbl_progress.TabIndex = 2;
            this.lbl_progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_goals
            // 
            this.lbl_goals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_goals.Location = new System.Drawing.Point(0, 220);
            this.lbl_goals.Name = "lbl_goals";
            this.lbl_goals.Size = new System.Drawing.Size(300, 100);
            this.lbl_goals.TabIndex = 3;
            this.lbl_goals.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AchievementsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 320);
            this.Controls.Add(this.lbl_goals);
            this.Controls.Add(this.lbl_progress);
            this.Controls.Add(this.pb_achievementImage);
            this.Controls.Add(this.lbl_title);
            this.Name = "AchievementsPanel";
            this.Text = "Achievement";
            ((System.ComponentModel.ISupportInitialize)(this.pb_achievementImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
