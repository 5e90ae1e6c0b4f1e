using System;
using System.IO;

namespace Program_Codes
{
    /// <summary>
    /// The player's money, exp, level and game ID, shared by every game and saved in one file.
    /// </summary>
    public class GlobalVariables
    {
        /// <summary>
        /// The file that holds money, exp and the game ID, one a line.
        /// </summary>
        private const string SavePath = "./Resources/Global/Player.txt";

        /// <summary>
        /// The player's money.
        /// </summary>
        public int Money { get; set; }

        /// <summary>
        /// The player's exp; the level follows from it.
        /// </summary>
        public int Exp { get; set; }

        /// <summary>
        /// The game ID: random digits made once, then saved.
        /// </summary>
        public string GetUniqueIdentifier { get; private set; }

        /// <summary>
        /// The level L with NextExp(L - 1) &lt;= Exp &lt; NextExp(L); a new player is level 1.
        /// </summary>
        public int Level
        {
            get
            {
                int level = 1;
                while (NextExp(level) <= Exp)
                    level++;
                return level;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="load">Whether to read the saved player.</param>
        public GlobalVariables(bool load)
        {
            if (load)
                LoadVariables();
        }

        /// <summary>
        /// The exp at which a level ends: 0, 100, 300, 600... for levels 0, 1, 2, 3...
        /// </summary>
        /// <param name="level">The level.</param>
        public int NextExp(int level)
        {
            return 50 * level * (level + 1);
        }

        /// <summary>
        /// The exp at which the current level ends.
        /// </summary>
        public int NextExp()
        {
            return NextExp(Level);
        }

        /// <summary>
        /// Writes money, exp and the game ID.
        /// </summary>
        public void SaveVariables()
        {
            File.WriteAllLines(SavePath, new string[] { $"{Money}", $"{Exp}", GetUniqueIdentifier });
        }

        /// <summary>
        /// Reads money, exp and the game ID; with no saved file, starts a new player with a new
        /// game ID and saves it, so the ID stays the same from then on.
        /// </summary>
        public void LoadVariables()
        {
            if (File.Exists(SavePath))
            {
                string[] lines = File.ReadAllLines(SavePath);
                Money = int.Parse(lines[0]);
                Exp = int.Parse(lines[1]);
                GetUniqueIdentifier = lines[2];
            }
            else
            {
                Money = 0;
                Exp = 0;
                GetUniqueIdentifier = $"{new Random().Next(10000000, 100000000)}";
                SaveVariables();
            }
        }
    }
}
