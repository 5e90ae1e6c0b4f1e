/*
 * Checks the achievements gallery from tile to panel, and the goal arithmetic behind its tile
 * texts. Each test starts from the copied data of Paper, Scissors, Rock, whose first achievement
 * has three goals, with 10 and 50 after the first.
 */
using System.Linq;
using System.Windows.Forms;
using Program_Codes;
using Xunit;

namespace Assignment_2.Tests
{
    /// <summary>
    /// The achievements gallery, its tile texts and its panel.
    /// </summary>
    public class AchievementsTests : FormTest
    {
        [Fact]
        public void TileShowsOneGoalOfThreeReachedAndItsClickOpensThePanel()
        {
            GameData game = GameData.Load("Paper, Scissors, Rock");
            game.Achievements[0].Progress = 1;
            // Saved first because OpenForm loads the game data afresh from disk; without the save,
            // the tile would show the shipped progress.
            game.Save();
            Form gallery = Program.OpenForm("Paper, Scissors, Rock Achievements");
            gallery.Show();

            // The search with true reaches all descendants. The tile is the parent of the first
            // match, and the texts must appear in the order LabelTexts walks that tile.
            Control[] tileParts = gallery.Controls.Find("Games Played", true);
            Assert.Equal(new[] { "Completed: 1/3", "Next goal: 10", "Progress: 1", "Games Played" },
                LabelTexts(tileParts[0].Parent));
            Click(tileParts.OfType<Label>().First());
            // Single also checks that the click opened exactly one panel.
            Form panel = Application.OpenForms.OfType<AchievementsPanel>().Single();
            Assert.Equal("Games Played", panel.Text);
            Assert.Contains("Progress: 1", LabelTexts(panel));
            panel.Close();
            gallery.Close();
        }

        [Fact]
        public void ProgressEqualToAGoalReachesIt()
        {
            var achievements = new GeneralAchievementsCode("Achievements", GameData.Load("Paper, Scissors, Rock"));
            Achievement gamesPlayed = achievements.Achievements.Achievements[0];
            gamesPlayed.Progress = 9;
            // Progress 9 is below 10, so only the first goal counts. Equal progress at 10 and then
            // at 50 must reach each goal, because UpdateAchievements compares with >=.
            achievements.Achievements.UpdateAchievements();
            Assert.Equal("Completed: 1/3", achievements.CompletionLevelText(gamesPlayed));
            gamesPlayed.Progress = 10;
            achievements.Achievements.UpdateAchievements();
            Assert.Equal("Next goal: 50", achievements.NextAchievementText(gamesPlayed));
            gamesPlayed.Progress = 50;
            achievements.Achievements.UpdateAchievements();
            Assert.Equal("All goals reached", achievements.NextAchievementText(gamesPlayed));
        }
    }
}
