namespace Program_Codes
{
    /// <summary>
    /// One option of a setting.
    /// </summary>
    public class SettingsOption
    {
        /// <summary>
        /// The option's name; it may not contain '/'.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The image shown on the option's tile.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// The money it costs, and refunds when sold.
        /// </summary>
        public int Cost { get; set; }

        /// <summary>
        /// The level from which it can be bought.
        /// </summary>
        public int LevelRequirement { get; set; }

        /// <summary>
        /// Whether the player owns it.
        /// </summary>
        public bool Bought { get; set; }

        /// <summary>
        /// Whether the player's level reaches LevelRequirement; set by the store.
        /// </summary>
        public bool Unlocked { get; set; }
    }
}
