namespace FendaTec
{
    /// <summary>A whole number in Arabic words, in the wording of General.ConvertToLetters.</summary>
    static class NumberToText
    {
        public static string ConvertToArabic(ulong number)
        {
            return General.ConvertToLetters(number);
        }
    }
}
