using System.Collections.Generic;

namespace Program_Codes
{
    /// <summary>
    /// One achievement of a game: a count that the game keeps, and the goals it reaches.
    /// </summary>
    public class Achievement
    {
        /// <summary>
        /// The achievement's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The image shown on its tile.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// The count so far, e.g. the games played.
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// The counts to reach, in ascending order.
        /// </summary>
        public List<int> Goals { get; set; }

        /// <summary>
        /// How many goals Progress has reached; set by UpdateAchievements.
        /// </summary>
        public int CompletionLevel { get; set; }
    }
}
