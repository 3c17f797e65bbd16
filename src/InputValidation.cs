/*
 * Checks strings against fixed regular-expression patterns. The overloads with an out parameter
 * also repair rejected input. Each repair overload tests the whole string first and passes it back
 * unchanged if it matches. Otherwise it rebuilds the string by running the single-string check on
 * one character at a time and keeping the characters that pass. The bool overloads return the
 * result of the check before filtering, not of the repaired text.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace demo302
{
    static class InputValidation
    {
        public static bool IsTrueUserNamer(string userName)
        {
            Regex reg1 = new Regex(@"^[0-9a-zA-Z_]{4,18}$");
            return reg1.IsMatch(userName);
        }
        /// <summary>
        /// Matches exactly one character, so IsUserName can call it once per character.
        /// </summary>
        public static bool IsTrueUserNamerKey(string userName)
        {
            Regex reg1 = new Regex(@"^[0-9a-zA-Z_]$");
            return reg1.IsMatch(userName);
        }
        public static bool IsTrueQQ(string QQ)
        {
            Regex reg1 = new Regex(@"^[0-9]{5,14}$");
            return reg1.IsMatch(QQ);
        }
        /// <summary>
        /// The star lets the empty string match, so "" counts as a number.
        /// </summary>
        public static bool IsNumber(string num)
        {
            //判断是否为数字，只允许小数点为数字组成
            Regex reg1 = new Regex(@"^[0-9]*$");
            return reg1.IsMatch(num);
        }
        public static bool IsNumbersAndLetters(string str)
        {
            // Anchored to a single character, so any string longer than one letter or digit fails.
            Regex reg1 = new Regex(@"^[0-9a-zA-Z]$");
            return reg1.IsMatch(str);
        }
        public static bool IsNumber(string number, out string strNum)
        {
            StringBuilder str = new StringBuilder();
            bool isTrue = IsNumber(number);//看是否匹配
            #region isNumber
            if (isTrue == false)
            {
                // Only the first 14 characters are scanned, so "12a3" gives "123" and a longer bad
                // string yields at most 14 digits. An all-digit input is returned whole, with no
                // length limit.
                for (int i = 0; i < number.Length && i < 14; i++)
                {
                    if (IsNumber(number[i].ToString()) == true)
                    {
                        str.Append(number[i].ToString());
                    }
                }
                strNum = str.ToString();
            }
            else
            {
                strNum = number;
            }
            #endregion
            return isTrue;
        }
        public static bool IsNumberOrComma(string str)
        {
            Regex reg1 = new Regex(@"^[0-9,]*$");
            return reg1.IsMatch(str);
        }
        /// <summary>
        /// 如果输入的字符不是数字或者","则，删除字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumberOrComma(string number, out string strNum)
        {
            // Full-width commas become ASCII first, so "1，2;3" becomes "1,2;3", fails, and is
            // filtered to "1,23". Unlike the other repairs, there is no length cap.
            number = number.Replace("，", ",");
            StringBuilder str = new StringBuilder();
            bool isTrue = IsNumberOrComma(number);
            if (isTrue == false)
            {
                for (int i = 0; i < number.Length; i++)
                {
                    if (IsNumberOrComma(number[i].ToString()) == true)
                    {
                        str.Append(number[i].ToString());
                    }
                }
                strNum = str.ToString();
            }
            else
            {
                strNum = number;
            }
            return isTrue;
        }
        public static bool IsPositiveFloat(string str)
        {
            //判断是否为数字，只允许小数点为数字组成
            Regex reg1 = new Regex(@"^(?:[1-9]\d*|0)(?:\.\d+)?$");
            return reg1.IsMatch(str);
        }
        public static bool IsPointOrNumber(string str)
        {
            //判断是否为数字点是点
            Regex reg1 = new Regex(@"[0-9.]$");
            return reg1.IsMatch(str);
        }
        public static bool IsPositiveFloat(string number, out string strNum)
        {
            StringBuilder str = new StringBuilder();
            bool isTrue = IsPositiveFloat(number);
            if (isTrue == false)
            {
                for (int i = 0; i < number.Length && i < 14; i++)
                {
                    // Before each append, the text built so far is rechecked, with "0" added after
                    // a trailing dot so that "12." tests as "12.0". Scanning stops at the first
                    // failure. For "1a2.5" the 'a' is skipped and the result is "12.5". The
                    // character appended last is never rechecked.
                    if (!string.IsNullOrEmpty(str.ToString()) && IsPositiveFloat(str.ToString().EndsWith(".") ? str + "0" : str.ToString()) == false)
                    {
                        break;
                    }
                    if (IsPointOrNumber(number[i].ToString()) == true)
                    {
                        str.Append(number[i].ToString());
                    }
                }
                strNum = str.ToString();
            }
            else
            {
                strNum = number;
            }
            return isTrue;
        }
        /// <summary>
        /// 返回规则化的账号
        /// </summary>
        /// <param name="str"></param>
        /// <param name="outStr"></param>
        public static void IsUserName(string str, out string outStr)
        {
            StringBuilder sb = new StringBuilder();
            if (IsTrueUserNamer(str) == false)
            {
                // Keeps allowed characters from the first 18 only and does not enforce the
                // minimum, so "ab-" becomes "ab".
                for (int i = 0; i < str.Length && i < 18; i++)
                {
                    if (IsTrueUserNamerKey(str[i].ToString()) == true)
                    {
                        sb.Append(str[i].ToString());
                    }
                }
                outStr = sb.ToString();
            }
            else
            {
                outStr = str;
            }

        }
    }
}
