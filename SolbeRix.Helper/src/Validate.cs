/*
 * Provides static string checks built on regular expressions that are created once for the type,
 * plus text helpers based on String.Replace. Patterns anchored with ^ and $ must match the whole
 * input, while the e-mail, Chinese, mobile and telephone checks succeed if a match occurs anywhere
 * in it. Every check passes its argument straight to Regex.Match, which throws
 * ArgumentNullException on null. The other methods trim and truncate text, strip listed
 * substrings, and convert between textbox line breaks and HTML or XML escapes.
 */
using System;
using System.Text.RegularExpressions;
namespace SolbeRix.Helper
{

	public class Validate
	{
		private static Regex RegNumber = new Regex("^[0-9]+$");
		private static Regex RegNumberSign = new Regex("^[+-]?[0-9]+$");
		/// <summary>
		/// Both decimal patterns need a digit run on each side of the optional dot, so "1.5" and
		/// "15" match and "1." does not. The signed forms also allow one leading + or -.
		/// </summary>
		private static Regex RegDecimal = new Regex(@"^[0-9]+[.]?[0-9]+$");
		private static Regex RegDecimalSign = new Regex(@"^[+-]?[0-9]+[.]?[0-9]+$");
		private static Regex RegEmail = new Regex(@"(?<email>[\w-|.]+@[\w-|.]+)");		
		/// <summary>
		/// Succeeds on the first character in the range 一 to 龥 found anywhere in the input.
		/// </summary>
		private static Regex RegCHZN = new Regex("[一-龥]");
		private static Regex RegEnglish = new Regex("^[A-Za-z]+$");
		private static Regex RegBigEnglish = new Regex("^[A-Z]+$");
		private static Regex RegSmallEnglish = new Regex("^[a-z]+$");
		private static Regex RegEnglishNumber = new Regex("^[A-Za-z0-9]+$");
		/// <summary>
		/// In .NET, \w also matches letters and digits outside ASCII, so this pattern accepts
		/// Chinese text as well as ASCII letters, digits and underscores.
		/// </summary>
		private static Regex RegEnglishNumberLine = new Regex("^\\w+$");
		/// <summary>
		/// Requires a year 19xx or 20xx, a month 1-12 and a day 1-31 with optional leading zeros,
		/// then one space and an h:m:s time with hours 0-23. "2007-5-9 16:00:00" matches and a date
		/// alone does not. Days are not checked against the month, so "2007-2-31 0:0:0" passes.
		/// </summary>
		private static Regex RegDateTime = new Regex(@"^(19|20)\d{2}\-(0?[1-9]|1[0-2])\-(0?[1-9]|[12]\d|3[01]) ([01]?\d|2[0-3])\:[0-5]?\d\:[0-5]?\d$");
		/// <summary>
		/// Unanchored, so a 1 followed by ten digits counts even inside longer text, e.g.
		/// "x12345678901y".
		/// </summary>
		private static Regex RegMobile = new Regex(@"1\d{10}");
		/// <summary>
		/// Also unanchored, and the bare \d{7} branch lets any seven consecutive digits anywhere
		/// satisfy IsTel, e.g. "ab1234567".
		/// </summary>
		private static Regex RegTel = new Regex(@"(\d{3}-\d{8}|\d{4}-\d{7}|\d{4}-\d{8}|\d{8}|\d{7})");
		public Validate()
		{
		}
		/// <summary>
		/// 是否为日期型字符串
		/// </summary>
		/// <param name="inputData">日期字符串(2007-5-9 16:00:00  2007-6-12)</param>
		/// <returns></returns>
		public static bool IsDateTime(string inputData)
		{ 
			Match m = RegDateTime.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是数字,大小写英文字母组成字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsEnglishNumber(string inputData)
		{ 
			Match m = RegEnglishNumber.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是数字,大小写英文字母,下划线组成字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static  bool IsEnglishNumberLine(string inputData)
		{ 
			Match m = RegEnglishNumberLine.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是大小写英文字母组成字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsEnglish(string inputData)
		{ 
			Match m = RegEnglish.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是大写英文字母组成字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsBigEnglish(string inputData)
		{ 
			Match m = RegBigEnglish.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是小写英文字母组成字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsSmallEnglish(string inputData)
		{ 
			Match m = RegSmallEnglish.Match(inputData);
			return m.Success;
		}
		/// <summary>
		/// 是否是数字字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsNumber(string inputData)
		{ 
			Match m = RegNumber.Match(inputData);                       
			return m.Success;
		}
		/// <summary>
		/// 是否是带符号的数字字符串
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsNumberSign(string inputData)
		{                        
			Match m = RegNumberSign.Match(inputData);
			return m.Success;
		}

		/// <summary>
		/// 是否是小数
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsDecimal(string inputData)
		{                        
			Match m = RegDecimal.Match(inputData);
			return m.Success;
		}

		/// <summary>
		/// 是否是带符号的小数
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsDecimalSign(string inputData)
		{                        
			Match m = RegDecimalSign.Match(inputData);
			return m.Success;
		}

		/// <summary>
		/// 是否含有汉字
		/// </summary>
		/// <param name="inputData">字符串</param>
		/// <returns></returns>
		public static bool IsHasCHZN(string inputData)
		{
			Match m = RegCHZN.Match(inputData);                       
			return m.Success;
		}

		/// <summary>
		/// 是否是近似E-Mail地址
		/// </summary>
		/// <param name="inputData">待校验字符串</param>
		/// <returns></returns>
		public static bool IsEmail(string inputData)
		{                        
			Match m = RegEmail.Match(inputData);
			return m.Success;
		}		

		/// <summary>
		/// 是否是手机号码
		/// </summary>
		/// <param name="inputMobile">源手机号码</param>
		/// <returns></returns>
		public static bool IsMobile(string inputMobile)
		{          
			Match m = RegMobile.Match(inputMobile);
			return m.Success;
		}

		/// <summary>
		/// 是否是电话号码:0411-XXXXXXXX   021-XXXXXXXX   021-XXXXXXX   XXXXXXXX  XXXXXXX
		/// </summary>
		/// <param name="inputTel">源电话号码</param>
		/// <returns></returns>
		public static  bool IsTel(string inputTel)
		{          
			Match m = RegTel.Match(inputTel);
			return m.Success;
		}
        public static string SqlText(string sqlInput, int maxLength)
        {
            // Null and empty input come back unchanged. Other text is trimmed and then cut to
            // maxLength, so "  abcdef " with maxLength 3 gives "abc". A negative maxLength makes
            // Substring throw ArgumentOutOfRangeException.
            if (sqlInput != null && sqlInput != string.Empty)
            {
                sqlInput = sqlInput.Trim();
                if (sqlInput.Length > maxLength)//按最大长度截取字符串
                {
                    sqlInput = sqlInput.Substring(0, maxLength);
                }
            }
            return sqlInput;
        }
        public static string SqlTextClear(string str)
        {
            // Each entry of this pipe-separated list is removed in list order wherever it occurs,
            // including inside longer words. String.Replace compares ordinally, so only lowercase
            // keywords are removed.
            string inj_str = "select|insert|delete|from|drop|update|truncate|xp_cmdshell|exec|netlocalgroup|:|net user|\"\"|or|and|join|-|;|,|/|(|)|[|]|}|{|%|@|*|!|'|<|>|\\|=|&";
            string[] sArr = inj_str.Split('|');
            for (int i = 0; i < sArr.Length; i++)
            {
                str = str.Replace(sArr[i], "");
            }
            return str;
        }

        /// <summary>
        /// Only "\r\n" pairs become &lt;br&gt;, and a lone "\n" is left as it is. htmlToTextbox
        /// performs the two reverse replacements.
        /// </summary>
        public static string textboxTohtml(string text)
        {
            text = text.Replace(" ", "&nbsp;");
            text = text.Replace("\r\n", "<br>");
            return text;
        }
        public static string htmlToTextbox(string text)
        {
            text = text.Replace("&nbsp;", " ");
            text = text.Replace("<br>", "\r\n");
            return text;
        }
        public static string textboxToMoban(string text)
        {
            text = text.Replace("\r\n", " ");
            return text;
        }
        public static string textboxToMoban2(string text)
        {
            text = text.Replace("\r\n", "<br>");
            return text;
        }
        public static string xmlZhuangye(string strXml)
        {
            // Only these four escapes are decoded; &amp; and numeric character references are left
            // as they are.
            return strXml.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'");
        }
	}
}
