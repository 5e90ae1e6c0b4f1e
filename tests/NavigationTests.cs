/*
 * Drives the pieces of the screen loop by hand instead of through Main. A header menu item or a
 * store button records the next screen's name in NavigationClass, then Program.OpenForm is called
 * with that name, as Main's loop would call it. The second test saves player figures and checks
 * that new header and footer panels read them back.
 */
using System.Linq;
using System.Windows.Forms;
using Program_Codes;
using Xunit;

namespace Assignment_2.Tests
{
    /// <summary>
    /// The start, the navigation and the header and footer figures.
    /// </summary>
    public class NavigationTests : FormTest
    {
        [Fact]
        public void HeaderAndFooterClicksRecordTheirScreenCloseTheFormAndTheStartOpensIt()
        {
            Form store = Program.OpenForm("Paper, Scissors, Rock Store");
            store.Show();
            var menu = Find<Panel>(store, "pnl_header").Controls.OfType<MenuStrip>().Single();
            var games = (ToolStripMenuItem)menu.Items[0];
            var paperScissorsRock = (ToolStripMenuItem)games.DropDownItems[0];
            // The item is looked up by the screen's name. Its click must record that name and
            // close the store, as the next two asserts check.
            paperScissorsRock.DropDownItems["Paper, Scissors, Rock Achievements"].PerformClick();

            Assert.True(store.IsDisposed);
            Assert.Equal("Paper, Scissors, Rock Achievements", NavigationClass.NextForm);
            // Main would make this call after Application.Run returns for the closed store.
            Form achievements = Program.OpenForm(NavigationClass.NextForm);
            Assert.IsType<GeneralAchievements>(achievements);

            store = Program.OpenForm("Paper, Scissors, Rock Store");
            store.Show();
            Find<Button>(store, "Premium Store").PerformClick();
            Form premiumStore = Program.OpenForm(NavigationClass.NextForm);
            Assert.IsType<PremiumStore>(premiumStore);
            Assert.True(premiumStore.Controls.ContainsKey("pnl_header") && premiumStore.Controls.ContainsKey("pnl_footer"));

            Assert.IsType<MemoryPuzzle>(Program.OpenForm("Memory Puzzle"));
            // A name OpenForm does not list gives null, and null ends Main's loop.
            Assert.Null(Program.OpenForm("Paper, Scissors, Rock Menu"));
        }

        [Fact]
        public void HeaderShowsTheSavedFiguresWithTheLevelChangingExactlyAtAThreshold()
        {
            var saved = new GlobalVariables(true);
            saved.Money = 42;
            // Exp 99 and 100 sit on either side of NextExp(1) = 50 * 1 * 2 = 100, so the level
            // must change exactly at 100.
            saved.Exp = 99;
            Assert.Equal(1, saved.Level);
            saved.Exp = 100;
            Assert.Equal(2, saved.Level);
            saved.SaveVariables();

            var form = new Form();
            Panel header = new HeaderAndFooter().GetHeader(form);
            Panel footer = new HeaderAndFooter().GetFooter(form);

            // Level 2 runs from NextExp(1) = 100 to NextExp(2) = 300, so Exp 100 gives 0 of 200,
            // or 0%.
            Assert.Equal(new[] { "Money: 42", "Level: 2", "Exp: 100", "Level Progress: 0/200 - (0%)" }, LabelTexts(header));
            Assert.Equal(0, header.Controls[1].Controls.OfType<ProgressBar>().Single().Value);
            Assert.Equal($"Game ID: {saved.GetUniqueIdentifier}", LabelTexts(footer).Single());
            // A second load must return the saved ID, not a new random one.
            Assert.Equal(saved.GetUniqueIdentifier, new GlobalVariables(true).GetUniqueIdentifier);
        }
    }
}
