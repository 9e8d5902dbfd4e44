/*
 * Two query methods turn a serialized list of search criteria plus an optional second filter
 * string into one Entity SQL where clause with parameters, then project matching table rows into
 * client-side types. Both follow the same order: deserialize, adjust excluded filters, rewrite
 * field names for the target type, build the clause, append the second filter with "And", and fall
 * back to "true" so Where always receives a predicate. The first method also keeps only principal
 * scenarios and turns a status code into a label; the second copies columns straight across.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    /// <summary>
    /// Provê os métodos de acesso a entidades.
    /// </summary>
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns scenario rows marked as principal, with the economic group id read through the
        /// related group.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario> GetCatMetaCenarioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list, so the first clause can come
            // out empty.
            List<Beltaro.Tools.EntitySearch> searchCriteria = ((serializedEntitySearch).IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            var whereClause = string.Empty;
            var paramValues = new List<ObjectParameter>();
            
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searchCriteria, this.GetExcludedFilters());

            var cleanedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchCriteria, typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario), true);
            
            // Fills whereClause through ref and adds its parameters to paramValues; "it" is the
            // row alias Entity SQL uses inside Where.
            cleanedSearch.GetEntityQueryExpression(ref whereClause, paramValues, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same paramValues list is passed so this filter's parameters join those of
                // the first clause in one array.
                var jExpFilter =
                    EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, paramValues);
                // The first clause "A" and a filter "B" give "A And B"; with the first clause
                // empty, the result is just "B".
                if (!jExpFilter.IsNullOrEmpty())
                    whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            // With neither filter producing text, "true" makes Where match every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The principal filter is applied after the dynamic clause. The status label maps 2 to
            // "Ativo", 1 to "Em Elaboração", 3 to "Inativo" and any other value to an empty
            // string. The int? cast lets a row with no related group give a null id.
            return from entity0 in DbContext.LJV_META_CENARIO.Where(whereClause, paramValues.ToArray())
                   let entity0Al1 = entity0.TBC_GRUPO_ECONOMICO
                   where entity0.INDICA_PRINCIPAL == true
                   select new Beltaro.Operacional.Loja.Carga.BV.Vendedor.CatMetaCenario {DataCadastro = entity0.DATA_CADASTRO,
DescCenario = entity0.DESC_CENARIO,
IdGpecon = (int?)entity0Al1.ID_GPECON,
IdMetaCenario = entity0.ID_META_CENARIO,
IndicaPrincipal = entity0.INDICA_PRINCIPAL,
LxStatusCenario = entity0.LX_STATUS_CENARIO,
LxStatusCenarioName = ((entity0.LX_STATUS_CENARIO == 2) ? "Ativo" : ((entity0.LX_STATUS_CENARIO == 1) ? "Em Elaboração" : ((entity0.LX_STATUS_CENARIO == 3) ? "Inativo" : ""))),
ObsCenario = entity0.OBS_CENARIO};
        }
        /// <summary>
        /// Same filter-building steps as above, for batch rows, with no fixed filter.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> searchCriteria = ((serializedEntitySearch).IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            var whereClause = string.Empty;
            var paramValues = new List<ObjectParameter>();
            
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searchCriteria, this.GetExcludedFilters());

            var cleanedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchCriteria, typeof(Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja), true);
            
            cleanedSearch.GetEntityQueryExpression(ref whereClause, paramValues, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpFilter =
                    EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, paramValues);
                if (!jExpFilter.IsNullOrEmpty())
                    whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpFilter;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Each column is copied as it stands, without further filtering or derived values.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(whereClause,paramValues.ToArray()).Select(entity0 => new Beltaro.Operacional.Loja.Carga.BV.Vendedor.LjvLoteBancoLoja {DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
NumeroLote = entity0.NUMERO_LOTE,
Tabela = entity0.TABELA});
        }
    }
}
