using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    public partial class DashboardTesourariaDomainService
    {
        /// <summary>
        /// The dashboard's period filter (DataInicial, DataFinal) is no column of TBC_FILIAL: it is left out of the
        /// database filter (GetExcludedFilters) and applied here, as DashboardConferenciaDeCaixa does: "==" and "!="
        /// on a non-empty value, read as Field, Operator, Value triples.
        /// </summary>
        private void SetTbcFilialBusinessFilter(ref IQueryable<TbcFilial> query, List<EntitySearch> entitySearchList)
        {
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TbcFilial"))
            {
                foreach (EntitySearchExpression exp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataInicial" || e.Value.ToString() == "DataFinal")).ToList())
                {
                    int i = entitySearch.Expressions.IndexOf(exp);
                    if (i + 2 >= entitySearch.Expressions.Count || entitySearch.Expressions[i + 1].Name != "Operator" || entitySearch.Expressions[i + 2].Name != "Value")
                        continue;
                    object value = entitySearch.Expressions[i + 2].Value;
                    if (value.IsNullOrEmpty())
                        continue;
                    DateTime? date = Convert.ToDateTime(value);
                    bool inicial = exp.Value.ToString() == "DataInicial";
                    switch (entitySearch.Expressions[i + 1].Value.ToString())
                    {
                        case "==": query = inicial ? query.Where(r => r.DataInicial == date) : query.Where(r => r.DataFinal == date); break;
                        case "!=": query = inicial ? query.Where(r => r.DataInicial != date) : query.Where(r => r.DataFinal != date); break;
                    }
                }
            }
        }
    }
}
