// Stand-in for the OData v3 core library (Microsoft.Data.OData.Query), not served by any registry: splits a
// $filter / $orderby text or a key literal into tokens.
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace Microsoft.Data.OData.Query
{
    internal enum TokenKind
    {
        End,
        Identifier,
        Literal,
        OpenParen,
        CloseParen,
        Comma,
        Slash,
        Minus
    }

    internal struct Token
    {
        public TokenKind Kind;
        public string Text;
        public object Value;
        public int Position;
    }

    internal sealed class ExpressionLexer
    {
        readonly string text;
        int pos;

        public ExpressionLexer(string text)
        {
            this.text = text ?? "";
        }

        public Token Next()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
            var token = new Token { Position = pos };
            if (pos >= text.Length)
            {
                token.Kind = TokenKind.End;
                return token;
            }
            char c = text[pos];
            switch (c)
            {
                case '(': pos++; token.Kind = TokenKind.OpenParen; return token;
                case ')': pos++; token.Kind = TokenKind.CloseParen; return token;
                case ',': pos++; token.Kind = TokenKind.Comma; return token;
                case '/': pos++; token.Kind = TokenKind.Slash; return token;
                case '\'':
                    token.Kind = TokenKind.Literal;
                    token.Value = ReadQuoted();
                    return token;
            }
            if (char.IsDigit(c) || (c == '-' && pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
                return ReadNumber(token);
            if (c == '-')
            {
                pos++;
                token.Kind = TokenKind.Minus;
                return token;
            }
            if (char.IsLetter(c) || c == '_' || c == '$')
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.' || text[pos] == '$'))
                    pos++;
                string word = text.Substring(start, pos - start);
                token.Text = word;
                if (pos < text.Length && text[pos] == '\'')
                {
                    token.Kind = TokenKind.Literal;
                    token.Value = ConvertTyped(word, ReadQuoted());
                    return token;
                }
                switch (word)
                {
                    case "null": token.Kind = TokenKind.Literal; token.Value = null; return token;
                    case "true": token.Kind = TokenKind.Literal; token.Value = true; return token;
                    case "false": token.Kind = TokenKind.Literal; token.Value = false; return token;
                }
                token.Kind = TokenKind.Identifier;
                return token;
            }
            throw new ODataException(string.Format(CultureInfo.InvariantCulture, "Syntax error: character '{0}' at position {1} in '{2}'.", c, pos, text));
        }

        public Token Peek()
        {
            int saved = pos;
            var token = Next();
            pos = saved;
            return token;
        }

        string ReadQuoted()
        {
            var sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= text.Length)
                    throw new ODataException("Unterminated string literal in '" + text + "'.");
                char c = text[pos++];
                if (c == '\'')
                {
                    if (pos < text.Length && text[pos] == '\'')
                    {
                        sb.Append('\'');
                        pos++;
                        continue;
                    }
                    return sb.ToString();
                }
                sb.Append(c);
            }
        }

        Token ReadNumber(Token token)
        {
            int start = pos;
            if (text[pos] == '-')
                pos++;
            bool real = false;
            while (pos < text.Length && char.IsDigit(text[pos]))
                pos++;
            if (pos + 1 < text.Length && text[pos] == '.' && char.IsDigit(text[pos + 1]))
            {
                real = true;
                pos++;
                while (pos < text.Length && char.IsDigit(text[pos]))
                    pos++;
            }
            if (pos < text.Length && (text[pos] == 'E' || text[pos] == 'e'))
            {
                int save = pos++;
                if (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
                    pos++;
                if (pos < text.Length && char.IsDigit(text[pos]))
                {
                    real = true;
                    while (pos < text.Length && char.IsDigit(text[pos]))
                        pos++;
                }
                else
                    pos = save;
            }
            string number = text.Substring(start, pos - start);
            char suffix = pos < text.Length ? text[pos] : '\0';
            var inv = CultureInfo.InvariantCulture;
            token.Kind = TokenKind.Literal;
            token.Text = number;
            switch (suffix)
            {
                case 'L': case 'l': pos++; token.Value = long.Parse(number, inv); return token;
                case 'M': case 'm': pos++; token.Value = decimal.Parse(number, NumberStyles.Float, inv); return token;
                case 'D': case 'd': pos++; token.Value = double.Parse(number, NumberStyles.Float, inv); return token;
                case 'F': case 'f': pos++; token.Value = float.Parse(number, NumberStyles.Float, inv); return token;
            }
            if (real)
            {
                decimal d;
                token.Value = decimal.TryParse(number, NumberStyles.Float, inv, out d) ? (object)d : double.Parse(number, NumberStyles.Float, inv);
                return token;
            }
            int i;
            long l;
            if (int.TryParse(number, NumberStyles.Integer, inv, out i))
                token.Value = i;
            else if (long.TryParse(number, NumberStyles.Integer, inv, out l))
                token.Value = l;
            else
                token.Value = decimal.Parse(number, inv);
            return token;
        }

        static object ConvertTyped(string prefix, string value)
        {
            try
            {
                switch (prefix.ToLowerInvariant())
                {
                    case "datetime":
                        return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.RoundtripKind);
                    case "datetimeoffset":
                        return XmlConvert.ToDateTimeOffset(value);
                    case "time":
                        return XmlConvert.ToTimeSpan(value);
                    case "guid":
                        return Guid.Parse(value);
                    case "x":
                    case "binary":
                        var bytes = new byte[value.Length / 2];
                        for (int i = 0; i < bytes.Length; i++)
                            bytes[i] = byte.Parse(value.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        return bytes;
                }
            }
            catch (FormatException e)
            {
                throw new ODataException("'" + prefix + "'" + value + "'' is not a valid literal.", e);
            }
            throw new ODataException("Unknown literal type '" + prefix + "'.");
        }
    }
}
