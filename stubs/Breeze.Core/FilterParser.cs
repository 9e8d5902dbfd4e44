// Stand-in for the Breeze server library (Breeze.Core), not served by any registry: turns an OData v3 $filter or
// $orderby expression into a LINQ expression over one element parameter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;

namespace Breeze.Core
{
    internal class FilterParser
    {
        enum Kind { Identifier, String, Number, Typed, Symbol, End }

        struct Token
        {
            public Kind Kind;
            public string Text;
            public string Value;
        }

        static readonly Type[] numericRank =
        {
            typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint),
            typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal)
        };

        readonly List<Token> tokens;
        readonly ParameterExpression it;
        readonly Dictionary<string, ParameterExpression> variables = new Dictionary<string, ParameterExpression>();
        int position;

        public FilterParser(string text, ParameterExpression it)
        {
            tokens = Tokenize(text);
            this.it = it;
        }

        Token Current => tokens[position];

        public Expression Parse()
        {
            var result = ParseOr();
            if (Current.Kind != Kind.End)
                throw new FormatException("Unexpected '" + Current.Text + "' in query expression");
            return result;
        }

        public Expression ParsePredicate()
        {
            return ToBool(Parse());
        }

        public static PropertyInfo FindProperty(Type type, string name)
        {
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            return properties.FirstOrDefault(p => p.Name == name)
                ?? properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        Expression ParseOr()
        {
            var left = ParseAnd();
            while (TakeKeyword("or"))
                left = Expression.OrElse(ToBool(left), ToBool(ParseAnd()));
            return left;
        }

        Expression ParseAnd()
        {
            var left = ParseComparison();
            while (TakeKeyword("and"))
                left = Expression.AndAlso(ToBool(left), ToBool(ParseComparison()));
            return left;
        }

        Expression ParseComparison()
        {
            var left = ParseAdditive();
            var op = Current.Kind == Kind.Identifier ? Current.Text.ToLowerInvariant() : null;
            if (op != "eq" && op != "ne" && op != "gt" && op != "ge" && op != "lt" && op != "le")
                return left;
            position++;
            var right = ParseAdditive();
            Coerce(ref left, ref right);
            if (left.Type == typeof(string) && op != "eq" && op != "ne")
            {
                left = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), left, right);
                right = Expression.Constant(0);
            }
            switch (op)
            {
                case "eq": return Expression.Equal(left, right);
                case "ne": return Expression.NotEqual(left, right);
                case "gt": return Expression.GreaterThan(left, right);
                case "ge": return Expression.GreaterThanOrEqual(left, right);
                case "lt": return Expression.LessThan(left, right);
                default: return Expression.LessThanOrEqual(left, right);
            }
        }

        Expression ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (TakeKeyword("add")) left = Arithmetic(Expression.Add, left, ParseMultiplicative());
                else if (TakeKeyword("sub")) left = Arithmetic(Expression.Subtract, left, ParseMultiplicative());
                else return left;
            }
        }

        Expression ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (TakeKeyword("mul")) left = Arithmetic(Expression.Multiply, left, ParseUnary());
                else if (TakeKeyword("div")) left = Arithmetic(Expression.Divide, left, ParseUnary());
                else if (TakeKeyword("mod")) left = Arithmetic(Expression.Modulo, left, ParseUnary());
                else return left;
            }
        }

        /// <summary>
        /// OData v3 also has a unary minus on any operand (-Price), but here only not is unary: a
        /// minus counts only as the sign of a number literal in Tokenize, so -Price fails there as
        /// an unexpected character.
        /// </summary>
        Expression ParseUnary()
        {
            if (TakeKeyword("not"))
                return Expression.Not(ToBool(ParseUnary()));
            return ParsePrimary();
        }

        Expression ParsePrimary()
        {
            var token = Current;
            position++;
            switch (token.Kind)
            {
                case Kind.Symbol when token.Text == "(":
                    var inner = ParseOr();
                    Expect(")");
                    return inner;
                case Kind.String:
                    return Expression.Constant(token.Value);
                case Kind.Number:
                    return Expression.Constant(ParseNumber(token.Text));
                case Kind.Typed:
                    return Expression.Constant(ParseTyped(token.Text, token.Value));
                case Kind.Identifier:
                    switch (token.Text)
                    {
                        case "true": return Expression.Constant(true);
                        case "false": return Expression.Constant(false);
                        case "null": return Expression.Constant(null);
                    }
                    if (IsSymbol("("))
                        return ParseFunction(token.Text);
                    var expression = variables.TryGetValue(token.Text, out var variable) ? variable : Member(it, token.Text);
                    while (IsSymbol("/"))
                    {
                        position++;
                        var name = Current.Text;
                        position++;
                        var lower = name.ToLowerInvariant();
                        expression = (lower == "any" || lower == "all") && IsSymbol("(") ? ParseLambda(expression, lower) : Member(expression, name);
                    }
                    return expression;
            }
            throw new FormatException("Unexpected '" + token.Text + "' in query expression");
        }

        Expression ParseLambda(Expression collection, string method)
        {
            Expect("(");
            var elementType = collection.Type.GetInterfaces().Concat(new[] { collection.Type })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            if (IsSymbol(")"))
            {
                position++;
                return Expression.Call(typeof(Enumerable), "Any", new[] { elementType }, collection);
            }
            var name = Current.Text;
            position++;
            Expect(":");
            var parameter = Expression.Parameter(elementType, name);
            variables[name] = parameter;
            var body = ToBool(ParseOr());
            variables.Remove(name);
            Expect(")");
            return Expression.Call(typeof(Enumerable), method == "any" ? "Any" : "All", new[] { elementType }, collection, Expression.Lambda(body, parameter));
        }

        Expression ParseFunction(string name)
        {
            Expect("(");
            var args = new List<Expression>();
            while (!IsSymbol(")"))
            {
                if (args.Count > 0)
                    Expect(",");
                args.Add(ParseOr());
            }
            position++;
            switch (name.ToLowerInvariant())
            {
                case "substringof": return StringCall(args[1], "Contains", args[0]);
                case "contains": return StringCall(args[0], "Contains", args[1]);
                case "startswith": return StringCall(args[0], "StartsWith", args[1]);
                case "endswith": return StringCall(args[0], "EndsWith", args[1]);
                case "indexof": return StringCall(args[0], "IndexOf", args[1]);
                case "replace": return StringCall(args[0], "Replace", args[1], args[2]);
                case "tolower": return StringCall(args[0], "ToLower");
                case "toupper": return StringCall(args[0], "ToUpper");
                case "trim": return StringCall(args[0], "Trim");
                case "length": return Expression.Property(AsString(args[0]), "Length");
                case "concat":
                    return Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }), AsString(args[0]), AsString(args[1]));
                case "substring":
                    return StringCall(args[0], "Substring", args.Skip(1).Select(a => Expression.Convert(a, typeof(int))).ToArray());
                case "year":
                case "month":
                case "day":
                case "hour":
                case "minute":
                case "second":
                    return Expression.Property(Unwrap(args[0]), char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant());
                case "round":
                case "floor":
                case "ceiling":
                    var value = Unwrap(args[0]);
                    if (value.Type != typeof(decimal))
                        value = Expression.Convert(value, typeof(double));
                    var method = name.ToLowerInvariant() == "round" ? "Round" : name.ToLowerInvariant() == "floor" ? "Floor" : "Ceiling";
                    return Expression.Call(typeof(Math).GetMethod(method, new[] { value.Type }), value);
            }
            // OData v3's isof and cast functions are not in this list, so they fail here with
            // NotSupportedException. contains is not an OData v3 function, yet it is accepted: v3
            // spells the same test substringof, with the two arguments reversed.
            throw new NotSupportedException("Query function '" + name + "' is not supported");
        }

        static Expression StringCall(Expression target, string method, params Expression[] args)
        {
            var arguments = args.Select(a => a.Type == typeof(int) ? a : AsString(a)).ToArray();
            return Expression.Call(AsString(target), typeof(string).GetMethod(method, arguments.Select(a => a.Type).ToArray()), arguments);
        }

        static Expression AsString(Expression expression)
        {
            if (expression.Type == typeof(string))
                return expression;
            if (expression is ConstantExpression constant)
                return Expression.Constant(Convert.ToString(constant.Value, CultureInfo.InvariantCulture));
            return Expression.Call(expression, "ToString", Type.EmptyTypes);
        }

        static Expression Unwrap(Expression expression)
        {
            return Nullable.GetUnderlyingType(expression.Type) != null ? Expression.Property(expression, "Value") : expression;
        }

        static Expression Member(Expression target, string name)
        {
            var property = FindProperty(target.Type, name);
            if (property != null)
                return Expression.Property(target, property);
            var field = target.Type.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (field != null)
                return Expression.Field(target, field);
            throw new ArgumentException("Type " + target.Type.Name + " has no property '" + name + "'");
        }

        static Expression ToBool(Expression expression)
        {
            if (expression.Type == typeof(bool?))
                return Expression.Equal(expression, Expression.Constant(true, typeof(bool?)));
            return expression;
        }

        static Expression Arithmetic(Func<Expression, Expression, BinaryExpression> build, Expression left, Expression right)
        {
            Coerce(ref left, ref right);
            return build(left, right);
        }

        static void Coerce(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type)
                return;
            if (left is ConstantExpression leftLiteral && !(right is ConstantExpression))
                left = ConvertLiteral(leftLiteral, right.Type);
            else if (right is ConstantExpression rightLiteral && !(left is ConstantExpression))
                right = ConvertLiteral(rightLiteral, left.Type);
            if (left.Type == right.Type)
                return;
            var leftType = Nullable.GetUnderlyingType(left.Type) ?? left.Type;
            var rightType = Nullable.GetUnderlyingType(right.Type) ?? right.Type;
            var target = leftType == rightType ? leftType
                : Array.IndexOf(numericRank, leftType) >= 0 && Array.IndexOf(numericRank, rightType) >= 0
                    ? numericRank[Math.Max(Array.IndexOf(numericRank, leftType), Array.IndexOf(numericRank, rightType))]
                    : null;
            if (target == null)
                return;
            if (target.IsValueType && (left.Type != leftType || right.Type != rightType))
                target = typeof(Nullable<>).MakeGenericType(target);
            if (left.Type != target)
                left = Expression.Convert(left, target);
            if (right.Type != target)
                right = Expression.Convert(right, target);
        }

        static Expression ConvertLiteral(ConstantExpression literal, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            var value = literal.Value;
            if (value == null)
                return Expression.Constant(null, type.IsValueType && underlying == type ? typeof(Nullable<>).MakeGenericType(type) : type);
            if (underlying.IsEnum)
                value = value is string name ? Enum.Parse(underlying, name, true) : Enum.ToObject(underlying, value);
            else if (underlying == typeof(Guid) && value is string guid)
                value = Guid.Parse(guid);
            else if (underlying == typeof(DateTime) && value is DateTimeOffset offset)
                value = offset.LocalDateTime;
            else if (underlying == typeof(DateTimeOffset) && value is DateTime dateTime)
                value = new DateTimeOffset(dateTime);
            else if (underlying == typeof(string))
                value = Convert.ToString(value, CultureInfo.InvariantCulture);
            else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                value = Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
            else
                return literal;
            return Expression.Constant(value, type);
        }

        static object ParseNumber(string text)
        {
            var suffix = char.ToUpperInvariant(text[text.Length - 1]);
            var digits = char.IsLetter(suffix) && suffix != 'E' ? text.Substring(0, text.Length - 1) : text;
            var culture = CultureInfo.InvariantCulture;
            switch (suffix)
            {
                case 'L': return long.Parse(digits, culture);
                case 'M': return decimal.Parse(digits, NumberStyles.Float, culture);
                case 'D': return double.Parse(digits, culture);
                case 'F': return float.Parse(digits, culture);
            }
            if (int.TryParse(text, NumberStyles.Integer, culture, out var i)) return i;
            if (long.TryParse(text, NumberStyles.Integer, culture, out var l)) return l;
            if (decimal.TryParse(text, NumberStyles.Float, culture, out var m)) return m;
            return double.Parse(text, culture);
        }

        static object ParseTyped(string prefix, string value)
        {
            switch (prefix.ToLowerInvariant())
            {
                case "datetime":
                    var dateTime = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    return dateTime.Kind == DateTimeKind.Utc ? dateTime.ToLocalTime() : dateTime;
                case "datetimeoffset": return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
                case "guid": return Guid.Parse(value);
                case "time": return XmlConvert.ToTimeSpan(value);
            }
            // OData v3's binary literals (X'...' or binary'...') are not handled, so they fail
            // here as an unsupported literal type.
            throw new NotSupportedException("Literal type '" + prefix + "' is not supported");
        }

        bool TakeKeyword(string keyword)
        {
            if (Current.Kind != Kind.Identifier || !string.Equals(Current.Text, keyword, StringComparison.OrdinalIgnoreCase))
                return false;
            position++;
            return true;
        }

        bool IsSymbol(string symbol)
        {
            return Current.Kind == Kind.Symbol && Current.Text == symbol;
        }

        void Expect(string symbol)
        {
            if (!IsSymbol(symbol))
                throw new FormatException("Expected '" + symbol + "' in query expression");
            position++;
        }

        static List<Token> Tokenize(string text)
        {
            var tokens = new List<Token>();
            var i = 0;
            while (i < text.Length)
            {
                var c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if ("(),:/".IndexOf(c) >= 0)
                {
                    tokens.Add(new Token { Kind = Kind.Symbol, Text = c.ToString() });
                    i++;
                }
                else if (c == '\'')
                {
                    var value = ReadQuoted(text, ref i);
                    tokens.Add(new Token { Kind = Kind.String, Text = value, Value = value });
                }
                else if (char.IsDigit(c) || (c == '-' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    var start = i++;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.'
                        || ((text[i] == '+' || text[i] == '-') && char.ToUpperInvariant(text[i - 1]) == 'E')))
                        i++;
                    tokens.Add(new Token { Kind = Kind.Number, Text = text.Substring(start, i - start) });
                }
                else if (char.IsLetter(c) || c == '_' || c == '$')
                {
                    var start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '$'))
                        i++;
                    var word = text.Substring(start, i - start);
                    if (i < text.Length && text[i] == '\'')
                        tokens.Add(new Token { Kind = Kind.Typed, Text = word, Value = ReadQuoted(text, ref i) });
                    else
                        tokens.Add(new Token { Kind = Kind.Identifier, Text = word });
                }
                else
                {
                    throw new FormatException("Unexpected character '" + c + "' in query expression");
                }
            }
            tokens.Add(new Token { Kind = Kind.End, Text = "" });
            return tokens;
        }

        static string ReadQuoted(string text, ref int i)
        {
            var builder = new System.Text.StringBuilder();
            i++;
            while (i < text.Length)
            {
                if (text[i] == '\'')
                {
                    if (i + 1 < text.Length && text[i + 1] == '\'')
                    {
                        builder.Append('\'');
                        i += 2;
                        continue;
                    }
                    i++;
                    return builder.ToString();
                }
                builder.Append(text[i++]);
            }
            throw new FormatException("Unterminated string in query expression");
        }
    }
}
