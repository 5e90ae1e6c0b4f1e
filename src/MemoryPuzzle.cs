/*
 * An empty, centred window that, when it loads, passes "Starting Menu" to
 * NavigationClass.SaveNextForm and does nothing else.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Assignment_2
{
    public class MemoryPuzzle : Form
    {
        private System.ComponentModel.IContainer components = null;

        public MemoryPuzzle()
        {
            InitializeComponent();
            CenterToScreen();
        }

        private void MemoryPuzzle_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor and just before the form is first shown.
            NavigationClass.SaveNextForm("Starting Menu");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MemoryPuzzle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 253);
            this.Name = "MemoryPuzzle";
            this.Text = "Memory Puzzle";
            this.Load += new System.EventHandler(this.MemoryPuzzle_Load);
            this.ResumeLayout(false);
        }

    }
}
