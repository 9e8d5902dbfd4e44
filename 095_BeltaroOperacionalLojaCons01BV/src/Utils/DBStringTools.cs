/*
 * Builds and runs a raw SQL query through an Entity Framework DbContext, filtered by a condition
 * string whose members are prefixed with "it.". The filter loses its connectives and parentheses,
 * is split into one condition per "it." member and rejoined with AND. Column names then get table
 * aliases, and the resulting clause is either put into a placeholder inside the query or appended
 * after the wrapped subquery.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.Utils {
    public class DBStringTools
    {
        private DbContext context;

        public DBStringTools(DbContext context) {
            this.context = context;
        }

        /// <summary>
        /// Returns an empty queryable when query is null or empty or dynQuery is null.
        /// </summary>
        public IQueryable<T> GetQueryableSqlQueryWithConditions<T>(string query, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, Dictionary<string, string> condicoes, bool internalWhereType, bool internalWhereExists, Dictionary<string, string> changedConditionsAliases = null) {
            if (!query.IsNullOrEmpty() && dynQuery != null) {
                // Mapeamento de Aliases das Views Básicas
                if (changedConditionsAliases != null) {
                    foreach (KeyValuePair<string, string> kv in changedConditionsAliases) {
                        if (dynQuery.Contains(kv.Key)) {
                            dynQuery = dynQuery.Replace(kv.Key, kv.Value);
                        }
                    }
                }

                var sqlSelect = new StringBuilder(query);
                var sqlWhere = new StringBuilder();
                var stringedDynQuery = new StringBuilder(dynQuery?.Trim());
                var sqlParameters = new List<object>();

                // Wrapping the query as subquery SUB lets an appended WHERE filter its result
                // columns.
                sqlSelect.Insert(0, "SELECT * FROM ( ");
                sqlSelect.Append(" ) SUB");

                // With " And ", " Or " and parentheses removed, "it.A = @p0 And it.B = @p1"
                // becomes "it.A = @p0it.B = @p1"; braces then become the only parentheses left.
                stringedDynQuery.Replace(" And ", "");
                stringedDynQuery.Replace(" Or ", "");
                stringedDynQuery.Replace("( ", "");
                stringedDynQuery.Replace(")", "");
                stringedDynQuery.Replace("{", "(");
                stringedDynQuery.Replace("}", ")");

                // A filter of exactly "true" adds no condition and passes no parameters.
                if (stringedDynQuery.ToString() != "true") {
                    foreach (var param in parameters) {
                        // Booleans are inlined as 1 or 0, values that IsNullOrEmpty flags lose
                        // their placeholder, and only the rest become SqlParameters.
                        if (param.Value.GetType() == typeof(Boolean)) {
                            stringedDynQuery.Replace("@" + param.Name, Convert.ToByte(param.Value).ToString());
                        }
                        else if (param.Value.IsNullOrEmpty()) {
                            stringedDynQuery.Replace("@" + param.Name, "");
                        }
                        else {
                            sqlParameters.Add(new SqlParameter(param.Name, param.Value));
                        }
                    }

                    // For the example above this yields "A = @p0" and "AND B = @p1", so conditions
                    // are always joined by AND.
                    var split = stringedDynQuery.ToString().Split(new string[] { "it." }, StringSplitOptions.RemoveEmptyEntries);

                    for (int x = 0; x < split.Length; x++) {
                        split[x] = (x > 0 ? "AND " : "") + split[x].Substring(split[x].LastIndexOf("it.") + 1);
                    }

                    for (int x = 0; x < split.Length; x++) {
                        if (x == 0) {
                            sqlWhere.AppendLine();
                            if (internalWhereExists) sqlWhere.AppendLine("AND"); else sqlWhere.AppendLine("WHERE");
                        }
                        sqlWhere.AppendLine(split[x]);
                    }

                    foreach (KeyValuePair<string, string> kv in condicoes) {
                        // With key "Codigo" and value "P", "Codigo = @p0" becomes "P.Codigo =
                        // @p0", while "@Codigo", "X.Codigo" and "Codigos" stay unchanged.
                        var replacedWhere = Regex.Replace(sqlWhere.ToString(), @"(?<![\w@.])" + Regex.Escape(kv.Key) + @"(?!\w)", m => kv.Value + "." + kv.Key);
                        sqlWhere.Clear().Append(replacedWhere);
                    }
                }

                // Here the query must hold #SUBS_WHERE_CLAUSE#, which is blanked when no condition
                // was built.
                if (internalWhereType) {
                    if (sqlWhere.Length > 0) {
                        sqlSelect.Replace("#SUBS_WHERE_CLAUSE#", sqlWhere.ToString());
                    }
                    else {
                        sqlSelect.Replace("#SUBS_WHERE_CLAUSE#","");
                    }
                }
                else {
                    sqlSelect.AppendLine(sqlWhere.ToString());
                }

                // AsQueryable only wraps the SqlQuery results, so further LINQ operators run in
                // memory.
                return context.Database.SqlQuery<T>(sqlSelect.ToString(), sqlParameters.ToArray()).AsQueryable();
            }

            return new List<T>().AsQueryable();
        }

    }
}
