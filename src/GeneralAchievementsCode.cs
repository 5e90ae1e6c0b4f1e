namespace Program_Codes
{
    /// <summary>
    /// The logic of a game's achievements gallery and the texts of its tiles.
    /// </summary>
    public class GeneralAchievementsCode
    {
        /// <summary>
        /// The gallery's title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The game whose Achievements the gallery shows.
        /// </summary>
        public GameData Achievements { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="title">The gallery's title.</param>
        /// <param name="game">The game whose achievements are shown.</param>
        public GeneralAchievementsCode(string title, GameData game)
        {
            Title = title;
            Achievements = game;
        }

        /// <summary>
        /// The tile's progress line, e.g. "Progress: 5".
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        public string ProgressText(Achievement achievement)
        {
            return $"Progress: {achievement.Progress}";
        }

        /// <summary>
        /// The tile's line for the next goal not reached, or that all are reached.
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        public string NextAchievementText(Achievement achievement)
        {
            if (achievement.CompletionLevel < achievement.Goals.Count)
                return $"Next goal: {achievement.Goals[achievement.CompletionLevel]}";
            return "All goals reached";
        }

        /// <summary>
        /// The tile's line for the goals reached out of all, e.g. "Completed: 1/3".
        /// </summary>
        /// <param name="achievement">The achievement.</param>
        public string CompletionLevelText(Achievement achievement)
        {
            return $"Completed: {achievement.CompletionLevel}/{achievement.Goals.Count}";
        }

        /// <summary>
        /// Writes the achievements back to the game's data file.
        /// </summary>
        public void Save()
        {
            Achievements.Save();
        }
    }
}
