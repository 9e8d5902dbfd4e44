/*
 * Builds a filtered, unexecuted query of principal meta scenarios projected into CatMetaCenario.
 * Two filter sources feed one Entity SQL where clause and one shared parameter list: a serialized
 * EntitySearch list and an optional JSON-style expression. The list is adjusted for excluded
 * filters and mapped to data keys before the clause is built.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public IQueryable<CatMetaCenario> GetCatMetaCenarioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string becomes an empty list, so only the second filter
            // and the principal-row condition apply.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                  ? new List<EntitySearch>()
                                                  : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string sqlWhere = string.Empty;
            List<ObjectParameter> listOParam = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> efEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatMetaCenario), true);

            DbContextExtensions.GetEntityQueryExpression(efEntitySearch, ref sqlWhere, listOParam);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string efJFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, listOParam);
                // The joiner is added only when both clauses are non-empty, which avoids a leading
                // or doubled " And ".
                if (!efJFilter.IsNullOrEmpty())
                    sqlWhere += sqlWhere.IsNullOrEmpty() ? "" : " And ";

                sqlWhere += efJFilter;
            }

            // An empty clause would be invalid for Where, so "true" matches all rows.
            if (sqlWhere == string.Empty)
                sqlWhere = "true";

            var result = from entity0 in DbContext.LJV_META_CENARIO.Where(sqlWhere, listOParam.ToArray())
                         let entity0Al1 = entity0.TBC_GRUPO_ECONOMICO
                         where entity0.INDICA_PRINCIPAL == true
                         select new CatMetaCenario()
                         {
                             DataCadastro = entity0.DATA_CADASTRO,
                             DescCenario = entity0.DESC_CENARIO,
                             IdGpecon = entity0Al1.ID_GPECON,
                             IdMetaCenario = entity0.ID_META_CENARIO,
                             IndicaPrincipal = entity0.INDICA_PRINCIPAL,
                             LxStatusCenario = entity0.LX_STATUS_CENARIO,
                             LxStatusCenarioName = ((int)entity0.LX_STATUS_CENARIO) == 2 ? "Ativo" : ((int)entity0.LX_STATUS_CENARIO) == 1 ? "Em Elaboração" : ((int)entity0.LX_STATUS_CENARIO) == 3 ? "Inativo" : "",
                             ObsCenario = entity0.OBS_CENARIO
                         };
            // Returned unexecuted, so callers can compose further operators before it runs against
            // the database.
            return result;
        }
    }
}
