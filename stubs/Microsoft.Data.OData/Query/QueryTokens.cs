// Stand-in for the OData v3 core library (Microsoft.Data.OData.Query), not served by any registry: the syntax
// tree of a $filter / $orderby expression, which System.Web.Http.OData binds to LINQ.
using System.Collections.Generic;

namespace Microsoft.Data.OData.Query
{
    public enum BinaryOperatorKind
    {
        Or,
        And,
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Add,
        Subtract,
        Multiply,
        Divide,
        Modulo
    }

    public enum UnaryOperatorKind
    {
        Negate,
        Not
    }

    public enum OrderByDirection
    {
        Ascending,
        Descending
    }

    public abstract class QueryToken
    {
    }

    public sealed class LiteralToken : QueryToken
    {
        public LiteralToken(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    /// <summary>A property read, <see cref="NextToken"/> being the path before it (null at the root).</summary>
    public sealed class EndPathToken : QueryToken
    {
        public EndPathToken(string identifier, QueryToken nextToken)
        {
            Identifier = identifier;
            NextToken = nextToken;
        }

        public string Identifier { get; private set; }
        public QueryToken NextToken { get; private set; }
    }

    public sealed class BinaryOperatorToken : QueryToken
    {
        public BinaryOperatorToken(BinaryOperatorKind operatorKind, QueryToken left, QueryToken right)
        {
            OperatorKind = operatorKind;
            Left = left;
            Right = right;
        }

        public BinaryOperatorKind OperatorKind { get; private set; }
        public QueryToken Left { get; private set; }
        public QueryToken Right { get; private set; }
    }

    public sealed class UnaryOperatorToken : QueryToken
    {
        public UnaryOperatorToken(UnaryOperatorKind operatorKind, QueryToken operand)
        {
            OperatorKind = operatorKind;
            Operand = operand;
        }

        public UnaryOperatorKind OperatorKind { get; private set; }
        public QueryToken Operand { get; private set; }
    }

    public sealed class FunctionCallToken : QueryToken
    {
        public FunctionCallToken(string name, IList<QueryToken> arguments)
        {
            Name = name;
            Arguments = arguments;
        }

        public string Name { get; private set; }
        public IList<QueryToken> Arguments { get; private set; }
    }

    public sealed class OrderByToken
    {
        public OrderByToken(QueryToken expression, OrderByDirection direction)
        {
            Expression = expression;
            Direction = direction;
        }

        public QueryToken Expression { get; private set; }
        public OrderByDirection Direction { get; private set; }
    }
}
