// A cast that SQL Server runs and the SQLite stand-in drops: the SQLite provider writes a cast as its bare argument
// (SQLite's types are dynamic), so a whole number that a query turns into text (EF's translation of ToString(), which SQL
// Server runs as CAST(x AS nvarchar)) comes back as a number, which EF refuses to read as text. In the store trees of
// queries such casts run as CAST_AS_TEXT(x), a function that SqlServerFunctions declares in its manifest and that
// SQLite runs here: the number's digits, as SQL Server writes them.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace Beltaro.Web
{
    public class SqlServerCasts : IDbCommandTreeInterceptor
    {
        /// <summary>The store function that stands for a whole number's cast to text.</summary>
        public const string Function = "CAST_AS_TEXT";

        /// <summary>The types of the numbers whose cast to text runs as the function (one overload each).</summary>
        public static readonly string[] IntegerTypes = { "Byte", "Int16", "Int32", "Int64" };

        public void TreeCreated(DbCommandTreeInterceptionContext interceptionContext)
        {
            var tree = interceptionContext.Result as DbQueryCommandTree;
            if (tree == null || tree.DataSpace != DataSpace.SSpace)
                return;
            var functions = tree.MetadataWorkspace.GetItems<EdmFunction>(DataSpace.SSpace)
                .Where(f => f.NamespaceName == SqlServerFunctions.Namespace && f.Name == Function).ToList();
            if (functions.Count == 0)
                return;
            var query = tree.Query.Accept(new Casts(functions));
            if (!ReferenceEquals(query, tree.Query))
                interceptionContext.Result = new DbQueryCommandTree(tree.MetadataWorkspace, tree.DataSpace, query, false, tree.UseDatabaseNullSemantics);
        }

        private static PrimitiveTypeKind? Kind(TypeUsage type) => (type.EdmType as PrimitiveType)?.PrimitiveTypeKind;

        private sealed class Casts : DefaultExpressionVisitor
        {
            private readonly List<EdmFunction> functions;

            public Casts(List<EdmFunction> functions) { this.functions = functions; }

            public override DbExpression Visit(DbCastExpression expression)
            {
                var function = Kind(expression.ResultType) == PrimitiveTypeKind.String
                    ? functions.FirstOrDefault(f => Kind(f.Parameters[0].TypeUsage) == Kind(expression.Argument.ResultType))
                    : null;
                return function == null ? base.Visit(expression) : function.Invoke(VisitExpression(expression.Argument));
            }
        }
    }

    /// <summary>CAST_AS_TEXT(number): the number written in digits (NULL stays NULL).</summary>
    [SQLiteFunction(Name = SqlServerCasts.Function, Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SqlServerCastAsText : SQLiteFunction
    {
        public override object Invoke(object[] args) =>
            args[0] == null || args[0] is DBNull ? null : Convert.ToString(args[0], CultureInfo.InvariantCulture);
    }
}
