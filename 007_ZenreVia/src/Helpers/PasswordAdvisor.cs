/*
 * Rates password strength in two independent ways. CheckStrength starts from 1, adds one point per
 * satisfied rule (length, digit, both letter cases, a listed symbol) and casts the capped total to
 * PasswordLevel. GetPasswordScore computes a 0–100 score from weighted character counts minus
 * penalties for single-class content, repeats, runs and alphabetic or numeric sequences.
 * GetPasswordLevel maps that score onto PasswordLevel in bands of 20.
 */
using System;
using System.Text.RegularExpressions;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// 密码强度检查帮助类
    /// </summary>
    public class PasswordAdvisor
    {
        /// <summary>
        /// 检查密码强度
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static PasswordLevel CheckStrength(string password)
        {
            // The base of 1 means any password of four or more characters gets at least the level
            // whose value is 1: "abcd" matches no rule and returns (PasswordLevel)1. A null
            // password throws at the first Length check.
            int Score = 1;

            //没有输入密码
            if (password.Length < 1) { return PasswordLevel.None; }
            //长度小于4就是太差了
            if (password.Length < 4) { return PasswordLevel.VeryWeak; }

            //判断密码长度
            if (password.Length >= 8)
            {
                Score++;
            }
            // Both length checks can fire, so 12 or more characters add two points.
            if (password.Length >= 12)
            {
                Score++;
            }

            //判断是否包含数字
            if (Regex.Match(password, @"\d+", RegexOptions.ECMAScript).Success) { Score++; }
            //判断是否同时既包含大小写字母
            if (Regex.Match(password, @"[a-z]", RegexOptions.ECMAScript).Success && Regex.Match(password, @"[A-Z]", RegexOptions.ECMAScript).Success) { Score++; }
            //判断是否需要特殊符号
            if (Regex.Match(password, @".[!,@,#,$,%,^,&,*,?,_,~,-,£,(,)]", RegexOptions.ECMAScript).Success) { Score++; }

            // Math.Min caps the total at VeryStrong's numeric value. For example, "Passw0rd!"
            // scores 1 + 1 (length 9) + 1 (digit) + 1 (mixed case) + 1 (a symbol after another
            // character) = 5 before the cap.
            return (PasswordLevel)Math.Min(Score, (int)PasswordLevel.VeryStrong);
        }

        public static PasswordLevel GetPasswordLevel(string paswword)
        {
            // Bands are half-open ranges of 20. A score of 26 falls in [20, 40) and returns Weak,
            // and anything from 80 up to the clamp at 100 is VeryStrong.
            var score = GetPasswordScore(paswword);
            if (score >= 0 && score < 20)
                return PasswordLevel.VeryWeak;
            if (score >= 20 && score < 40)
                return PasswordLevel.Weak;
            if (score >= 40 && score < 60)
                return PasswordLevel.Good;
            if (score >= 60 && score < 80)
                return PasswordLevel.Strong;
            if (score >= 80)
                return PasswordLevel.VeryStrong;

            return PasswordLevel.None;
        }

        /// <summary>
        /// 返回密码强度分数
        /// </summary>
        /// <param name="password">密码</param>
        /// <returns>密码强度分数</returns>
        public static int GetPasswordScore(string password)
        {
            // Whitespace is stripped first, so len and every count ignore spaces, and an
            // all-whitespace password scores 0.
            password = new Regex(@"\s+").Replace(password, "");
            if (password.Length == 0) return 0;
            // The lower-cased copy is used only by the repeat and sequence checks, which makes
            // them case-insensitive; the case counts read the original string.
            string pwd = password.ToLower();
            int score = 0;
            int len = password.Length;
            int upperCaseAlphabet = 0;
            int lowerCaseAlphabet = 0;
            int numCount = 0;
            int symbolNum = 0;
            int specialCount = 0;
            int charType = 0;
            int repCharCnt = 0;
            int upperConsectCharCnt = 0;
            int lowerConsectCharCnt = 0;
            int numConsectDigCnt = 0;
            int seqChar = 0;
            int seqNum = 0;
            // These hold the index of the last uppercase letter, lowercase letter and digit seen.
            // A character counts as consecutive only when that previous index is non-zero and
            // directly precedes i.
            int prevUpperInx = 0, prevLowerInx = 0, prevNumInx = 0;
            for (int i = 0; i < len; i++)
            {
                if (char.IsUpper(password[i]))
                {
                    if (prevUpperInx != 0 && (prevUpperInx + 1) == i)
                    {
                        upperConsectCharCnt++;
                    }
                    prevUpperInx = i;
                    upperCaseAlphabet++;
                } // UC - Uppercase Character
                else if (char.IsLower(password[i]))
                {
                    if (prevLowerInx != 0 && (prevLowerInx + 1) == i)
                    {
                        lowerConsectCharCnt++;
                    }
                    prevLowerInx = i;
                    lowerCaseAlphabet++;
                } // LC - Lowercase Character
                else if (char.IsNumber(password[i]))
                {
                    // symbolNum counts digits and non-alphanumerics that are neither first nor
                    // last, earning a middle-position bonus.
                    if (i > 0 && i < (len - 1))
                    {
                        symbolNum++;
                    }
                    if (prevNumInx != 0 && (prevNumInx + 1) == i)
                    {
                        numConsectDigCnt++;
                    }
                    prevNumInx = i;
                    numCount++;
                } // NC - Number Count
                else  // NOT A-Z a-z 0-9
                {
                    if (i > 0 && i < (len - 1))
                    {
                        symbolNum++;
                    }
                    specialCount++;
                } // SC - Special Character

                // Every ordered pair is compared, so each matching pair is counted twice: "aab"
                // gives a repCharCnt of 2.
                for (int j = 0; j < len; j++)
                {
                    if (i != j)
                    {
                        if (pwd[i].Equals(pwd[j]))
                        {
                            repCharCnt++;
                        }
                    }
                } // RC - Repeat Character
            }

            string sAlphas = "abcdefghijklmnopqrstuvwxyz";
            string sNumerics = "01234567890";
            int iSeqN = 3;
            // Each three-character slice of the alphabet, forward or reversed, that appears
            // anywhere in pwd adds one to seqChar, however often it occurs. The digit loop below
            // does the same for seqNum.
            for (int s = 0; s < (sAlphas.Length - iSeqN); s++)
            {
                string sFwd = sAlphas.Substring(s, iSeqN);
                char[] cArr = sFwd.ToCharArray();
                Array.Reverse(cArr);
                string sBwd = new string(cArr);
                if (pwd.IndexOf(sFwd) != -1 || pwd.IndexOf(sBwd) != -1)
                {
                    seqChar++;
                }
            } // SC - Sequential Character

            for (int s = 0; s < (sNumerics.Length - iSeqN); s++)
            {
                string sFwd = sNumerics.Substring(s, iSeqN);
                char[] cArr = sFwd.ToCharArray();
                Array.Reverse(cArr);
                string sBwd = new string(cArr);
                if (pwd.IndexOf(sFwd) != -1 || pwd.IndexOf(sBwd) != -1)
                {
                    seqNum++;
                }
            } // SN - Sequential Numeric

            // For "x9!" the score is 3*4 + 1*2 (lowercase) + 1*4 (digit) + 1*6 (symbol) + 1*2
            // (middle digit) = 26, with no bonus or penalty.
            score += (len * 4);
            score += (upperCaseAlphabet * 2);
            score += (lowerCaseAlphabet * 2);
            score += (numCount * 4);
            score += (specialCount * 6);
            score += (symbolNum * 2);

            if (upperCaseAlphabet > 0)
            {
                charType++;
            }
            if (lowerCaseAlphabet > 0)
            {
                charType++;
            }
            if (numCount > 0)
            {
                charType++;
            }
            if (specialCount > 0)
            {
                charType++;
            }
            // The bonus applies only to passwords of 8 or more characters using at least three of
            // the four classes: three classes add 8 and all four add 10.
            if (len >= 8 && charType >= 3)
            {
                score += ((charType + 1) * 2);
            }

            // Letters-only and digits-only passwords each lose one point per character.
            if (lowerCaseAlphabet > 0 || upperCaseAlphabet > 0)
            {
                if (specialCount == 0 && numCount == 0)
                {
                    score -= len;
                }
            }
            if (lowerCaseAlphabet == 0 && upperCaseAlphabet == 0 && specialCount == 0 && numCount > 0)
            {
                score -= len;
            }
            // The repeat penalty grows quadratically: a repCharCnt of 2 costs 2, and 6 costs 30.
            score -= (repCharCnt * (repCharCnt - 1));
            score -= (upperConsectCharCnt * 2);
            score -= (lowerConsectCharCnt * 2);
            score -= (numConsectDigCnt * 2);
            score -= (seqChar * 3);
            score -= (seqNum * 3);

            // Clamping keeps the result in 0..100, the range that GetPasswordLevel's bands cover.
            if (score < 0)
            {
                score = 0;
            }
            if (score > 100)
            {
                score = 100;
            }

            return score;
        }
    }
}
