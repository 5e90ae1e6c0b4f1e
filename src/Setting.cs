using System.Collections.Generic;

namespace Program_Codes
{
    /// <summary>
    /// One setting of a game, such as its background, with the options the store sells.
    /// </summary>
    public class Setting
    {
        /// <summary>
        /// The setting's name; it may not contain '/'.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The options; the first is the default, free and always owned.
        /// </summary>
        public List<SettingsOption> Options { get; set; }

        /// <summary>
        /// The option in use, matched to Options by name.
        /// </summary>
        public SettingsOption ChosenOption { get; set; }
    }
}
