/*
 * Spells a non-negative decimal below one trillion as Arabic words, optionally with a currency's
 * singular and plural names. ConvertNumberToLetters splits the integer part into three-digit
 * groups and names each one with LettersFrom3Numbers plus a scale word (currency, thousand,
 * million, billion). It joins the groups from the largest with " و", and LettersFromDecimal reads
 * any fractional part as hundredths. LettersFromNumber supplies the words for 1–99 and for whole
 * hundreds and returns null otherwise, which its callers treat as nothing to add.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FendaTec
{
    public class General
    {
        public static string ConvertToLetters(decimal Number, string Currency, string Currencys)
        {
            return ConvertNumberToLetters(Number, Currency, Currencys);
        }

        public static string ConvertToLetters(decimal Number)
        {
            // Passes null unit names, which makes LettersFrom3Numbers spell out one and two itself
            // instead of leaving them to the unit name.
            return ConvertNumberToLetters(Number, null,null);
        }
        static string ConvertNumberToLetters(decimal Number, string Currency,string Currencys)
        {


            // Input above 999,999,999,999 or below zero throws OverflowException. Four groups of
            // three digits cover the allowed range.
            if (Number > 999999999999 || Number < 0)
                throw new OverflowException("لا يمكن إدخال رقم أكبر من '999,999,999,999' أو أصغر من الصفر.");

            string[] sNumbers = new string[4];
            string S1 = "";
            string S2 = "";
            // Takes only the integer part here, by splitting the default string form on '.'. The
            // fraction is read separately further down.
            string sNumber = Number.ToString().Split(new char[] { '.' })[0];

            // Left-pads to a multiple of three digits so the loop can slice whole groups; for
            // example, 1234 becomes "001234".
            if (sNumber.Length / 3.0 != sNumber.Length / 3)
                sNumber = sNumber.PadLeft(((sNumber.Length / 3 + 1) * 3), '0');

            for (int i = 0; i < sNumber.Length; i += 3)
            {
                if (i / 3 == 0) { S1 = Currency; S2 = Currencys; }
                if (i / 3 == 1) { S1 = "ألف"; S2 = "آلاف"; }
                if (i / 3 == 2) { S1 = "مليون"; S2 = "ملايين"; }
                if (i / 3 == 3) { S1 = "مليار"; S2 = "مليارات"; }
                // Slices groups from the right, so index 0 is the units group. For "001234", i=0
                // gives "234" with the currency names and i=3 gives "001" with the thousand names.
                // Groups equal to zero stay null and are skipped when joining.
                string pp = sNumber.Substring(sNumber.Length - 3 - i, 3);
                if (Convert.ToInt32(pp) > 0)
                    sNumbers[i / 3] = LettersFrom3Numbers(Convert.ToInt32(pp.ToString()), S1, S2);
            }

            string Sent = string.Empty;
            // Joins the groups from the billions down, putting " و" between non-empty groups.
            for (int i = sNumbers.Length - 1; i >= 0; i--)
                if (sNumbers[i] != null)
                    if (sNumbers[i].Length > 0)
                        if (Sent.Length > 0) Sent += " و" + sNumbers[i];
                        else Sent += sNumbers[i];

            S1 = Currency; S2 = Currencys;
            // When there is a decimal point, sNumber becomes the point plus the fraction, padded
            // to three characters; for example, 12.5 gives ".50". Without a point, sNumber keeps
            // the padded integer string, which LettersFromDecimal turns into null, so nothing is
            // appended.
            if (Number.ToString().IndexOf('.') > 0)
                sNumber = Number.ToString().Substring(Number.ToString().IndexOf('.'), Number.ToString().Length - Number.ToString().IndexOf('.')).PadRight(3, '0');

            if (sNumber == ".000") return Sent;
            else
            {
                // Hundredths are spelled with the plural currency name and joined to the integer
                // words with " و". A null result leaves Sent unchanged, so an input of 0 returns
                // an empty string.
                string resu = LettersFromDecimal(Convert.ToDecimal(sNumber.ToString()), S2);
                if (Sent.Length > 0 && resu != null)
                    Sent += " و" + resu;
                else Sent += resu;
                return Sent;
            }
        }

        static string LettersFromDecimal(decimal Number, string S1)
        {
            // Scales the fraction to hundredths. A value of 1 or 2 gives only the unit name with
            // no numeral word, and 3–99 gives the number word plus the unit name. Anything else,
            // including 0 and non-whole hundredths below 3, gives null. Values from 3 up are
            // rounded to an integer by Convert.ToInt32, so 0.234 reads as 23.
            if (Number * 100 == 1) return " " + ((S1 != null) ? " " + S1 : null);
            else if (Number * 100 == 2)
                return " " + ((S1 != null) ? "  " + S1 : null);
            else if (Number * 100 >= 3 && Number * 100 <= 10)
                return LettersFromNumber(Convert.ToInt32(Number * 100)) + "  " + ((S1 != null) ? " " + S1 : null);
            else if (Number * 100 > 10 && Number * 100 <= 99)
                return LettersFromNumber(Convert.ToInt32(Number * 100)) + " " + ((S1 != null) ? " " + S1 : null);
            else
                return null;
        }
        static string LettersFrom3Numbers(int Number, string S1, string S2)
        {
            string resu = string.Empty;
            // Splits a group of 1–999 into its hundreds digit and its last two digits; for
            // example, 234 gives 2 and 34.
            int LengthNum = Convert.ToInt32(Number.ToString().PadLeft(3, '0').Substring(0, 1));
            int ModNum = Convert.ToInt32(Number.ToString().PadLeft(3, '0').Substring(1, 2));
            string res1 = null;
            string res2 = null;
            if (LengthNum > 0)
                res1 = LettersFromNumber(LengthNum * 100).ToString();

            // For exactly 200, drops the last letter of the two-hundred word and adds a space.
            if (LengthNum == 2 && ModNum == 0)
                res1 = res1.Remove(res1.Length - 1) + " ";

            res2 = LettersFromNumber(ModNum);
            resu += res1;
            if (res1 != null && res2 != null)
                resu += " و";

            // Numbers from 3 up are always spelled. One and two are spelled only when there is no
            // unit name, so a group of 1 with the thousand names yields just " ألف".
            if (ModNum >= 3)
                resu += res2;

            if ((ModNum == 1 || ModNum == 2) && S1 == null)
                resu += res2;

            // Picks the unit form. Singular is used for 0, 1 or anything above 10. For 2, a dual
            // is built from the singular by replacing ة with ت and appending ان. The plural S2 is
            // used for 3–10, or for 2 when there is no unit name.
            if (ModNum <= 1 || ModNum > 10)
            {
                resu = resu + " " + S1;
            }
            else if (ModNum == 2 && S1 != null)
            {
                resu = resu + " " + S1.Replace('ة', 'ت') + "ان";
            }
            else if (ModNum >= 3 || ModNum <= 10)
            {
                resu = resu + " " + S2;
            }
            return resu;
        }

        static string LettersFromNumber(int Number)
        {
            switch (Number)
            {
                case 1: return "واحد";
                case 2: return "اثنان";
                case 3: return "ثلاثة";
                case 4: return "أربعة";
                case 5: return "خمسة";
                case 6: return "ستة";
                case 7: return "سبعة";
                case 8: return "ثمانية";
                case 9: return "تسعة";
                case 10: return "عشرة";
                case 11: return "أحد عشر";
                case 12: return "إثنا عشر";
                default:
                    // For 13–99, ones holds the leading digit and tens the trailing digit. A
                    // leading 1 gives the trailing digit's word plus " عشر". Otherwise the result
                    // is the trailing digit's word, then " و" when that digit is not 0, then the
                    // tens word for the leading digit; for example, 34 gives the word for 4, " و"
                    // and the word for thirty.
                    if (Number >= 13 && Number <= 99)
                    {
                        int ones = Convert.ToInt32(Number.ToString()[0].ToString());
                        int tens = Convert.ToInt32(Number.ToString()[1].ToString());
                        string separetor = null;
                        if (tens != 0) separetor = " و";

                        switch (ones)
                        {
                            case 1: return LettersFromNumber(tens) + " عشر";
                            case 2: return LettersFromNumber(tens) + separetor + "عشرون";
                            case 3: return LettersFromNumber(tens) + separetor + "ثلاثون";
                            case 4: return LettersFromNumber(tens) + separetor + "أربعون";
                            case 5: return LettersFromNumber(tens) + separetor + "خمسون";
                            case 6: return LettersFromNumber(tens) + separetor + "ستون";
                            case 7: return LettersFromNumber(tens) + separetor + "سبعون";
                            case 8: return LettersFromNumber(tens) + separetor + "ثمانون";
                            case 9: return LettersFromNumber(tens) + separetor + "تسعون";
                            default: return null;
                        }
                    }
                    else if (Number >= 100 && Number <= 900)
                    {
                        int hunds = Convert.ToInt32(Number.ToString()[0].ToString());
                        switch (hunds)
                        {
                            case 1: return " مئة";
                            case 2: return " مئتان";
                            case 3: case 4: case 5: case 6: case 7: case 8: case 9:
                                return LettersFromNumber(hunds).Remove(LettersFromNumber(hunds).Length - 1) + "مئة";
                            default: return null;
                        }
                    }
                    else return null;
            }
        }
    }
}
