using System;
using System.Windows.Forms;
using Program_Codes;

namespace Assignment_2
{
    /// <summary>
    /// The start: opens the recorded screen, and the one it records next, until a screen records
    /// a name that this program does not hold.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        /// <param name="args">Optionally the name of the first screen, e.g. "Premium Store".</param>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            NavigationClass.SaveNextForm(args.Length > 0 ? args[0] : "Paper, Scissors, Rock Store");
            Form form;
            while ((form = OpenForm(NavigationClass.NextForm)) != null)
                Application.Run(form);
        }

        /// <summary>
        /// Creates the screen that a recorded name names.
        /// </summary>
        /// <param name="formName">The recorded name.</param>
        /// <returns>The screen, or null when this program does not hold it.</returns>
        public static Form OpenForm(string formName)
        {
            switch (formName)
            {
                case "Paper, Scissors, Rock Store":
                    return new GeneralStore("Paper, Scissors, Rock Menu", formName, GameData.Load("Paper, Scissors, Rock"));
                case "Paper, Scissors, Rock Achievements":
                    return new GeneralAchievements("Paper, Scissors, Rock Menu", formName, GameData.Load("Paper, Scissors, Rock"));
                case "Premium Store":
                    var premiumStore = new PremiumStore();
                    new HeaderAndFooter(premiumStore);
                    return premiumStore;
                case "Memory Puzzle":
                    return new MemoryPuzzle();
                default:
                    return null;
            }
        }
    }
}
