/*
 * Finds the value of a search condition stored as three consecutive entries: Field, Operator,
 * value.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Helper.Util
{
    public static class EntitySearchExtentionsHelper
    {
        public static object GetExpressionValueByOperator(string propertyName, string operatorSymbol, List<EntitySearchExpression> expressions)
        {
            if (expressions == null || expressions.Count == 0) return null;

            // With Count - 2 as the bound, i + 2 stays in range; for [Field "Data", Operator ">=",
            // X], the call ("Data", ">=") matches at i = 0 and returns X.
            for (int i = 0; i < expressions.Count - 2; i++)
            {
                if (expressions[i].Name == "Field" && expressions[i].Value.ToString() == propertyName &&
            expressions[i + 1].Name == "Operator" && expressions[i + 1].Value.ToString() == operatorSymbol)
                {
                    return expressions[i + 2].Value;
                }
            }

            return null;
        }
    }
}
