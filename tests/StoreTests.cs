/*
 * Exercises the store through both its form and its code. The first test buys and chooses an
 * option by clicking controls, then reloads saved game data and money to confirm they persisted.
 * The second calls the store code directly to check refusals, choosing rules and refunds. Both
 * rely on Options[1] being Forest and Options[2] being Ocean in the first setting.
 */
using System.Linq;
using System.Windows.Forms;
using Program_Codes;
using Xunit;

namespace Assignment_2.Tests
{
    /// <summary>
    /// The General Store: buying, choosing and selling the game's setting options.
    /// </summary>
    public class StoreTests : FormTest
    {
        [Fact]
        public void BuyingAndChoosingAnOptionInTheStoreIsSaved()
        {
            var player = new GlobalVariables(true);
            // Starting at 70 and ending at 20 implies Forest costs 50; the money is saved first so
            // the opened form reads it.
            player.Money = 70;
            player.SaveVariables();
            Form store = Program.OpenForm("Paper, Scissors, Rock Store");
            store.Show();

            // References are taken before the click so their disposal can be checked after the
            // form rebuilds.
            Control header = store.Controls["pnl_header"], tile = Find<Panel>(store, "Background/Forest");
            Find<Button>(store, "Background/Forest").PerformClick();
            // The rebuild disposes the old header and tiles instead of leaving their handles alive.
            Assert.True(header.IsDisposed && tile.IsDisposed);
            Assert.Equal("Sell", Find<Button>(store, "Background/Forest").Text);
            Assert.Contains("Money: 20", LabelTexts(store));
            // Clicking the bought tile chooses it, and closing the form lets the reloaded data
            // show what was persisted.
            Click(Find<Panel>(store, "Background/Forest"));
            store.Close();

            Setting background = GameData.Load("Paper, Scissors, Rock").Settings[0];
            Assert.Equal("Forest", background.ChosenOption.Name);
            Assert.True(background.Options[1].Bought);
            // A fresh GlobalVariables is built so the assertion sees the saved money, not the
            // form's copy.
            Assert.Equal(20, new GlobalVariables(true).Money);
        }

        [Fact]
        public void StoreRefusesUnaffordableLockedAndUnboughtOptionsAndSellingRefunds()
        {
            var store = new GeneralStoreCode("Store", GameData.Load("Paper, Scissors, Rock"));
            Setting background = store.Settings.Settings[0];
            store.GlobVars.Money = 40;
            // 40 is below the 50 Forest cost seen in the first test, so the purchase is refused.
            store.BuyOrSellSetting("Background", "Forest");
            Assert.False(background.Options[1].Bought);

            store.GlobVars.Money = 1000;
            // Ocean is refused because it is locked, even though money is ample.
            store.BuyOrSellSetting("Background", "Ocean");
            Assert.False(background.Options[2].Unlocked);
            Assert.False(background.Options[2].Bought);
            // Money stays at 1000 here, so this call neither charges nor refunds.
            store.BuyOrSellSetting("Background", "Default Background");
            Assert.Equal(1000, store.GlobVars.Money);

            // Choosing an option that has not been bought leaves the default chosen.
            store.ChooseSetting("Background", "Forest");
            Assert.Equal("Default Background", background.ChosenOption.Name);

            store.BuyOrSellSetting("Background", "Forest");
            store.ChooseSetting("Background", "Forest");
            Assert.Equal("Forest", background.ChosenOption.Name);
            // Selling refunds the full price, taking money from 950 back to 1000, and reverts the
            // choice to the default.
            store.BuyOrSellSetting("Background", "Forest");
            Assert.False(background.Options[1].Bought);
            Assert.Equal(1000, store.GlobVars.Money);
            Assert.Equal("Default Background", background.ChosenOption.Name);
        }
    }
}
