namespace Assignment_2
{
    partial class PremiumStore
    {
        /// <summary>
        /// Garbage collection.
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
        /// Initialising premium store.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_title = new System.Windows.Forms.Label();
            this.pnl_password = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_backspacePasscode = new System.Windows.Forms.Button();
            this.btn_resetPasscode = new System.Windows.Forms.Button();
            this.btn_passcode0 = new System.Windows.Forms.Button();
            this.btn_passcode9 = new System.Windows.Forms.Button();
            this.btn_passcode5 = new System.Windows.Forms.Button();
            this.btn_passcode4 = new System.Windows.Forms.Button();
            this.btn_passcode6 = new System.Windows.Forms.Button();
            this.btn_passcode3 = new System.Windows.Forms.Button();
            this.btn_passcode2 = new System.Windows.Forms.Button();
            this.btn_passcode7 = new System.Windows.Forms.Button();
            this.btn_passcode8 = new System.Windows.Forms.Button();
            this.btn_passcode1 = new System.Windows.Forms.Button();
            this.lbl_digitsEntered = new System.Windows.Forms.Label();
            this.pnl_buyChoice = new System.Windows.Forms.Panel();
            this.lbl_expectedCost = new System.Windows.Forms.Label();
            this.num_expChoice = new System.Windows.Forms.NumericUpDown();
            this.lbl_expChoice = new System.Windows.Forms.Label();
            this.num_moneyChoice = new System.Windows.Forms.NumericUpDown();
            this.lbl_moneyChoice = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_buyResources = new System.Windows.Forms.Button();
            this.pnl_password.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl_buyChoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_expChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_moneyChoice)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title.Font = new System.Drawing.Font("Monotxt", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(532, 100);
            this.lbl_title.TabIndex = 18;
            this.lbl_title.Text = "Premium Store";
            this.lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_password
            // 
            this.pnl_password.Controls.Add(this.panel1);
            this.pnl_password.Controls.Add(this.lbl_digitsEntered);
            this.pnl_password.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_password.Location = new System.Drawing.Point(75, 0);
            this.pnl_password.Name = "pnl_password";
            this.pnl_password.Size = new System.Drawing.Size(132, 178);
            this.pnl_password.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_backspacePasscode);
            this.panel1.Controls.Add(this.btn_resetPasscode);
            this.panel1.Controls.Add(this.btn_passcode0);
            this.panel1.Controls.Add(this.btn_passcode9);
            this.panel1.Controls.Add(this.btn_passcode5);
            this.panel1.Controls.Add(this.btn_passcode4);
            this.panel1.Controls.Add(this.btn_passcode6);
            this.panel1.Controls.Add(this.btn_passcode3);
            this.panel1.Controls.Add(this.btn_passcode2);
            this.panel1.Controls.Add(this.btn_passcode7);
            this.panel1.Controls.Add(this.btn_passcode8);
            this.panel1.Controls.Add(this.btn_passcode1);
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 105);
            this.panel1.TabIndex = 31;
            // 
            // btn_backspacePasscode
            // 
            this.btn_backspacePasscode.Location = new System.Drawing.Point(97, 69);
            this.btn_backspacePasscode.Name = "btn_backspacePasscode";
            this.btn_backspacePasscode.Size = new System.Drawing.Size(25, 25);
            this.btn_backspacePasscode.TabIndex = 33;
            this.btn_backspacePasscode.Text = "←";
            this.btn_backspacePasscode.UseVisualStyleBackColor = true;
            this.btn_backspacePasscode.Click += new System.EventHandler(this.btn_backspacePasscode_Click);
            // 
            // btn_resetPasscode
            // 
            this.btn_resetPasscode.Location = new System.Drawing.Point(4, 69);
            this.btn_resetPasscode.Name = "btn_resetPasscode";
            this.btn_resetPasscode.Size = new System.Drawing.Size(25, 25);
            this.btn_resetPasscode.TabIndex = 30;
            this.btn_resetPasscode.Text = "R";
            this.btn_resetPasscode.UseVisualStyleBackColor = true;
            this.btn_resetPasscode.Click += new System.EventHandler(this.btn_resetPasscode_Click);
            // 
            // btn_passcode0
            // 
            this.btn_passcode0.Location = new System.Drawing.Point(66, 69);
            this.btn_passcode0.Name = "btn_passcode0";
            this.btn_passcode0.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode0.TabIndex = 32;
            this.btn_passcode0.Text = "0";
            this.btn_passcode0.UseVisualStyleBackColor = true;
            this.btn_passcode0.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode9
            // 
            this.btn_passcode9.Location = new System.Drawing.Point(35, 69);
            this.btn_passcode9.Name = "btn_passcode9";
            this.btn_passcode9.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode9.TabIndex = 31;
            this.btn_passcode9.Text = "9";
            this.btn_passcode9.UseVisualStyleBackColor = true;
            this.btn_passcode9.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode5
            // 
            this.btn_passcode5.Location = new System.Drawing.Point(4, 38);
            this.btn_passcode5.Name = "btn_passcode5";
            this.btn_passcode5.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode5.TabIndex = 26;
            this.btn_passcode5.Text = "5";
            this.btn_passcode5.UseVisualStyleBackColor = true;
            this.btn_passcode5.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode4
            // 
            this.btn_passcode4.Location = new System.Drawing.Point(97, 7);
            this.btn_passcode4.Name = "btn_passcode4";
            this.btn_passcode4.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode4.TabIndex = 25;
            this.btn_passcode4.Text = "4";
            this.btn_passcode4.UseVisualStyleBackColor = true;
            this.btn_passcode4.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode6
            // 
            this.btn_passcode6.Location = new System.Drawing.Point(35, 38);
            this.btn_passcode6.Name = "btn_passcode6";
            this.btn_passcode6.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode6.TabIndex = 27;
            this.btn_passcode6.Text = "6";
            this.btn_passcode6.UseVisualStyleBackColor = true;
            this.btn_passcode6.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode3
            // 
            this.btn_passcode3.Location = new System.Drawing.Point(66, 7);
            this.btn_passcode3.Name = "btn_passcode3";
            this.btn_passcode3.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode3.TabIndex = 24;
            this.btn_passcode3.Text = "3";
            this.btn_passcode3.UseVisualStyleBackColor = true;
            this.btn_passcode3.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode2
            // 
            this.btn_passcode2.Location = new System.Drawing.Point(35, 7);
            this.btn_passcode2.Name = "btn_passcode2";
            this.btn_passcode2.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode2.TabIndex = 23;
            this.btn_passcode2.Text = "2";
            this.btn_passcode2.UseVisualStyleBackColor = true;
            this.btn_passcode2.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode7
            // 
            this.btn_passcode7.Location = new System.Drawing.Point(66, 38);
            this.btn_passcode7.Name = "btn_passcode7";
            this.btn_passcode7.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode7.TabIndex = 28;
            this.btn_passcode7.Text = "7";
            this.btn_passcode7.UseVisualStyleBackColor = true;
            this.btn_passcode7.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode8
            // 
            this.btn_passcode8.Location = new System.Drawing.Point(97, 38);
            this.btn_passcode8.Name = "btn_passcode8";
            this.btn_passcode8.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode8.TabIndex = 29;
            this.btn_passcode8.Text = "8";
            this.btn_passcode8.UseVisualStyleBackColor = true;
            this.btn_passcode8.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // btn_passcode1
            // 
            this.btn_passcode1.Location = new System.Drawing.Point(4, 7);
            this.btn_passcode1.Name = "btn_passcode1";
            this.btn_passcode1.Size = new System.Drawing.Size(25, 25);
            this.btn_passcode1.TabIndex = 22;
            this.btn_passcode1.Text = "1";
            this.btn_passcode1.UseVisualStyleBackColor = true;
            this.btn_passcode1.Click += new System.EventHandler(this.btn_enterLetter_Click);
            // 
            // lbl_digitsEntered
            // 
            this.lbl_digitsEntered.AutoSize = true;
            this.lbl_digitsEntered.Location = new System.Drawing.Point(-3, 139);
            this.lbl_digitsEntered.Name = "lbl_digitsEntered";
            this.lbl_digitsEntered.Size = new System.Drawing.Size(104, 17);
            this.lbl_digitsEntered.TabIndex = 2;
            this.lbl_digitsEntered.Text = "Digits entered: ";
            // 
            // pnl_buyChoice
            // 
            this.pnl_buyChoice.Controls.Add(this.lbl_expectedCost);
            this.pnl_buyChoice.Controls.Add(this.num_expChoice);
            this.pnl_buyChoice.Controls.Add(this.lbl_expChoice);
            this.pnl_buyChoice.Controls.Add(this.num_moneyChoice);
            this.pnl_buyChoice.Controls.Add(this.lbl_moneyChoice);
            this.pnl_buyChoice.Location = new System.Drawing.Point(3, 50);
            this.pnl_buyChoice.Name = "pnl_buyChoice";
            this.pnl_buyChoice.Size = new System.Drawing.Size(200, 75);
            this.pnl_buyChoice.TabIndex = 21;
            // 
            // lbl_expectedCost
            // 
            this.lbl_expectedCost.AutoSize = true;
            this.lbl_expectedCost.Location = new System.Drawing.Point(3, 52);
            this.lbl_expectedCost.Name = "lbl_expectedCost";
            this.lbl_expectedCost.Size = new System.Drawing.Size(102, 17);
            this.lbl_expectedCost.TabIndex = 4;
            this.lbl_expectedCost.Text = "Expected Cost:";
            // 
            // num_expChoice
            // 
            this.num_expChoice.Location = new System.Drawing.Point(77, 27);
            this.num_expChoice.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_expChoice.Name = "num_expChoice";
            this.num_expChoice.Size = new System.Drawing.Size(120, 22);
            this.num_expChoice.TabIndex = 3;
            this.num_expChoice.ValueChanged += new System.EventHandler(this.num_expChoice_ValueChanged);
            // 
            // lbl_expChoice
            // 
            this.lbl_expChoice.AutoSize = true;
            this.lbl_expChoice.Location = new System.Drawing.Point(3, 29);
            this.lbl_expChoice.Name = "lbl_expChoice";
            this.lbl_expChoice.Size = new System.Drawing.Size(39, 17);
            this.lbl_expChoice.TabIndex = 2;
            this.lbl_expChoice.Text = "Exp: ";
            // 
            // num_moneyChoice
            // 
            this.num_moneyChoice.Location = new System.Drawing.Point(77, 3);
            this.num_moneyChoice.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num_moneyChoice.Name = "num_moneyChoice";
            this.num_moneyChoice.Size = new System.Drawing.Size(120, 22);
            this.num_moneyChoice.TabIndex = 1;
            this.num_moneyChoice.ValueChanged += new System.EventHandler(this.num_moneyChoice_ValueChanged);
            // 
            // lbl_moneyChoice
            // 
            this.lbl_moneyChoice.AutoSize = true;
            this.lbl_moneyChoice.Location = new System.Drawing.Point(3, 5);
            this.lbl_moneyChoice.Name = "lbl_moneyChoice";
            this.lbl_moneyChoice.Size = new System.Drawing.Size(58, 17);
            this.lbl_moneyChoice.TabIndex = 0;
            this.lbl_moneyChoice.Text = "Money: ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_title);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(532, 100);
            this.panel2.TabIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.pnl_password);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(532, 178);
            this.panel3.TabIndex = 23;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(75, 178);
            this.panel4.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(457, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(75, 178);
            this.panel5.TabIndex = 20;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pnl_buyChoice);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(256, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(201, 178);
            this.panel6.TabIndex = 21;
            // 
            // btn_buyResources
            // 
            this.btn_buyResources.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_buyResources.Location = new System.Drawing.Point(0, 278);
            this.btn_buyResources.Name = "btn_buyResources";
            this.btn_buyResources.Size = new System.Drawing.Size(532, 75);
            this.btn_buyResources.TabIndex = 24;
            this.btn_buyResources.Text = "Buy desired money/exp";
            this.btn_buyResources.UseVisualStyleBackColor = true;
            this.btn_buyResources.Click += new System.EventHandler(this.btn_buyResources_Click);
            // 
            // PremiumStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 503);
            this.Controls.Add(this.btn_buyResources);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Name = "PremiumStore";
            this.Text = "Premium Store";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PremiumStore_FormClosing);
            this.Load += new System.EventHandler(this.PremiumStore_Load);
            this.pnl_password.ResumeLayout(false);
            this.pnl_password.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnl_buyChoice.ResumeLayout(false);
            this.pnl_buyChoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_expChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_moneyChoice)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Title on screen.
        /// </summary>
        private System.Windows.Forms.Label lbl_title;
        /// <summary>
        /// Panel for passcode.
        /// </summary>
        private System.Windows.Forms.Panel pnl_password;
        /// <summary>
        /// How many digits were entered
        /// </summary>
        private System.Windows.Forms.Label lbl_digitsEntered;
        /// <summary>
        /// Panel for what player is going to buy.
        /// </summary>
        private System.Windows.Forms.Panel pnl_buyChoice;
        /// <summary>
        /// Current cost.
        /// </summary>
        private System.Windows.Forms.Label lbl_expectedCost;
        /// <summary>
        /// How much exp for choice.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_expChoice;
        /// <summary>
        /// Label for exp choice.
        /// </summary>
        private System.Windows.Forms.Label lbl_expChoice;
        /// <summary>
        /// How much money for choice.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_moneyChoice;
        /// <summary>
        /// Label for money choice.
        /// </summary>
        private System.Windows.Forms.Label lbl_moneyChoice;
        /// <summary>
        /// Button 1.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode1;
        /// <summary>
        /// Button 2.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode2;
        /// <summary>
        /// Button 3.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode3;
        /// <summary>
        /// Button 4.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode4;
        /// <summary>
        /// Button 5.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode5;
        /// <summary>
        /// Button 6.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode6;
        /// <summary>
        /// Button 9.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode9;
        /// <summary>
        /// Button 8.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode8;
        /// <summary>
        /// Button 7.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode7;
        /// <summary>
        /// Panel for passcode buttons.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Button 0.
        /// </summary>
        private System.Windows.Forms.Button btn_passcode0;
        /// <summary>
        /// Backspace button.
        /// </summary>
        private System.Windows.Forms.Button btn_backspacePasscode;
        /// <summary>
        /// Reset passcode
        /// </summary>
        private System.Windows.Forms.Button btn_resetPasscode;
        /// <summary>
        /// Panel for header title.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Panel for body.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Panel holding buy choice.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Panel on right.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Panel on left.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Button for buying.
        /// </summary>
        private System.Windows.Forms.Button btn_buyResources;
    }
}
