// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Query.Expressions), not served by any registry:
// turns $filter / $orderby query tokens into LINQ expressions over the element type, for Entity Framework or
// in-memory queries.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Http.OData.Builder;
using Microsoft.Data.OData;
using Microsoft.Data.OData.Query;

namespace System.Web.Http.OData.Query.Expressions
{
    internal sealed class FilterBinder
    {
        readonly ParameterExpression it;
        readonly bool inMemory;

        FilterBinder(Type elementType, bool inMemory)
        {
            it = Expression.Parameter(elementType, "$it");
            this.inMemory = inMemory;
        }

        /// <summary>The <c>$it =&gt; bool</c> predicate; in memory a null met on a path makes the row not match.</summary>
        public static LambdaExpression BindFilter(QueryToken filter, Type elementType, bool inMemory)
        {
            var binder = new FilterBinder(elementType, inMemory);
            var body = ToBool(binder.Bind(filter));
            // In memory this stub catches NullReferenceException around the whole predicate; Web
            // API OData, when null propagation is on, instead builds explicit null checks into the
            // expression tree.
            if (inMemory)
                body = Expression.TryCatch(body, Expression.Catch(typeof(NullReferenceException), Expression.Constant(false)));
            return Expression.Lambda(body, binder.it);
        }

        /// <summary>The <c>$it =&gt; key</c> selector; in memory a null met on a path gives the key type's default.</summary>
        public static LambdaExpression BindOrderBy(QueryToken expression, Type elementType, bool inMemory)
        {
            var binder = new FilterBinder(elementType, inMemory);
            var body = binder.Bind(expression);
            if (body.Type == typeof(object) && body is ConstantExpression)
                throw new ODataException("$orderby can't sort by a constant null.");
            // Key selectors get the same catch here, whereas Web API OData uses conditional null
            // checks in the expression itself.
            if (inMemory)
                body = Expression.TryCatch(body, Expression.Catch(typeof(NullReferenceException), Expression.Default(body.Type)));
            return Expression.Lambda(body, binder.it);
        }

        /// <summary>
        /// This stub binds the syntactic query tokens directly, while Web API OData binds the
        /// semantic query nodes that ODataLib builds from those tokens.
        /// </summary>
        Expression Bind(QueryToken token)
        {
            var literal = token as LiteralToken;
            if (literal != null)
                return literal.Value == null ? (Expression)Expression.Constant(null) : Expression.Constant(literal.Value);
            var path = token as EndPathToken;
            if (path != null)
                return BindProperty(path);
            var binary = token as BinaryOperatorToken;
            if (binary != null)
                return BindBinary(binary);
            var unary = token as UnaryOperatorToken;
            if (unary != null)
            {
                var operand = Bind(unary.Operand);
                return unary.OperatorKind == UnaryOperatorKind.Not ? (Expression)Expression.Not(ToBool(operand)) : Expression.Negate(operand);
            }
            var call = token as FunctionCallToken;
            if (call != null)
                return BindFunction(call);
            throw new ODataException("Unsupported query token " + token.GetType().Name + ".");
        }

        Expression BindProperty(EndPathToken path)
        {
            var parent = path.NextToken == null ? it : Bind(path.NextToken);
            var parentType = Nullable.GetUnderlyingType(parent.Type) ?? parent.Type;
            // This stub rejects any path that runs through a collection, while Web API OData v3
            // binds any and all lambdas over collection properties.
            if (ClrTypeInspector.GetElementType(parentType) != null)
                throw new ODataException("The property '" + path.Identifier + "' is read from the collection '" + parentType.Name + "'; any/all are not supported.");
            var property = ClrTypeInspector.FindProperty(parentType, path.Identifier);
            if (property == null)
                throw new ODataException("The type '" + parentType.Name + "' has no property '" + path.Identifier + "'.");
            return Expression.Property(parent, property.Property);
        }

