/*
 * Builds a queryable of sales summary rows from raw SQL: it picks one of four base queries from
 * the tab and a flag read from the first search entry, and the query builder then merges that text
 * with the caller's dynamic filter and parameters. Both ref arguments may be replaced, so callers
 * see the defaulted values afterwards.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Business.Common;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;
using Beltaro.Operacional.Loja.Cons01.BV.Queries;
using Beltaro.Operacional.Loja.Cons01.BV.Utils;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_Loja : Entity
    {
        public static IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> CriaVResumoVendasByRawQuery(BeltaroOperacional context, ref string dynQuery, ref List<ObjectParameter> parameters, List<EntitySearch> entitySearchList, Abas aba = Abas.Default)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            IQueryable<V_RESUMO_VENDAS_ATENDIMENTO> queryResult = new List<V_RESUMO_VENDAS_ATENDIMENTO>().AsQueryable();

            #region Validações

            // Because the list is passed by ref, the caller receives the new empty list.
            if (parameters == null)
                parameters = new List<ObjectParameter>();

            // An empty filter becomes the literal condition "true", which matches every row.
            if (dynQuery.IsNullOrEmpty())
                dynQuery = "true";


            // Only the first search entry is read; a null or empty list leaves a blank one.
            var query = new EntitySearch();
            if (entitySearchList != null && entitySearchList.Count > 0)
                query = entitySearchList[0];

            // If the entry has no value for this key, the flag defaults to false.
            bool indicaProdutoCatalogoPerecivel = MethodsEntitySearch.GetValueEntitySearch(query, "IndicaParametroUpsellAtivo", typeof(bool)) ?? false;

            #endregion

            // The current company, company group and user IDs are passed into each base query
            // builder.
            int empresa = (int)Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            int grupoEmpresa = (int)Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            int usuario = (int)Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserId();

            string sqlQuery = string.Empty;
            DBStringTools dQlTools = new DBStringTools(context);

            // A false flag selects the standard queries and a true flag selects the Upsell
            // variants; the tab then chooses between the general query and the one grouped by
            // seller.
            if (!indicaProdutoCatalogoPerecivel)
            {
                switch (aba)
                {
                    case Abas.Default:
                        sqlQuery = MainQuery.GetMainQuery(empresa, grupoEmpresa, usuario);
                        break;
                    case Abas.Vendedor:
                        sqlQuery = MainQuery.GetMainQueryVendedor(empresa, grupoEmpresa, usuario);
                        break;
                }
            }
            else
            {
                switch (aba)
                {
                    case Abas.Default:
                        sqlQuery = MainQuery.GetMainQueryUpsell(empresa, grupoEmpresa, usuario);
                        break;
                    case Abas.Vendedor:
                        sqlQuery = MainQuery.GetMainQueryVendedorUpsell(empresa, grupoEmpresa, usuario);
                        break;
                }
            }

            // Pairs each filterable column with the short code passed with it to the condition
            // builder.
            var propertiesWhere = new Dictionary<string, string>()
            {
                 { "ID_BANDEIRA_REDE", "L" },
                 { "ID_LOJA", "L" },
                 { "ID_LJV_CANAL_VENDA", "L" },
                 { "VENDA_A_GRANEL", "UM" },
                 { "ID_VENDEDOR", "V" },
            };

            // Passed as the select mapping, this links INDICA_VENDA_A_GRANEL to the VENDA_A_GRANEL
            // column.
            var propertiesSelect = new Dictionary<string, string>()
            {
                 { "INDICA_VENDA_A_GRANEL", "VENDA_A_GRANEL" },
            };

            queryResult = dQlTools.GetQueryableSqlQueryWithConditions<V_RESUMO_VENDAS_ATENDIMENTO>(sqlQuery, dynQuery, parameters, propertiesWhere, true, true, propertiesSelect);

            return queryResult;
        }
    }
}
