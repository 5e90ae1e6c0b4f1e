using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Program_Codes
{
    /// <summary>
    /// One game's saved data: its settings and its achievements, kept in
    /// ./Resources/&lt;game name&gt;/GameData.xml.
    /// </summary>
    public class GameData
    {
        /// <summary>
        /// Reads and writes the data file.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(GameData));

        /// <summary>
        /// The game's name, which also names its folder.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The game's settings, as the store lists them.
        /// </summary>
        public List<Setting> Settings { get; set; }

        /// <summary>
        /// The game's achievements, as the gallery lists them.
        /// </summary>
        public List<Achievement> Achievements { get; set; }

        /// <summary>
        /// Reads a game's data file.
        /// </summary>
        /// <param name="gameName">The game's name, e.g. "Paper, Scissors, Rock".</param>
        public static GameData Load(string gameName)
        {
            using (var stream = File.OpenRead(DataPath(gameName)))
                return (GameData)Serializer.Deserialize(stream);
        }

        /// <summary>
        /// Writes the settings and achievements back to the game's data file.
        /// </summary>
        public void Save()
        {
            using (var stream = File.Create(DataPath(Name)))
                Serializer.Serialize(stream, this);
        }

        /// <summary>
        /// Sets each achievement's completion level: how many of its goals its progress has
        /// reached, a progress equal to a goal reaching it.
        /// </summary>
        public void UpdateAchievements()
        {
            foreach (Achievement achievement in Achievements)
                achievement.CompletionLevel = achievement.Goals.FindAll(goal => achievement.Progress >= goal).Count;
        }

        /// <summary>
        /// The path of a game's data file.
        /// </summary>
        /// <param name="gameName">The game's name.</param>
        private static string DataPath(string gameName)
        {
            return $"./Resources/{gameName}/GameData.xml";
        }
    }
}