        Expression BindBinary(BinaryOperatorToken token)
        {
            var left = Bind(token.Left);
            var right = Bind(token.Right);
            switch (token.OperatorKind)
            {
                case BinaryOperatorKind.And:
                    return Expression.AndAlso(ToBool(left), ToBool(right));
                case BinaryOperatorKind.Or:
                    return Expression.OrElse(ToBool(left), ToBool(right));
            }
            Promote(ref left, ref right);
            if (left.Type == typeof(string) && token.OperatorKind >= BinaryOperatorKind.GreaterThan && token.OperatorKind <= BinaryOperatorKind.LessThanOrEqual)
            {
                left = Expression.Call(typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) }), left, right);
                right = Expression.Constant(0);
            }
            else if (left.Type == typeof(bool?) || left.Type == typeof(bool) || left.Type.IsEnum || (Nullable.GetUnderlyingType(left.Type) ?? typeof(object)).IsEnum)
            {
                if (token.OperatorKind != BinaryOperatorKind.Equal && token.OperatorKind != BinaryOperatorKind.NotEqual)
                {
                    left = ToUnderlying(left);
                    right = ToUnderlying(right);
                }
            }
            switch (token.OperatorKind)
            {
                case BinaryOperatorKind.Equal: return Expression.Equal(left, right);
                case BinaryOperatorKind.NotEqual: return Expression.NotEqual(left, right);
                case BinaryOperatorKind.GreaterThan: return Expression.GreaterThan(left, right);
                case BinaryOperatorKind.GreaterThanOrEqual: return Expression.GreaterThanOrEqual(left, right);
                case BinaryOperatorKind.LessThan: return Expression.LessThan(left, right);
                case BinaryOperatorKind.LessThanOrEqual: return Expression.LessThanOrEqual(left, right);
                case BinaryOperatorKind.Add: return Expression.Add(left, right);
                case BinaryOperatorKind.Subtract: return Expression.Subtract(left, right);
                case BinaryOperatorKind.Multiply: return Expression.Multiply(left, right);
                case BinaryOperatorKind.Divide: return Expression.Divide(left, right);
                default: return Expression.Modulo(left, right);
            }
        }

        Expression BindFunction(FunctionCallToken call)
        {
            var args = call.Arguments.Select(Bind).ToArray();
            switch (call.Name)
            {
                case "substringof":
                    CheckArgs(call, args, 2);
                    return StringCall(args[1], "Contains", args[0]);
                case "startswith":
                    CheckArgs(call, args, 2);
                    return StringCall(args[0], "StartsWith", args[1]);
                case "endswith":
                    CheckArgs(call, args, 2);
                    return StringCall(args[0], "EndsWith", args[1]);
                case "indexof":
                    CheckArgs(call, args, 2);
                    return StringCall(args[0], "IndexOf", args[1]);
                case "replace":
                    CheckArgs(call, args, 3);
                    return StringCall(args[0], "Replace", args[1], args[2]);
                case "tolower":
                    CheckArgs(call, args, 1);
                    return StringCall(args[0], "ToLower");
                case "toupper":
                    CheckArgs(call, args, 1);
                    return StringCall(args[0], "ToUpper");
                case "trim":
                    CheckArgs(call, args, 1);
                    return StringCall(args[0], "Trim");
                case "length":
                    CheckArgs(call, args, 1);
                    return Expression.Property(AsString(args[0]), "Length");
                case "substring":
                    if (args.Length != 2 && args.Length != 3)
                        CheckArgs(call, args, 2);
                    return StringCall(args[0], "Substring", args.Skip(1).Select(a => ConvertTo(a, typeof(int))).ToArray());
                case "concat":
                    CheckArgs(call, args, 2);
                    return Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }), AsString(args[0]), AsString(args[1]));
                case "year":
                case "month":
                case "day":
                case "hour":
                case "minute":
                case "second":
                    CheckArgs(call, args, 1);
                    return Expression.Property(ToUnderlying(args[0]), char.ToUpperInvariant(call.Name[0]) + call.Name.Substring(1));
                case "round":
                case "floor":
                case "ceiling":
                    CheckArgs(call, args, 1);
                    var value = ToUnderlying(args[0]);
                    if (value.Type != typeof(decimal))
                        value = ConvertTo(value, typeof(double));
                    return Expression.Call(typeof(Math).GetMethod(call.Name == "round" ? "Round" : call.Name == "floor" ? "Floor" : "Ceiling", new[] { value.Type }), value);
            }
            throw new ODataException("Unknown function '" + call.Name + "'.");
        }

        static void CheckArgs(FunctionCallToken call, Expression[] args, int count)
        {
            if (args.Length != count)
                throw new ODataException("The function '" + call.Name + "' takes " + count + " arguments.");
        }

        static Expression StringCall(Expression target, string method, params Expression[] args)
        {
            var stringArgs = args.Select(a => a.Type == typeof(int) ? a : AsString(a)).ToArray();
            var info = typeof(string).GetMethod(method, stringArgs.Select(a => a.Type).ToArray());
            if (info == null)
                throw new ODataException("The function '" + method + "' can't take these arguments.");
            return Expression.Call(AsString(target), info, stringArgs);
        }

        static Expression AsString(Expression e)
        {
            if (e.Type == typeof(string))
                return e;
            if (e is ConstantExpression && ((ConstantExpression)e).Value == null)
                return Expression.Constant(null, typeof(string));
            throw new ODataException("A string was expected where a value of type '" + e.Type.Name + "' was given.");
        }

        static Expression ToBool(Expression e)
        {
            if (e.Type == typeof(bool))
                return e;
            if (e.Type == typeof(bool?))
                return Expression.Equal(e, Expression.Constant(true, typeof(bool?)));
            throw new ODataException("A boolean expression was expected where a value of type '" + e.Type.Name + "' was given.");
        }

        static Expression ToUnderlying(Expression e)
        {
            var type = Nullable.GetUnderlyingType(e.Type);
            if (type != null)
            {
                e = Expression.Property(e, "Value");
                if (type.IsEnum)
                    e = Expression.Convert(e, Enum.GetUnderlyingType(type));
                return e;
            }
            return e.Type.IsEnum ? Expression.Convert(e, Enum.GetUnderlyingType(e.Type)) : e;
        }

        static bool IsNullConstant(Expression e)
        {
            var c = e as ConstantExpression;
            return c != null && c.Value == null;
        }

        static Type MakeNullable(Type type)
        {
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? typeof(Nullable<>).MakeGenericType(type) : type;
        }

        /// <summary>Brings both operands to one type: a literal takes the other side's type; numbers widen; null makes the other side nullable.</summary>
        static void Promote(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type && !IsNullConstant(left))
                return;
            if (IsNullConstant(left) || IsNullConstant(right))
            {
                if (IsNullConstant(left) && IsNullConstant(right))
                    return;
                if (IsNullConstant(left))
                {
                    right = ConvertTo(right, MakeNullable(right.Type));
                    left = Expression.Constant(null, right.Type);
                }
                else
                {
                    left = ConvertTo(left, MakeNullable(left.Type));
                    right = Expression.Constant(null, left.Type);
                }
                return;
            }
            if (right is ConstantExpression && !(left is ConstantExpression))
            {
                right = ConvertTo(right, left.Type);
                return;
            }
            if (left is ConstantExpression && !(right is ConstantExpression))
            {
                left = ConvertTo(left, right.Type);
                return;
            }
            Type l = Nullable.GetUnderlyingType(left.Type) ?? left.Type, r = Nullable.GetUnderlyingType(right.Type) ?? right.Type;
            bool nullable = Nullable.GetUnderlyingType(left.Type) != null || Nullable.GetUnderlyingType(right.Type) != null;
            Type target = l == r ? l : NumericRank(l) >= NumericRank(r) ? l : r;
            if (NumericRank(l) < 0 || NumericRank(r) < 0)
            {
                if (l != r)
                    throw new ODataException("A value of type '" + l.Name + "' can't be compared with one of type '" + r.Name + "'.");
                target = l;
            }
            if (nullable)
                target = MakeNullable(target);
            left = ConvertTo(left, target);
            right = ConvertTo(right, target);
        }

        static readonly Type[] NumericOrder = { typeof(byte), typeof(sbyte), typeof(short), typeof(ushort), typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal) };

        static int NumericRank(Type type)
        {
            return Array.IndexOf(NumericOrder, type);
        }

        /// <summary>Converts an expression to <paramref name="target"/>; a constant is converted by value (int to long, string to enum...).</summary>
        static Expression ConvertTo(Expression e, Type target)
        {
            if (e.Type == target)
                return e;
            var constant = e as ConstantExpression;
            if (constant != null && constant.Value != null)
                return Expression.Constant(ConvertValue(constant.Value, Nullable.GetUnderlyingType(target) ?? target), target);
            if (Nullable.GetUnderlyingType(target) == e.Type || (NumericRank(Nullable.GetUnderlyingType(target) ?? target) >= 0 && NumericRank(Nullable.GetUnderlyingType(e.Type) ?? e.Type) >= 0))
                return Expression.Convert(e, target);
            throw new ODataException("A value of type '" + e.Type.Name + "' can't be used as '" + target.Name + "'.");
        }

        static object ConvertValue(object value, Type target)
        {
            try
            {
                if (target.IsInstanceOfType(value))
                    return value;
                if (target.IsEnum)
                    return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
                if (target == typeof(char) && value is string && ((string)value).Length == 1)
                    return ((string)value)[0];
                if (target == typeof(DateTimeOffset) && value is DateTime)
                    return new DateTimeOffset((DateTime)value);
                if (target == typeof(DateTime) && value is DateTimeOffset)
                    return ((DateTimeOffset)value).DateTime;
                if (target == typeof(Guid) && value is string)
                    return Guid.Parse((string)value);
                if (target == typeof(DateTime) && value is string)
                    return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                throw new ODataException("The value '" + value + "' can't be used as '" + target.Name + "'.", e);
            }
        }
    }
}
