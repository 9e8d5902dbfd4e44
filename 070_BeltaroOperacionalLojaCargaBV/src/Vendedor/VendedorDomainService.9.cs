/*
 * Serves paged rows and totals for the seller and goal-scenario catalog views by turning a
 * serialized list of search filters into an Entity SQL text expression with parameters. Each
 * method deserializes the filters, adjusts the excluded filters, maps view fields to entity keys
 * and builds the expression. An empty expression becomes "true", so Where then matches every row.
 * The scenario count repeats the principal-only condition of the paged query, so its total
 * describes the same set of rows that is paged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna o total de registros da entidade/agragador/filtro informado
        /// </summary>
        [Ignore]
        public int GetCatVendedorCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, so the count then covers every
            // seller row that the business filter keeps.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before fields are mapped to keys, so the expression
            // builder only sees what is left.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> resultJoin = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatVendedor));
            DbContextExtensions.GetEntityQueryExpression(resultJoin, ref expression, parameters);
            // "true" is a valid Entity SQL condition, so Where still gets a predicate when no
            // filter produced one.
            if (expression.IsNullOrEmpty()) expression = "true";
            // The cast to int? lets a seller without a supervisor project null for IdSupervisor.
            var countQuery = DbContext.LJV_VENDEDOR.Where(expression, parameters.ToArray()).Select(entity => new { entity, entity.LJV_LOJA }).Select(row => new CatVendedor { IdSupervisor = ((Nullable<int>)row.entity.SUPERVISOR.ID_VENDEDOR) });
            // The count applies the business filter as the paged query does, so both see the same rows.
            SetCatVendedorBusinessFilter(ref countQuery, entitySearch);
            return countQuery.Count();
        }

#region Meta Cenario

        /// <summary>
        /// Returns one page of principal scenarios ordered by id. For example, skip 20 and take 10
        /// give rows 21 to 30 of the filtered, ordered set.
        /// </summary>
        [Ignore]
        public IQueryable<CatMetaCenario> GetPagedCatMetaCenario(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> resultJoin = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatMetaCenario));

            DbContextExtensions.GetEntityQueryExpression(resultJoin, ref expression, parameters);

            // The optional JSON filter adds its parameters to the same list, so its placeholders
            // sit beside those already built. Its condition is joined with And, or stands alone
            // when no other condition exists.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var le = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!le.IsNullOrEmpty()) expression += (expression.IsNullOrEmpty() ? "" : " And ") + le;
            }

            if (expression.IsNullOrEmpty()) expression = "true";

            // OrderBy comes before Skip because LINQ to Entities needs a sorted query to skip
            // rows. Status code 2 maps to "Ativo", 1 to "Em Elaboração" and 3 to "Inativo". Any
            // other code gives an empty name.
            var result = DbContext.LJV_META_CENARIO.
                            Where(expression, parameters.ToArray()).
                            Select(entity0 => new { entity0, entity0.TBC_GRUPO_ECONOMICO }).
                            OrderBy(row => row.entity0.ID_META_CENARIO).
                            Where(row => row.entity0.INDICA_PRINCIPAL == true).
                            Select(row => new CatMetaCenario
                            {
                                DataCadastro = row.entity0.DATA_CADASTRO,
                                DescCenario =  row.entity0.DESC_CENARIO,                                
                                IdGpecon = (int?)row.TBC_GRUPO_ECONOMICO.ID_GPECON,
                                IdMetaCenario = row.entity0.ID_META_CENARIO,                                
                                IndicaPrincipal = row.entity0.INDICA_PRINCIPAL,
                                LxStatusCenario = row.entity0.LX_STATUS_CENARIO,
                                LxStatusCenarioName = ((int)row.entity0.LX_STATUS_CENARIO == 2) ? "Ativo" : ((int)row.entity0.LX_STATUS_CENARIO == 1) ? "Em Elaboração" : ((int)row.entity0.LX_STATUS_CENARIO == 3) ? "Inativo" : "",                                
                                ObsCenario = row.entity0.OBS_CENARIO,                                
                            }).Skip(skip).Take(take);
            // The query is returned unexecuted and runs when the caller enumerates it.
            return result;
        }

        /// <summary>
        /// Takes no JSON filter, so its total reflects only the serialized filters and the
        /// principal-only condition.
        /// </summary>
        [Ignore]
        public int GetCatMetaCenarioCounting(string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var expression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> resultJoin = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatMetaCenario));
            DbContextExtensions.GetEntityQueryExpression(resultJoin, ref expression, parameters);
            if (expression.IsNullOrEmpty()) expression = "true";
            // Projecting the constant 1 means Count reads no entity columns.
            return DbContext.LJV_META_CENARIO.Where(expression, parameters.ToArray()).Select(entity => new { entity, entity.TBC_GRUPO_ECONOMICO }).
                Where(row => row.entity.INDICA_PRINCIPAL == true).
                Select(row => 1).Count();
        }

#endregion

    }
}
