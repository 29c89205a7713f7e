/*
 * Encodes and decodes JSON by hand. Encode walks a value recursively into one StringBuilder:
 * dictionaries become objects, other enumerables become arrays, numeric values become doubles, and
 * anything else becomes a string. Decoding is recursive descent over a single ref index that
 * Decode, DecodeString, SkipWhite and Expect share. Each of them moves the index past what it
 * consumed, and after the top-level value only whitespace may remain.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Melrovik.Client.AutoUpdater
{
    /// <summary>
    /// JSON 编码与解码：对象解码为 Hashtable，数组为 ArrayList，数字为 double
    /// </summary>
    public class JSON
    {
        public static string JsonEncode(object value)
        {
            StringBuilder sb = new StringBuilder();
            Encode(value, sb);
            return sb.ToString();
        }

        public static object JsonDecode(string json)
        {
            // The index starts at zero and is moved forward by every helper call; an empty string
            // fails in Decode with "unexpected end".
            int index = 0;
            object value = Decode(json, ref index);
            SkipWhite(json, ref index);
            // Rejects trailing text, e.g. "1 2" decodes 1, stops at index 2 and throws.
            if (index != json.Length)
            {
                throw new FormatException("JSON: unexpected text at " + index);
            }
            return value;
        }

        #region encode
        /// <summary>
        /// The order of the type tests matters: string and IDictionary are both IEnumerable, so
        /// they must be tested before the array case, or a string would become an array of
        /// characters.
        /// </summary>
        private static void Encode(object value, StringBuilder sb)
        {
            if (value == null)
            {
                sb.Append("null");
            }
            else if (value is string)
            {
                EncodeString((string)value, sb);
            }
            else if (value is bool)
            {
                sb.Append((bool)value ? "true" : "false");
            }
            else if (value is IDictionary)
            {
                IDictionary dict = (IDictionary)value;
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in dict)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    // Keys are written through ToString, so a non-string key becomes its text.
                    EncodeString(entry.Key.ToString(), sb);
                    sb.Append(':');
                    Encode(entry.Value, sb);
                }
                sb.Append('}');
            }
            else if (value is IEnumerable)
            {
                sb.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        sb.Append(',');
                    }
                    first = false;
                    Encode(item, sb);
                }
                sb.Append(']');
            }
            else if (value is IConvertible && !(value is char) && !(value is DateTime) && !(value is Enum))
            {
                // Every number is converted to double and written with the round-trip "R" format
                // in invariant culture, e.g. int 3 becomes 3 and 0.5 becomes 0.5 with a dot on any
                // locale.
                sb.Append(Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture));
            }
            else
            {
                // DateTime, Enum, char and any other object fall through to here and are written
                // as the string of their ToString text.
                EncodeString(value.ToString(), sb);
            }
        }

        private static void EncodeString(string s, StringBuilder sb)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            // Characters from space upward, including non-ASCII, are copied
                            // unescaped.
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
        }
        #endregion

        #region decode
        private static void SkipWhite(string json, ref int index)
        {
            while (index < json.Length && char.IsWhiteSpace(json[index]))
            {
                index++;
            }
        }

        private static object Decode(string json, ref int index)
        {
            SkipWhite(json, ref index);
            if (index >= json.Length)
            {
                throw new FormatException("JSON: unexpected end");
            }
            char c = json[index];
            if (c == '{')
            {
                Hashtable table = new Hashtable();
                index++;
                SkipWhite(json, ref index);
                // Handles the empty object "{}" before the loop, which otherwise expects a key.
                if (json[index] == '}')
                {
                    index++;
                    return table;
                }
                while (true)
                {
                    SkipWhite(json, ref index);
                    string key = DecodeString(json, ref index);
                    SkipWhite(json, ref index);
                    Expect(json, ref index, ':');
                    // A duplicate key overwrites the earlier value, so the last one wins.
                    table[key] = Decode(json, ref index);
                    SkipWhite(json, ref index);
                    // A trailing comma such as {"a":1,} loops back, and DecodeString's Expect('"')
                    // then throws at the '}'.
                    if (json[index] == ',')
                    {
                        index++;
                        continue;
                    }
                    // Any character other than a comma or the closing brace throws
                    // FormatException.
                    Expect(json, ref index, '}');
                    return table;
                }
            }
            if (c == '[')
            {
                ArrayList list = new ArrayList();
                index++;
                SkipWhite(json, ref index);
                if (json[index] == ']')
                {
                    index++;
                    return list;
                }
                while (true)
                {
                    list.Add(Decode(json, ref index));
                    SkipWhite(json, ref index);
                    if (json[index] == ',')
                    {
                        index++;
                        continue;
                    }
                    Expect(json, ref index, ']');
                    return list;
                }
            }
            if (c == '"')
            {
                return DecodeString(json, ref index);
            }
            // Literals are matched by prefix only, so "trueX" yields true and leaves X for the
            // caller's separator or trailing-text check to reject.
            if (string.CompareOrdinal(json, index, "true", 0, 4) == 0)
            {
                index += 4;
                return true;
            }
            if (string.CompareOrdinal(json, index, "false", 0, 5) == 0)
            {
                index += 5;
                return false;
            }
            if (string.CompareOrdinal(json, index, "null", 0, 4) == 0)
            {
                index += 4;
                return null;
            }
            int start = index;
            // Takes the longest run of number characters, e.g. "-1.5e3," stops at the comma and
            // parses to -1500. If none match, the empty substring makes double.Parse throw
            // FormatException.
            while (index < json.Length && "+-0123456789.eE".IndexOf(json[index]) >= 0)
            {
                index++;
            }
            return double.Parse(json.Substring(start, index - start), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string DecodeString(string json, ref int index)
        {
            Expect(json, ref index, '"');
            StringBuilder sb = new StringBuilder();
            // Stops at the first unescaped quote; an escaped quote has already been consumed with
            // its backslash.
            while (json[index] != '"')
            {
                char c = json[index++];
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                c = json[index++];
                switch (c)
                {
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        sb.Append((char)int.Parse(json.Substring(index, 4), NumberStyles.HexNumber));
                        index += 4;
                        break;
                    // Escapes such as \" , \\ and \/ fall here and append the character itself.
                    default: sb.Append(c); break;
                }
            }
            // Skips the closing quote.
            index++;
            return sb.ToString();
        }

        private static void Expect(string json, ref int index, char c)
        {
            // Consumes exactly one expected character, or throws FormatException naming the
            // character and the position.
            if (index >= json.Length || json[index] != c)
            {
                throw new FormatException("JSON: '" + c + "' expected at " + index);
            }
            index++;
        }
        #endregion
    }
}
