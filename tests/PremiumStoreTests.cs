/*
 * Tests the Premium Store window through its buttons and number boxes, and the purchase check of
 * PremiumStoreCode on its own. The first test enters and clears digits, reads the expected-cost
 * label, then sets the passcode and buys. The second shows that refused purchases leave money and
 * exp unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Program_Codes;
using Xunit;

namespace Assignment_2.Tests
{
    /// <summary>
    /// The Premium Store: passcode digits, expected cost and the purchase check.
    /// </summary>
    public class PremiumStoreTests : FormTest
    {
        [Fact]
        public void DigitsCostAndAPaidPurchaseWork()
        {
            var store = (PremiumStore)Program.OpenForm("Premium Store");
            store.Show();
            // Three digits followed by one backspace should leave two digits counted.
            foreach (string button in new[] { "btn_passcode1", "btn_passcode2", "btn_passcode3", "btn_backspacePasscode" })
                Find<Button>(store, button).PerformClick();
            Assert.Equal("Digits entered: 2", Find<Label>(store, "lbl_digitsEntered").Text);
            Find<Button>(store, "btn_resetPasscode").PerformClick();
            Assert.Equal("Digits entered: 0", Find<Label>(store, "lbl_digitsEntered").Text);

            Find<NumericUpDown>(store, "num_moneyChoice").Value = 25;
            // 25 money at 0.01 each costs 0.25, which the label must show in cents.
            Assert.Equal("Expected Cost: 25c", Find<Label>(store, "lbl_expectedCost").Text);
            Find<NumericUpDown>(store, "num_expChoice").Value = 30;
            // Adding 30 exp at 0.05 each gives 0.25 + 1.50 = 1.75, which the label must show in
            // dollars.
            Assert.Equal("Expected Cost: $1.75", Find<Label>(store, "lbl_expectedCost").Text);

            // The passcode is set straight on the code object; the test expects the 1 and 2
            // buttons to enter a passcode that matches it.
            store.PremiumStoreCode.PaymentPasscode = "12";
            Find<Button>(store, "btn_passcode1").PerformClick();
            Find<Button>(store, "btn_passcode2").PerformClick();
            // The header is held before buying, so its disposal shows that the purchase replaced
            // it with a new header that reads Money: 25.
            Control header = store.Controls["pnl_header"];
            Find<Button>(store, "btn_buyResources").PerformClick();
            Assert.True(header.IsDisposed);
            Assert.Equal(25, store.PremiumStoreCode.GlobVars.Money);
            Assert.Equal(30, store.PremiumStoreCode.GlobVars.Exp);
            // After a purchase, the money choice is expected back at 0.
            Assert.Equal(0, Find<NumericUpDown>(store, "num_moneyChoice").Value);
            Assert.Single(store.Controls.Find("pnl_footer", false));
            Assert.Contains("Money: 25", LabelTexts(store.Controls.Find("pnl_header", false).Single()));
            store.Close();
        }

        [Fact]
        public void WrongOrEmptyPasscodeIsRefusedAndAddsNothing()
        {
            var store = new PremiumStoreCode(true);
            // PaymentPasscode is still unset here, so any passcode that is not empty differs from
            // it and is refused.
            Assert.Throws<UnauthorizedAccessException>(() => store.BuyResources("1234", 10, 10));
            store.PaymentPasscode = "1234";
            Assert.Throws<UnauthorizedAccessException>(() => store.BuyResources("4321", 10, 10));
            store.PaymentPasscode = "";
            // Two equal empty strings are still refused, because the empty check comes before the
            // comparison.
            Assert.Throws<UnauthorizedAccessException>(() => store.BuyResources("", 10, 10));
            // Money and exp stay at their loaded 0, so none of the refused calls added anything.
            Assert.Equal(0, store.GlobVars.Money);
            Assert.Equal(0, store.GlobVars.Exp);
        }
    }
}
