/*
 * Gives strings a Str_Replace extension that replaces every occurrence through string.Replace.
 */
namespace FendaTec
{
    static class StringExtensions
    {
        public static string Str_Replace(this string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }
    }
}
