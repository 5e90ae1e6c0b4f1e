using System;
using System.Windows.Forms;
using Program_Codes;
using Utility_Classes;

namespace Assignment_2
{
    /// <summary>
    /// Screen for premium store.
    /// </summary>
    public partial class PremiumStore : Form
    {
        /// <summary>
        /// Code for premium store.
        /// </summary>
        public PremiumStoreCode PremiumStoreCode = new PremiumStoreCode(true);

        /// <summary>
        /// Passcode digits entered so far.
        /// </summary>
        public string digitsEntered = "";

        /// <summary>
        /// Design components for premium store.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Random int for generating passcode.
        /// </summary>
        public System.Random rand { get; set; } = new System.Random();

        /// <summary>
        /// Attributes for premium store.
        /// </summary>
        public PremiumStore()
        {
            InitializeComponent();
            // Centring runs after InitializeComponent so that the final client size is used.
            CenterToScreen();
        }

        /// <summary>
        /// Saves all data on user from the premium store.
        /// </summary>
        public void PremiumStore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Progress is saved on every close, including when no purchase was made.
            PremiumStoreCode.Save();
        }

        /// <summary>
        /// Saves form and loads premium store.
        /// </summary>
        private void PremiumStore_Load(object sender, EventArgs e)
        {
            // The next form is recorded as "Starting Menu" before the store's data is loaded.
            NavigationClass.SaveNextForm("Starting Menu");
            PremiumStoreCode.Load();
        }

        /// <summary>
        /// Buy resources that the player wanted.
        /// </summary>
        private void btn_buyResources_Click(object sender, EventArgs e)
        {
            // Any exception from BuyResources is reported as an invalid passcode. The amounts are
            // reset only when the purchase succeeds. The casts to int cannot overflow because the
            // controls cap at 1,000,000 money and 100,000 exp.
            try{ PremiumStoreCode.BuyResources(digitsEntered, (int)num_moneyChoice.Value, (int)num_expChoice.Value);
                num_moneyChoice.Value = 0;
                num_expChoice.Value = 0;}
            catch{MessageBox.Show("Invalid Passcode");}
            // The passcode is cleared after every attempt, whether or not it succeeded, so each
            // purchase needs a fresh entry.
            digitsEntered = "";

            //Refreshes header and footer.
            PremiumStoreCode.GlobVars.SaveVariables();
            // Saving and then reloading the variables lets the rebuilt header and footer show the
            // new totals.
            PremiumStoreCode.GlobVars.LoadVariables();
            // The old header and footer are disposed, which also removes them from the form, before
            // new ones are added, which keeps duplicates off the form.
            Controls["pnl_header"]?.Dispose();
            Controls["pnl_footer"]?.Dispose();
            Controls.Add(new HeaderAndFooter().GetHeader(this));
            Controls.Add(new HeaderAndFooter().GetFooter(this));
        }

        /// <summary>
        /// Checks digits already entered and adds next.
        /// </summary>
        private void btn_enterLetter_Click(object sender, EventArgs e)
        {
            // This handler is wired only to the ten digit buttons, so each button's Text is a
            // single digit.
            Button button = sender as Button;
            digitsEntered = digitsEntered + button.Text;
            lbl_digitsEntered.Text = "Digits entered: " + digitsEntered.Length;
        }

        /// <summary>
        /// Updates price when amount of money chosen changes.
        /// </summary>
        private void num_moneyChoice_ValueChanged(object sender, EventArgs e)
        {
            UpdateCost();
        }

        /// <summary>
        /// Updates price when number of exp chosen changes.
        /// </summary>
        private void num_expChoice_ValueChanged(object sender, EventArgs e)
        {
            UpdateCost();
        }

        /// <summary>
        /// Shows expected cost of chosen funds.
        /// </summary>
        private void UpdateCost()
        {
            double cost = PremiumStoreCode.ExpectedCost((double)num_moneyChoice.Value, (double)num_expChoice.Value);
            // Costs below one dollar are shown in cents, so 0.25 becomes "25c" and 1.5 becomes
            // "$1.5".
            if (cost < 1)
            {
                lbl_expectedCost.Text = "Expected Cost: " + (cost * 100).ToString() + "c";
            }
            else
            {
                lbl_expectedCost.Text = "Expected Cost: $" + cost.ToString();
            }
        }

        /// <summary>
        /// Clears last entered digit.
        /// </summary>
        private void btn_backspacePasscode_Click(object sender, EventArgs e)
        {
            // Removes last digit.
            if (digitsEntered.Length > 1)
                digitsEntered = Util.ArrayToString(Util.ReturnRange(digitsEntered, 0, digitsEntered.Length - 2));
            else
                digitsEntered = ""; // Goes to default on last digit.

            lbl_digitsEntered.Text = "Digits entered: " + digitsEntered.Length;
        }

        /// <summary>
        /// Clears all digits entered.
        /// </summary>
        private void btn_resetPasscode_Click(object sender, EventArgs e)
        {
            digitsEntered = "";
            lbl_digitsEntered.Text = "Digits entered: " + digitsEntered.Length;
        }
    }
}
