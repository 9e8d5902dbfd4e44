// AtributoHierarquiaDomainService queries of its views (see AtributoHierarquiaDomainService.cs), written like the
// module's sibling services' queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia
{
    public partial class AtributoHierarquiaDomainService
    {
        /// <summary>
        /// Public query entry point; it returns the same sequence as the NoAssociations variant, so
        /// both carry the computed hierarchy level.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TcsAtributo> GetTcsAtributo()
        {
            return GetTcsAtributoNoAssociations();
        }

        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoNoAssociations()
        {
            // Runs the level computation over every row of TCS_ATRIBUTO, with no filter.
            return WithNivelHierarquia(DbContext.TCS_ATRIBUTO);
        }

        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Delegates with both arguments unchanged, so the two search variants behave
            // identically.
            return GetTcsAtributoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search becomes an empty list, which leads to no
            // conditions; otherwise the string is deserialized into the list.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The return value is not used, so whatever AdjustExcludedFilters does with
            // GetExcludedFilters' result acts on listOfSearch itself.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // The corrected list, not the original, feeds the expression builder, with TcsAtributo
            // as the type its fields are resolved against.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(TcsAtributo), true);
            // Through ref, rawQueryExpression receives the built condition text, and parameters is
            // filled; the next branch keeps appending to that same list.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is converted against the model from GetEDM and joined with
                // " And ", so a row must satisfy both; an empty conversion result adds nothing.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // With no conditions at all the predicate becomes "true", so Where keeps every row
            // instead of receiving an empty expression.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The filter runs on TCS_ATRIBUTO rows before the level is computed, so it cannot
            // refer to the level itself.
            return WithNivelHierarquia(DbContext.TCS_ATRIBUTO.Where(rawQueryExpression, parameters.ToArray()));
        }

        /// <summary>
        /// The attributes with their superior and their level in the hierarchy, which no column holds (the view publishes it
        /// with the data key "0"): 1 for an attribute without superior, one more for each superior above it (the numbering
        /// from 1 is inferred). The levels are counted over all the attributes of the context when the result is read.
        /// </summary>
        private IQueryable<TcsAtributo> WithNivelHierarquia(IQueryable<Beltaro.Operacional.BM.TCS_ATRIBUTO> atributos)
        {
            // Only the id and superior id are fetched from the database. AsEnumerable moves the
            // rest into memory, and AsQueryable wraps the resulting sequence, so operators a
            // caller adds later run in memory rather than as SQL.
            return ReadWithNivelHierarquia(atributos.Select(entity0 => new { entity0.ID_ATRIBUTO, entity0.ID_ATRIBUTO_SUPERIOR })
                .AsEnumerable().Select(a => Tuple.Create(a.ID_ATRIBUTO, a.ID_ATRIBUTO_SUPERIOR))).AsQueryable();
        }

        /// <summary>
        /// Iterator: nothing runs until the result is enumerated, and each enumeration repeats the
        /// database reads and rebuilds the superior map.
        /// </summary>
        private IEnumerable<TcsAtributo> ReadWithNivelHierarquia(IEnumerable<Tuple<int, int?>> atributos)
        {
            // Left null so an empty input never loads the full table; the map is built when the
            // first element arrives.
            Dictionary<int, int?> superiores = null;
            foreach (var atributo in atributos)
            {
                if (superiores == null)
                    superiores = DbContext.TCS_ATRIBUTO.Select(a => new { a.ID_ATRIBUTO, a.ID_ATRIBUTO_SUPERIOR }).ToList().ToDictionary(a => a.ID_ATRIBUTO, a => a.ID_ATRIBUTO_SUPERIOR);
                var nivel = 1;
                // The set starts with the attribute itself so a chain that loops back to it stops
                // instead of running forever.
                var vistos = new HashSet<int> { atributo.Item1 };
                // Each step moves to the current superior's own superior, ending on null, on an id
                // missing from the map, or on an id already visited. Example: 3 with superior 2, 2
                // with superior 1, 1 with none gives level 3. A loop 5→6→5 stops when 5 is
                // revisited, leaving level 2. An attribute 7 whose superior 99 is absent from the
                // map gives 2.
                for (var superior = atributo.Item2; superior.HasValue && vistos.Add(superior.Value); superior = superiores.ContainsKey(superior.Value) ? superiores[superior.Value] : null)
                    nivel++;
                // Only the id, the superior id and the level are set; every other property of the
                // result keeps its default.
                yield return new TcsAtributo { IdAtributo = atributo.Item1, IdAtributoSuperior = atributo.Item2, NivelHierarquia = nivel };
            }
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {

            // Copies each LJV_LOTE_BANCO_LOJA column into the view one to one inside the query, so
            // the projection becomes part of the SQL.
            return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {

            // Same projection as GetLjvLoteBancoLoja; the two differ only in the Query versus
            // Ignore attribute.
            return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // Same filter building as the attribute search, with field names resolved against
            // LjvLoteBancoLoja.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Where runs on the entity columns before the projection, so filter and copy together
            // stay translatable to SQL.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            // Body matches GetLjvLoteBancoLojaByEntitySearch line for line.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

    }
}
