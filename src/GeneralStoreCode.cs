namespace Program_Codes
{
    /// <summary>
    /// The logic of a game's store: buying, selling and choosing the options of its settings.
    /// </summary>
    public class GeneralStoreCode
    {
        /// <summary>
        /// The name shown as the store's title.
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// The game whose Settings the store lists.
        /// </summary>
        public GameData Settings { get; set; }

        /// <summary>
        /// The player's money and level.
        /// </summary>
        public GlobalVariables GlobVars { get; set; }

        /// <summary>
        /// Constructor: reads the player and unlocks each option whose level requirement the
        /// player's level reaches.
        /// </summary>
        /// <param name="shopName">The name given to the store.</param>
        /// <param name="game">The game whose settings are sold.</param>
        public GeneralStoreCode(string shopName, GameData game)
        {
            StoreName = shopName;
            Settings = game;
            GlobVars = new GlobalVariables(true);
            foreach (Setting setting in Settings.Settings)
                foreach (SettingsOption option in setting.Options)
                    option.Unlocked = GlobVars.Level >= option.LevelRequirement;
        }

        /// <summary>
        /// Writes the game's settings and the player's money.
        /// </summary>
        public void Save()
        {
            Settings.Save();
            GlobVars.SaveVariables();
        }

        /// <summary>
        /// Sells a bought option, handing the choice back to the default when it was chosen, or
        /// buys an unlocked one that the player can afford. The default is never sold.
        /// </summary>
        /// <param name="settingName">The setting's name.</param>
        /// <param name="optionName">The option's name.</param>
        public void BuyOrSellSetting(string settingName, string optionName)
        {
            Setting setting = Settings.Settings.Find(x => x.Name == settingName);
            SettingsOption option = setting.Options.Find(x => x.Name == optionName);
            if (option == setting.Options[0])
                return;
            if (option.Bought)
            {
                GlobVars.Money += option.Cost;
                option.Bought = false;
                if (setting.ChosenOption.Name == option.Name)
                    setting.ChosenOption = setting.Options[0];
            }
            else if (option.Unlocked && option.Cost <= GlobVars.Money)
            {
                GlobVars.Money -= option.Cost;
                option.Bought = true;
            }
        }

        /// <summary>
        /// Chooses an option when it is bought or the default.
        /// </summary>
        /// <param name="settingName">The setting's name.</param>
        /// <param name="optionName">The option's name.</param>
        public void ChooseSetting(string settingName, string optionName)
        {
            Setting setting = Settings.Settings.Find(x => x.Name == settingName);
            SettingsOption option = setting.Options.Find(x => x.Name == optionName);
            if (option.Bought || option == setting.Options[0])
                setting.ChosenOption = option;
        }
    }
}
