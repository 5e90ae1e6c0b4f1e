namespace Utility_Classes
{
    /// <summary>
    /// Small string helpers.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Returns the characters of text from start to end, both included.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="start">Index of the first character.</param>
        /// <param name="end">Index of the last character.</param>
        public static char[] ReturnRange(string text, int start, int end)
        {
            return text.Substring(start, end - start + 1).ToCharArray();
        }

        /// <summary>
        /// Joins characters back into a string.
        /// </summary>
        /// <param name="characters">The characters.</param>
        public static string ArrayToString(char[] characters)
        {
            return new string(characters);
        }
    }
}
