// Stand-in for the grid's filter-string language: a small parser/evaluator of the criteria forms the program passes to ActiveFilterString (not the vendor's library).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Parses "[Field] = 'x' AND ([A] Like '%y%' OR [B] Is Null) AND 1 != 1" and evaluates it
    /// against a row through a field getter. Operators: = == &lt;&gt; != &lt; &gt; &lt;= &gt;=, Like, Is [Not] Null,
    /// And, Or, Not, parentheses; literals: quoted strings, numbers, Null, True, False.
    /// </summary>
    internal sealed class FilterCriteria
    {
        private readonly List<string> tokens = new List<string>();
        private int pos;
        private readonly Func<Func<string, object>, object> root;

        private FilterCriteria(string text)
        {
            Tokenize(text);
            root = ParseOr();
            // An operator that follows a complete operand and is not And or Or, such as In or
            // Between, stops the parse, and the leftover token throws here. The DevExpress
            // criteria language accepts both operators.
            if (pos < tokens.Count)
            {
                throw new FormatException("Unexpected '" + tokens[pos] + "' in filter: " + text);
            }
        }

        /// <summary>Returns null for an empty filter (every row passes).</summary>
        public static FilterCriteria Parse(string text)
        {
            return string.IsNullOrWhiteSpace(text) ? null : new FilterCriteria(text);
        }

        public bool Fit(Func<string, object> field)
        {
            return IsTrue(root(field));
        }

        private void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    if (end < 0)
                    {
                        throw new FormatException("Unclosed [ in filter: " + s);
                    }
                    tokens.Add(s.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder("'");
                    i++;
                    while (true)
                    {
                        if (i >= s.Length)
                        {
                            throw new FormatException("Unclosed quote in filter: " + s);
                        }
                        if (s[i] == '\'')
                        {
                            if (i + 1 < s.Length && s[i + 1] == '\'')
                            {
                                sb.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    tokens.Add(sb.ToString());
                }
                else if (char.IsDigit(c) || (c == '-' && i + 1 < s.Length && char.IsDigit(s[i + 1]) && IsOperandExpected()))
                {
                    int start = i++;
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.'))
                    {
                        i++;
                    }
                    tokens.Add("#" + s.Substring(start, i - start));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_'))
                    {
                        i++;
                    }
                    // A bare word becomes an upper-cased keyword token. A field name written
                    // without brackets, such as Name = 'x', therefore ends in a FormatException
                    // from ParseOperand, while the DevExpress criteria parser reads it as a
                    // property name.
                    tokens.Add(s.Substring(start, i - start).ToUpperInvariant());
                }
                else if (i + 1 < s.Length && (s.Substring(i, 2) == "<>" || s.Substring(i, 2) == "!=" || s.Substring(i, 2) == "<="
                    || s.Substring(i, 2) == ">=" || s.Substring(i, 2) == "=="))
                {
                    tokens.Add(s.Substring(i, 2));
                    i += 2;
                }
                else if ("=<>()".IndexOf(c) >= 0)
                {
                    tokens.Add(c.ToString());
                    i++;
                }
                else
                {
                    // The DevExpress criteria language uses characters this tokenizer lacks, such
                    // as # around a date literal, ? for a parameter, the comma of a function call
                    // and arithmetic signs. Here they throw a FormatException.
                    throw new FormatException("Unexpected '" + c + "' in filter: " + s);
                }
            }
        }

        private bool IsOperandExpected()
        {
            if (tokens.Count == 0)
            {
                return true;
            }
            string last = tokens[tokens.Count - 1];
            return last == "(" || last == "AND" || last == "OR" || last == "NOT" || "=<>!".IndexOf(last[0]) >= 0;
        }

        private string Peek()
        {
            return pos < tokens.Count ? tokens[pos] : null;
        }

        private string Next()
        {
            if (pos >= tokens.Count)
            {
                throw new FormatException("Filter ends too early");
            }
            return tokens[pos++];
        }

        private Func<Func<string, object>, object> ParseOr()
        {
            var left = ParseAnd();
            while (Peek() == "OR")
            {
                pos++;
                var l = left;
                var r = ParseAnd();
                left = f => IsTrue(l(f)) || IsTrue(r(f));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseAnd()
        {
            var left = ParseNot();
            while (Peek() == "AND")
            {
                pos++;
                var l = left;
                var r = ParseNot();
                left = f => IsTrue(l(f)) && IsTrue(r(f));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseNot()
        {
            if (Peek() == "NOT")
            {
                pos++;
                var inner = ParseNot();
                return f => !IsTrue(inner(f));
            }
            return ParseCompare();
        }

        private Func<Func<string, object>, object> ParseCompare()
        {
            var left = ParseOperand();
            string op = Peek();
            if (op == "IS")
            {
                pos++;
                bool not = Peek() == "NOT";
                if (not)
                {
                    pos++;
                }
                if (Next() != "NULL")
                {
                    throw new FormatException("Is must be followed by Null");
                }
                return f => IsNull(left(f)) != not;
            }
            if (op == "LIKE")
            {
                pos++;
                var pattern = ParseOperand();
                return f => Like(left(f), pattern(f));
            }
            if (op == "=" || op == "==" || op == "<>" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=")
            {
                pos++;
                var right = ParseOperand();
                return f => Compare(op, left(f), right(f));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseOperand()
        {
            string t = Next();
            if (t == "(")
            {
                var inner = ParseOr();
                if (Next() != ")")
                {
                    throw new FormatException("Missing )");
                }
                return inner;
            }
            if (t[0] == '[')
            {
                string name = t.Substring(1, t.Length - 2);
                return f => f(name);
            }
            if (t[0] == '\'')
            {
                string value = t.Substring(1);
                return f => value;
            }
            if (t[0] == '#')
            {
                object number = t.IndexOf('.') >= 0 ? (object)double.Parse(t.Substring(1), CultureInfo.InvariantCulture) : long.Parse(t.Substring(1), CultureInfo.InvariantCulture);
                return f => number;
            }
            if (t == "NULL")
            {
                return f => null;
            }
            if (t == "TRUE" || t == "FALSE")
            {
                bool b = t == "TRUE";
                return f => b;
            }
            // Function calls such as Contains(...) or StartsWith(...) have no branch here and end
            // in this FormatException, while DevExpress evaluates them.
            throw new FormatException("Unexpected '" + t + "' in filter");
        }

        private static bool IsNull(object v)
        {
            return v == null || v == DBNull.Value;
        }

        private static bool IsTrue(object v)
        {
            return v is bool && (bool)v;
        }

        private static bool Like(object value, object pattern)
        {
            if (IsNull(value) || IsNull(pattern))
            {
                return false;
            }
            string regex = "^" + Regex.Escape(Convert.ToString(pattern, CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture), regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>Compares two values: numerically when both read as numbers, otherwise by their natural order or their text.</summary>
        internal static int? CompareValues(object a, object b)
        {
            if (IsNull(a) || IsNull(b))
            {
                return IsNull(a) && IsNull(b) ? 0 : (int?)null;
            }
            double x, y;
            if (IsNumber(a, out x) && IsNumber(b, out y))
            {
                return x.CompareTo(y);
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object v, out double d)
        {
            d = 0;
            if (v is bool)
            {
                d = (bool)v ? 1 : 0;
                return true;
            }
            if (v is string || v is DateTime || !(v is IConvertible))
            {
                return v is string && double.TryParse((string)v, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            }
            d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return true;
        }

        private static object Compare(string op, object a, object b)
        {
            int? c = CompareValues(a, b);
            switch (op)
            {
                case "=":
                case "==":
                    return c == 0;
                case "<>":
                case "!=":
                    return c != 0;
                case "<":
                    return c < 0;
                case ">":
                    return c > 0;
                case "<=":
                    return c <= 0;
                default:
                    return c >= 0;
            }
        }
    }
}
