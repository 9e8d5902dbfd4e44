// ClasseVarianteDomainService queries of its views (see ClasseVarianteDomainService.cs), written like the module's sibling services' queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.ClasseVariante
{
    public partial class ClasseVarianteDomainService
    {
        /// <summary>
        /// Exposed to RIA Services clients as a query operation with no side effects. It returns an
        /// unexecuted IQueryable, so the filters, sorting and paging a client adds are composed
        /// onto it and run in the database as one statement.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdClasseVariante> GetPrdClasseVariante()
        {

            // Projects each PRD_CLASSE_VARIANTE row onto the PrdClasseVariante view by copying
            // three columns. No filter or ordering is applied, so every row is returned in
            // whatever order the database yields.
            return DbContext.PRD_CLASSE_VARIANTE.Select(entity0 => new PrdClasseVariante()
            {
                DescClasseVariante = entity0.DESC_CLASSE_VARIANTE,
                IdAtributoDefinicaoHorizontal = entity0.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Marked Ignore, so RIA Services does not publish it as a client operation and it can only
        /// be called from server code.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteNoAssociations()
        {

            // The projection is the same three-column mapping as GetPrdClasseVariante, so both
            // methods return the same rows and values.
            return DbContext.PRD_CLASSE_VARIANTE.Select(entity0 => new PrdClasseVariante()
            {
                DescClasseVariante = entity0.DESC_CLASSE_VARIANTE,
                IdAtributoDefinicaoHorizontal = entity0.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Builds one text predicate from two optional sources, a serialized EntitySearch list and
        /// a JSON expression, and applies it before the projection. When both sources are empty,
        /// the predicate becomes true and every row comes back.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // An empty serialized search skips deserialization and starts from an empty list. The
            // later steps still run on it, and they produce no predicate text of their own.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty so the emptiness checks below can tell whether the search list produced
            // any text. Those checks decide the " And " joint and the true fallback.
            string rawQueryExpression = string.Empty;
            // A single parameter list collects the values for every placeholder in the predicate.
            // The search helper and the JSON converter both append to this same instance, and the
            // whole list is then handed to Where as one array.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Any return value is discarded, so whatever this does with the service's excluded
            // filters happens to listOfSearch in place. It must run before the field replacement
            // on the next line reads the list.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Rewrites the entries against the PrdClasseVariante view type. Only this corrected
            // list is turned into predicate text, and the original list is not read again.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVariante), true);
            // Writes the predicate text through the ref argument and adds its values to
            // parameters. With an empty corrected list, rawQueryExpression stays empty.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // The JSON search defaults to an empty string. In that case the predicate comes only
            // from the search list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converts the JSON expression using the model returned by GetEDM. Its values are
                // appended to the same parameters list, after any added by the search list, so
                // placeholders from both sources share one array.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Adds " And " only when search text already exists. For example, search text A
                // plus JSON text B becomes "A And B", while empty search text gives just "B". A
                // JSON expression that converts to nothing leaves the predicate unchanged.
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // Where always receives a predicate: an empty one becomes the literal true, which
            // keeps every row.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The filter is evaluated against the PRD_CLASSE_VARIANTE entity before the projection
            // to the view. Nothing is executed until the caller enumerates the result, and no
            // order is imposed.
            return DbContext.PRD_CLASSE_VARIANTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new PrdClasseVariante()
            {
                DescClasseVariante = entity0.DESC_CLASSE_VARIANTE,
                IdAtributoDefinicaoHorizontal = entity0.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Runs the same steps as GetPrdClasseVarianteByEntitySearch, with the same filter assembly
        /// and the same three-column projection.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVariante> GetPrdClasseVarianteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            // As in the sibling method, an empty input yields an empty list. Together with an
            // empty JSON search, that leads to the true predicate and therefore every row.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVariante), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Values from the JSON expression land after those of the search list in the
                // shared parameters list.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The result is unpaged and unordered, so row order is whatever the database returns.
            return DbContext.PRD_CLASSE_VARIANTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new PrdClasseVariante()
            {
                DescClasseVariante = entity0.DESC_CLASSE_VARIANTE,
                IdAtributoDefinicaoHorizontal = entity0.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Uses the same filter assembly as the ByEntitySearch methods, then adds a fixed order and
        /// a window: skip rows are passed over, and at most take rows are returned.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVariante> GetPagedPrdClasseVariante(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Corrected against PrdClasseVariante, the same view type as in the unpaged search, so
            // both produce the same predicate for the same input.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVariante), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // LINQ to Entities needs an OrderBy before Skip, and sorting by ID_CLASSE_VARIANTE
            // gives consecutive windows a fixed sequence. For example, skip 20 and take 10 return
            // the 21st to 30th matching rows by that key, and a skip past the last match gives an
            // empty result.
            return DbContext.PRD_CLASSE_VARIANTE.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_CLASSE_VARIANTE).Select(entity0 => new PrdClasseVariante()
            {
                DescClasseVariante = entity0.DESC_CLASSE_VARIANTE,
                IdAtributoDefinicaoHorizontal = entity0.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts the rows that match the serialized search list only. It has no jEntitySearch
        /// parameter, so a JSON filter passed to the paged method does not narrow this count.
        /// </summary>
        [Ignore]
        public int GetPrdClasseVarianteCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Applies the same excluded-filter adjustment and view-type correction as the query
            // methods, so an identical search list yields an identical predicate.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVariante), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // An empty predicate becomes true here as well, so an empty search counts the whole
            // table.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Projecting to the constant 1 reads no columns, and Count runs in the database,
            // returning one number rather than the rows themselves.
            return DbContext.PRD_CLASSE_VARIANTE.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Query operation for the level view. Like GetPrdClasseVariante, it returns an unexecuted
        /// query that clients can compose on.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivel()
        {

            // IdAtributoDefinicaoHorizontal is not read from the level row. It is taken through
            // the PRD_CLASSE_VARIANTE navigation, so the query reaches each level's parent class
            // variant. The other six values are copied straight from the level row.
            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Select(entity0 => new PrdClasseVarianteNivel()
            {
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicaoHorizontal = entity0.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE,
                IdPrdClasseVarianteNivel = entity0.ID_PRD_CLASSE_VARIANTE_NIVEL,
                IndicaItemFiscalVariante = entity0.INDICA_ITEM_FISCAL_VARIANTE,
                IndicaVarianteSobmedida = entity0.INDICA_VARIANTE_SOBMEDIDA,
                NivelClasseVariante = entity0.NIVEL_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Its projection matches GetPrdClasseVarianteNivel exactly, including the value read
        /// through the PRD_CLASSE_VARIANTE navigation.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelNoAssociations()
        {

            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Select(entity0 => new PrdClasseVarianteNivel()
            {
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicaoHorizontal = entity0.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE,
                IdPrdClasseVarianteNivel = entity0.ID_PRD_CLASSE_VARIANTE_NIVEL,
                IndicaItemFiscalVariante = entity0.INDICA_ITEM_FISCAL_VARIANTE,
                IndicaVarianteSobmedida = entity0.INDICA_VARIANTE_SOBMEDIDA,
                NivelClasseVariante = entity0.NIVEL_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Builds the filter the same way as the class variant search. Only the view type used for
        /// correction and the table being queried differ.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // Corrected against PrdClasseVarianteNivel, the view this method returns, so the
            // rewritten entries target the level view rather than the class variant one.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVarianteNivel), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The Where runs on PRD_CLASSE_VARIANTE_NIVEL before the projection and its reach into
            // the parent row.
            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new PrdClasseVarianteNivel()
            {
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicaoHorizontal = entity0.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE,
                IdPrdClasseVarianteNivel = entity0.ID_PRD_CLASSE_VARIANTE_NIVEL,
                IndicaItemFiscalVariante = entity0.INDICA_ITEM_FISCAL_VARIANTE,
                IndicaVarianteSobmedida = entity0.INDICA_VARIANTE_SOBMEDIDA,
                NivelClasseVariante = entity0.NIVEL_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Uses the same filter and projection as GetPrdClasseVarianteNivelByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVarianteNivel> GetPrdClasseVarianteNivelByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVarianteNivel), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // JSON values are appended after the search list's values in the shared parameters
                // list, as in the other search methods.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new PrdClasseVarianteNivel()
            {
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicaoHorizontal = entity0.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE,
                IdPrdClasseVarianteNivel = entity0.ID_PRD_CLASSE_VARIANTE_NIVEL,
                IndicaItemFiscalVariante = entity0.INDICA_ITEM_FISCAL_VARIANTE,
                IndicaVarianteSobmedida = entity0.INDICA_VARIANTE_SOBMEDIDA,
                NivelClasseVariante = entity0.NIVEL_CLASSE_VARIANTE
            });
        }

        /// <summary>
        /// Paged version of the level search. It uses the same filter assembly, then applies order,
        /// skip and take.
        /// </summary>
        [Ignore]
        public IQueryable<PrdClasseVarianteNivel> GetPagedPrdClasseVarianteNivel(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVarianteNivel), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Ordered by ID_PRD_CLASSE_VARIANTE_NIVEL, the level's own column, not by
            // ID_CLASSE_VARIANTE. As a result, the levels of one class variant can fall on
            // different pages. The ordering is required before Skip.
            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PRD_CLASSE_VARIANTE_NIVEL).Select(entity0 => new PrdClasseVarianteNivel()
            {
                IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                IdAtributoDefinicaoHorizontal = entity0.PRD_CLASSE_VARIANTE.ID_ATRIBUTO_DEFINICAO_HORIZONTAL,
                IdClasseVariante = entity0.ID_CLASSE_VARIANTE,
                IdPrdClasseVarianteNivel = entity0.ID_PRD_CLASSE_VARIANTE_NIVEL,
                IndicaItemFiscalVariante = entity0.INDICA_ITEM_FISCAL_VARIANTE,
                IndicaVarianteSobmedida = entity0.INDICA_VARIANTE_SOBMEDIDA,
                NivelClasseVariante = entity0.NIVEL_CLASSE_VARIANTE
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts matching level rows from the serialized search list alone, with no JSON filter,
        /// in the same way as GetPrdClasseVarianteCounting.
        /// </summary>
        [Ignore]
        public int GetPrdClasseVarianteNivelCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // The correction uses PrdClasseVarianteNivel, matching the level query methods, so
            // counts and pages read the same predicate for the same list.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(PrdClasseVarianteNivel), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Counting a constant projection lets the database return only the number of matching
            // level rows.
            return DbContext.PRD_CLASSE_VARIANTE_NIVEL.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Query operation over LJV_LOTE_BANCO_LOJA. All eleven view values are copied from the row
        /// itself, with no navigation to another table.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {

            // The three GUID and three integer filter-key columns are copied as they are, with no
            // conversion or default applied.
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

        /// <summary>
        /// Marked Ignore, and its projection is identical to GetLjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {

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

        /// <summary>
        /// Builds the predicate the same way as the class variant search, but corrects the entries
        /// against LjvLoteBancoLoja and filters LJV_LOTE_BANCO_LOJA.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // The view type passed here decides which fields the search entries are matched to. It
            // must stay LjvLoteBancoLoja for this table.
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

            // Filters before projecting, and applies no ordering or paging.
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

        /// <summary>
        /// Uses the same filter and projection as GetLjvLoteBancoLojaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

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

        /// <summary>
        /// Paged lot query: same filter assembly, then ordered by ID_LOTE_BANCO_LOJA and windowed
        /// by skip and take.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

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

            // Sorting on ID_LOTE_BANCO_LOJA before Skip satisfies LINQ to Entities and fixes the
            // window sequence. For example, skip 0 and take 50 return the first 50 matching rows
            // by that id.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja()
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
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts matching lot rows from the serialized search list only. A JSON filter given to
        /// GetPagedLjvLoteBancoLoja is not reflected in this number.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);
            // Writes the predicate and its values for the count, following the same path as the
            // query methods.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // With the true fallback, an empty search returns the total row count of
            // LJV_LOTE_BANCO_LOJA.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

    }
}
