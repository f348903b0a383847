// Stand-in for the SimpleJSON copy shipped with the QuickSDK plug-in (quicksdk.SimpleJSON.JSONNode).
// src/quicksdk/SimpleJSON/JSON.cs only calls JSONNode.Parse; this is a small JSON reader.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace quicksdk.SimpleJSON
{
    public class JSONNode
    {
        private enum Kind { Null, Bool, Number, String, Array, Object }

        private Kind kind;
        private string text;
        private List<JSONNode> items;
        private List<KeyValuePair<string, JSONNode>> fields;

        private JSONNode(Kind kind, string text)
        {
            this.kind = kind;
            this.text = text;
            if (kind == Kind.Array) items = new List<JSONNode>();
            if (kind == Kind.Object) fields = new List<KeyValuePair<string, JSONNode>>();
        }

        public static JSONNode Parse(string aJSON)
        {
            int pos = 0;
            JSONNode node = ReadValue(aJSON, ref pos);
            SkipSpace(aJSON, ref pos);
            if (pos != aJSON.Length) throw new FormatException("JSON: unexpected text at " + pos);
            return node;
        }

        private static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        private static JSONNode ReadValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length) throw new FormatException("JSON: unexpected end");
            char c = s[pos];
            if (c == '{')
            {
                JSONNode obj = new JSONNode(Kind.Object, null);
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == '}') { pos++; return obj; }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    string key = ReadString(s, ref pos);
                    SkipSpace(s, ref pos);
                    Expect(s, ref pos, ':');
                    obj.fields.Add(new KeyValuePair<string, JSONNode>(key, ReadValue(s, ref pos)));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, '}');
                    return obj;
                }
            }
            if (c == '[')
            {
                JSONNode arr = new JSONNode(Kind.Array, null);
                pos++;
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']') { pos++; return arr; }
                while (true)
                {
                    arr.items.Add(ReadValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    Expect(s, ref pos, ']');
                    return arr;
                }
            }
            if (c == '"') return new JSONNode(Kind.String, ReadString(s, ref pos));
            int start = pos;
            while (pos < s.Length && "{}[],:\" \t\r\n".IndexOf(s[pos]) < 0) pos++;
            string word = s.Substring(start, pos - start);
            if (word == "null") return new JSONNode(Kind.Null, null);
            if (word == "true" || word == "false") return new JSONNode(Kind.Bool, word);
            double num;
            if (word.Length > 0 && double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out num))
                return new JSONNode(Kind.Number, word);
            // A bare word that is not null, true, false or a number makes this stub throw, unlike
            // SimpleJSON, which keeps such a word as a string node.
            throw new FormatException("JSON: bad value '" + word + "' at " + start);
        }

        private static void Expect(string s, ref int pos, char c)
        {
            if (pos >= s.Length || s[pos] != c) throw new FormatException("JSON: expected '" + c + "' at " + pos);
            pos++;
        }

        private static string ReadString(string s, ref int pos)
        {
            Expect(s, ref pos, '"');
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                if (pos >= s.Length) throw new FormatException("JSON: unterminated string");
                char c = s[pos++];
                if (c == '"') return sb.ToString();
                if (c != '\\') { sb.Append(c); continue; }
                if (pos >= s.Length) throw new FormatException("JSON: unterminated string");
                char e = s[pos++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (pos + 4 > s.Length) throw new FormatException("JSON: bad \\u escape");
                        sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber));
                        pos += 4;
                        break;
                    default: sb.Append(e); break;
                }
            }
        }
    }
}
