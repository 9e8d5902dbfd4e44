// Stand-in for the OData v3 core library (Microsoft.Data.OData.Query), not served by any registry: parses the
// $filter and $orderby texts of an OData v3 URL into query tokens.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Data.OData.Query
{
    public static class UriQueryExpressionParser
    {
        public static QueryToken ParseFilter(string filter)
        {
            var parser = new Parser(filter);
            var result = parser.ParseExpression();
            parser.Expect(TokenKind.End);
            return result;
        }

        public static IList<OrderByToken> ParseOrderBy(string orderBy)
        {
            var parser = new Parser(orderBy);
            var result = new List<OrderByToken>();
            while (true)
            {
                var expression = parser.ParseExpression();
                var direction = OrderByDirection.Ascending;
                var next = parser.Lexer.Peek();
                if (next.Kind == TokenKind.Identifier && (next.Text == "asc" || next.Text == "desc"))
                {
                    parser.Lexer.Next();
                    direction = next.Text == "desc" ? OrderByDirection.Descending : OrderByDirection.Ascending;
                }
                result.Add(new OrderByToken(expression, direction));
                var separator = parser.Lexer.Next();
                if (separator.Kind == TokenKind.End)
                    return result;
                if (separator.Kind != TokenKind.Comma)
                    throw parser.Error(separator);
            }
        }

        sealed class Parser
        {
            public readonly ExpressionLexer Lexer;
            readonly string text;

            public Parser(string text)
            {
                this.text = text;
                Lexer = new ExpressionLexer(text);
            }

            public ODataException Error(Token token)
            {
                return new ODataException(string.Format(CultureInfo.InvariantCulture, "Syntax error at position {0} in '{1}'.", token.Position, text));
            }

            public void Expect(TokenKind kind)
            {
                var token = Lexer.Next();
                if (token.Kind != kind)
                    throw Error(token);
            }

            bool TakeKeyword(params string[] words)
            {
                var token = Lexer.Peek();
                if (token.Kind != TokenKind.Identifier || System.Array.IndexOf(words, token.Text) < 0)
                    return false;
                Lexer.Next();
                return true;
            }

            public QueryToken ParseExpression()
            {
                var left = ParseAnd();
                while (TakeKeyword("or"))
                    left = new BinaryOperatorToken(BinaryOperatorKind.Or, left, ParseAnd());
                return left;
            }

            QueryToken ParseAnd()
            {
                var left = ParseComparison();
                while (TakeKeyword("and"))
                    left = new BinaryOperatorToken(BinaryOperatorKind.And, left, ParseComparison());
                return left;
            }

            QueryToken ParseComparison()
            {
                var left = ParseAdditive();
                while (true)
                {
                    var token = Lexer.Peek();
                    BinaryOperatorKind kind;
                    if (token.Kind != TokenKind.Identifier || !ComparisonOperators.TryGetValue(token.Text, out kind))
                        return left;
                    Lexer.Next();
                    left = new BinaryOperatorToken(kind, left, ParseAdditive());
                }
            }

            QueryToken ParseAdditive()
            {
                var left = ParseMultiplicative();
                while (true)
                {
                    if (TakeKeyword("add"))
                        left = new BinaryOperatorToken(BinaryOperatorKind.Add, left, ParseMultiplicative());
                    else if (TakeKeyword("sub"))
                        left = new BinaryOperatorToken(BinaryOperatorKind.Subtract, left, ParseMultiplicative());
                    else
                        return left;
                }
            }

            QueryToken ParseMultiplicative()
            {
                var left = ParseUnary();
                while (true)
                {
                    if (TakeKeyword("mul"))
                        left = new BinaryOperatorToken(BinaryOperatorKind.Multiply, left, ParseUnary());
                    else if (TakeKeyword("div"))
                        left = new BinaryOperatorToken(BinaryOperatorKind.Divide, left, ParseUnary());
                    else if (TakeKeyword("mod"))
                        left = new BinaryOperatorToken(BinaryOperatorKind.Modulo, left, ParseUnary());
                    else
                        return left;
                }
            }

            QueryToken ParseUnary()
            {
                if (Lexer.Peek().Kind == TokenKind.Minus)
                {
                    Lexer.Next();
                    return new UnaryOperatorToken(UnaryOperatorKind.Negate, ParseUnary());
                }
                if (TakeKeyword("not"))
                    return new UnaryOperatorToken(UnaryOperatorKind.Not, ParseUnary());
                return ParsePrimary();
            }

            QueryToken ParsePrimary()
            {
                var token = Lexer.Next();
                switch (token.Kind)
                {
                    case TokenKind.Literal:
                        return new LiteralToken(token.Value);
                    case TokenKind.OpenParen:
                        var inner = ParseExpression();
                        Expect(TokenKind.CloseParen);
                        return inner;
                    case TokenKind.Identifier:
                        if (Lexer.Peek().Kind == TokenKind.OpenParen)
                        {
                            Lexer.Next();
                            var arguments = new List<QueryToken>();
                            if (Lexer.Peek().Kind != TokenKind.CloseParen)
                            {
                                arguments.Add(ParseExpression());
                                while (Lexer.Peek().Kind == TokenKind.Comma)
                                {
                                    Lexer.Next();
                                    arguments.Add(ParseExpression());
                                }
                            }
                            Expect(TokenKind.CloseParen);
                            return new FunctionCallToken(token.Text, arguments);
                        }
                        QueryToken path = new EndPathToken(token.Text, null);
                        while (Lexer.Peek().Kind == TokenKind.Slash)
                        {
                            Lexer.Next();
                            var segment = Lexer.Next();
                            if (segment.Kind != TokenKind.Identifier)
                                throw Error(segment);
                            path = new EndPathToken(segment.Text, path);
                        }
                        return path;
                }
                throw Error(token);
            }

            static readonly Dictionary<string, BinaryOperatorKind> ComparisonOperators = new Dictionary<string, BinaryOperatorKind>
            {
                { "eq", BinaryOperatorKind.Equal },
                { "ne", BinaryOperatorKind.NotEqual },
                { "gt", BinaryOperatorKind.GreaterThan },
                { "ge", BinaryOperatorKind.GreaterThanOrEqual },
                { "lt", BinaryOperatorKind.LessThan },
                { "le", BinaryOperatorKind.LessThanOrEqual }
            };
        }
    }
}
