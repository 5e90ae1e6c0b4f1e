using System;

namespace Program_Codes
{
    /// <summary>
    /// The logic of the premium store, which sells money and exp for a payment passcode.
    /// </summary>
    public class PremiumStoreCode
    {
        /// <summary>
        /// Dollars for one unit of money.
        /// </summary>
        private const double MoneyPrice = 0.01;

        /// <summary>
        /// Dollars for one unit of exp.
        /// </summary>
        private const double ExpPrice = 0.05;

        /// <summary>
        /// The player's money and exp.
        /// </summary>
        public GlobalVariables GlobVars { get; set; }

        /// <summary>
        /// The payment passcode that authorises a purchase. None ships with the program.
        /// </summary>
        public string PaymentPasscode { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="load">Whether to read the saved player.</param>
        public PremiumStoreCode(bool load)
        {
            GlobVars = new GlobalVariables(load);
        }

        /// <summary>
        /// Reads the saved player.
        /// </summary>
        public void Load()
        {
            GlobVars.LoadVariables();
        }

        /// <summary>
        /// Writes the player.
        /// </summary>
        public void Save()
        {
            GlobVars.SaveVariables();
        }

        /// <summary>
        /// The price in dollars of an amount of money and exp, rounded to the cent.
        /// </summary>
        /// <param name="money">The money wanted.</param>
        /// <param name="exp">The exp wanted.</param>
        public double ExpectedCost(double money, double exp)
        {
            return Math.Round(money * MoneyPrice + exp * ExpPrice, 2);
        }

        /// <summary>
        /// Adds money and exp when the passcode is the payment passcode.
        /// </summary>
        /// <param name="passcode">The digits entered.</param>
        /// <param name="money">The money bought.</param>
        /// <param name="exp">The exp bought.</param>
        /// <exception cref="UnauthorizedAccessException">The passcode is empty or wrong.</exception>
        public void BuyResources(string passcode, int money, int exp)
        {
            if (string.IsNullOrEmpty(passcode) || passcode != PaymentPasscode)
                throw new UnauthorizedAccessException("Invalid Passcode");
            GlobVars.Money += money;
            GlobVars.Exp += exp;
        }
    }
}
