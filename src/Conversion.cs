namespace ulbempworkplan
{
    public static class Conversion
    {
        // The text with all its white space taken out: a field of blanks counts as empty.
        public static string RemoveWhiteSpace(string text)
        {
            // Null separators mean any white space: " a b " gives "ab".
            return string.Concat(text.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
