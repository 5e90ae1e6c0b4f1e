namespace Assignment_2
{
    /// <summary>
    /// Records which screen is to be opened next; the start reads it back when a screen closes.
    /// </summary>
    public static class NavigationClass
    {
        /// <summary>
        /// The name of the screen to open next.
        /// </summary>
        public static string NextForm { get; private set; }

        /// <summary>
        /// Records the name of the screen to open next.
        /// </summary>
        /// <param name="formName">The screen's name, e.g. "Premium Store".</param>
        public static void SaveNextForm(string formName)
        {
            NextForm = formName;
        }
    }
}
