/*
 * Reads a word count and then that many lowercase words from the console, turns each into a plural
 * and prints the results under a separator line. Main checks each word with IsCorrectWord.
 * ChangeWord asks CheckWordKind for a rule and a stem, then appends the matching suffix. Any
 * exception in Main ends the run with a generic message.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;

public class Hello
{
    private enum EnglisWord
    {
        None,
        esKind, //Word Variation type is es
        vesKind, //word Variation type is ves
        iesKind, //Word variation type is ies
        General //word variation type is Normal 
    }

    public static void Main()
    {
        try
        {
            Console.WriteLine("Enter count and words");
            int cnt = 0;
            // On unparsable input TryParse leaves cnt at 0, so the count check below rejects it.
            int.TryParse(Console.ReadLine().Trim(), out cnt);
            List<string> strList = new List<string>();
            List<string> outstrList = new List<string>();

            if (cnt >= 1 && cnt <= 10)
            {
                for (int i = 0; i < cnt; i++)
                {
                    string sTemp = Console.ReadLine();
                    if (!IsCorrectWord(sTemp))
                    {
                        Console.WriteLine("not allowed word policy.");
                        // Stopping early leaves strList shorter than cnt, so the check below skips
                        // conversion and only the separator line is printed.
                        break;
                    }
                    strList.Add(sTemp);
                }
            }
            else
            {
                Console.WriteLine("not allowed word count.");
                return;
            }

            if (strList.Count == cnt)
            {
                for (int j = 0; j < strList.Count; j++)
                {
                    outstrList.Add(ChangeWord(strList[j]));
                }
            }

            Console.WriteLine("==============================");
            for (int k = 0; k < outstrList.Count; k++)
            {
                Console.WriteLine(outstrList[k]);
            }
        }
        catch (Exception)
        {
            Console.WriteLine("Error occurred.");
            return;
        }
        // Waits for Enter before exiting, but only on the normal path; the bad-count and error
        // paths return before reaching it.
        Console.ReadLine();
    }

    /// <summary>
    /// Change a word into its plural form
    /// </summary>
    private static string ChangeWord(string sInput)
    {
        string strRslt = string.Empty;
        string strSubWord = string.Empty;
        try
        {
            // CheckWordKind fills strSubWord with the stem to extend. For example, "country" gives
            // iesKind and "countr", which becomes "countries".
            EnglisWord enKind = CheckWordKind(sInput, out strSubWord);

            switch (enKind)
            {
                case EnglisWord.esKind:
                    strRslt = strSubWord + "es";
                    break;
                case EnglisWord.iesKind:
                    strRslt = strSubWord + "ies";
                    break;
                case EnglisWord.General:
                    strRslt = strSubWord + "s";
                    break;
                case EnglisWord.vesKind:
                    strRslt = strSubWord + "ves";
                    break;
                // CheckWordKind never returns None, so this branch is not reached.
                default:
                    throw new Exception();
            }
            return strRslt;
        }
        catch (Exception)
        {
            throw;
        }
    }

    private static EnglisWord CheckWordKind(string sWord, out string sSubWord)
    {
        sSubWord = string.Empty;
        // Checked first, so these words keep their whole form and take "es". For example, "box"
        // becomes "boxes" and "potato" becomes "potatoes".
        if (sWord.EndsWith("s") || sWord.EndsWith("sh") || sWord.EndsWith("ch") || sWord.EndsWith("o") || sWord.EndsWith("x"))
        {
            sSubWord = sWord;
            return EnglisWord.esKind;
        }
        // Drops the "f" so that "ves" replaces it: "leaf" gives "lea", then "leaves".
        if (sWord.EndsWith("f"))
        {
            sSubWord = sWord.Substring(0, sWord.Length - 1);
            return EnglisWord.vesKind;
        }
        // "fe" does not end in "f", so it needs its own test. For example, "knife" gives "kni",
        // then "knives".
        if (sWord.EndsWith("fe"))
        {
            sSubWord = sWord.Substring(0, sWord.Length - 2);
            return EnglisWord.vesKind;
        }
        if (sWord.EndsWith("y"))
        {
            //if there is a consonant before y (eg: country), change the y to i and add -es (countries).
            string strTemp = sWord.Substring(0, sWord.Length - 1);
            // A vowel before the y keeps the word whole, so "day" becomes "days".
            if (strTemp.EndsWith("a") || strTemp.EndsWith("e") || strTemp.EndsWith("i") || strTemp.EndsWith("o") || strTemp.EndsWith("u"))
            {
                sSubWord = sWord;
                return EnglisWord.General;
            }
            sSubWord = strTemp;
            return EnglisWord.iesKind;
        }
        sSubWord = sWord;
        return EnglisWord.General;
    }

    private static bool IsCorrectWord(string sWord)
    {
        // Accepts only lowercase a to z. The length bound of 2 to 20 also rejects the empty string
        // that the pattern alone would allow.
        Regex regx = new Regex("^[a-z]*$");
        if (regx.IsMatch(sWord) && (sWord.Length >= 2 && sWord.Length <= 20))
        {
            return true;
        }
        return false;
    }
}
