// TipoPgtoDomainService queries of its views (see TipoPgtoDomainService.cs), written like the module's sibling services' queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.TipoPgto
{
    public partial class TipoPgtoDomainService
    {
        /// <summary>
        /// Exposes the whole LJV_TIPO_PGTO set as a read-only RIA query. HasSideEffects = false
        /// lets the client call it without a side-effecting request. Each row is projected into
        /// LjvTipoPgto by copying seven columns one to one, with no filter. Because the result
        /// stays an IQueryable, any client-side filter, sort or paging is composed onto the same
        /// database query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgto()
        {

            // The projection maps every column into a property with the same meaning under a
            // PascalCase name. A column added to the entity only reaches the client if it is also
            // assigned here, and in every other LjvTipoPgto projection in this file.
            return DbContext.LJV_TIPO_PGTO.Select(entity0 => new LjvTipoPgto()
            {
                DescTipoPgto = entity0.DESC_TIPO_PGTO,
                Inativo = entity0.INATIVO,
                LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                PermiteDevolucao = entity0.PERMITE_DEVOLUCAO,
                PossuiTef = entity0.POSSUI_TEF,
                SiglaTipoPgto = entity0.SIGLA_TIPO_PGTO,
                TipoAVista = entity0.TIPO_A_VISTA
            });
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations, so only server code can
        /// call it. Its projection is identical to GetLjvTipoPgto, so both methods currently return
        /// the same rows and fields.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoNoAssociations()
        {

            return DbContext.LJV_TIPO_PGTO.Select(entity0 => new LjvTipoPgto()
            {
                DescTipoPgto = entity0.DESC_TIPO_PGTO,
                Inativo = entity0.INATIVO,
                LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                PermiteDevolucao = entity0.PERMITE_DEVOLUCAO,
                PossuiTef = entity0.POSSUI_TEF,
                SiglaTipoPgto = entity0.SIGLA_TIPO_PGTO,
                TipoAVista = entity0.TIPO_A_VISTA
            });
        }

        /// <summary>
        /// Builds a dynamic filter from two optional inputs and applies it to LJV_TIPO_PGTO. The
        /// first input is a serialized list of EntitySearch criteria, and the second is a
        /// jEntitySearch expression. A null or empty serializedEntitySearch gives an empty criteria
        /// list, so no structured filter is added. If both inputs are empty, the query returns
        /// every row.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // Deserialization happens only for a non-empty string, so the helpers below always
            // receive a list, never null.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The exclusions from GetExcludedFilters are applied to the criteria list before field
            // names are mapped. The corrected list is then built from that adjusted list.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            // The criteria are rewritten against the LjvTipoPgto type, so the names used in the
            // search are translated before any query text is produced.
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvTipoPgto), true);
            // rawQueryExpression is passed by ref and starts empty. The helper fills it with
            // predicate text and adds the matching ObjectParameter values to the same parameters
            // list that is later handed to Where.
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // The jEntitySearch text is converted with the entity data model from GetEDM(). Its
            // parameters go into the same list as the structured criteria, so both sets reach
            // Where together.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The two parts are combined with " And " only when both are non-empty. For
                // example, a structured part A and a converted part B give "A And B". If only B
                // exists, the result is just "B", with no leading connector.
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // Where needs a non-empty predicate. When no criteria are produced, the literal "true"
            // is used so the filter keeps every row instead of failing on an empty string.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The string predicate and the parameter array are applied to the entity set first.
            // The projection to LjvTipoPgto comes after, so filtering runs on database column
            // names, not on the projected property names.
            return DbContext.LJV_TIPO_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvTipoPgto()
            {
                DescTipoPgto = entity0.DESC_TIPO_PGTO,
                Inativo = entity0.INATIVO,
                LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                PermiteDevolucao = entity0.PERMITE_DEVOLUCAO,
                PossuiTef = entity0.POSSUI_TEF,
                SiglaTipoPgto = entity0.SIGLA_TIPO_PGTO,
                TipoAVista = entity0.TIPO_A_VISTA
            });
        }

        /// <summary>
        /// Follows exactly the same steps and projection as GetLjvTipoPgtoByEntitySearch. For the
        /// same inputs, the two methods return the same rows.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTipoPgto> GetLjvTipoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvTipoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_TIPO_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvTipoPgto()
            {
                DescTipoPgto = entity0.DESC_TIPO_PGTO,
                Inativo = entity0.INATIVO,
                LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                PermiteDevolucao = entity0.PERMITE_DEVOLUCAO,
                PossuiTef = entity0.POSSUI_TEF,
                SiglaTipoPgto = entity0.SIGLA_TIPO_PGTO,
                TipoAVista = entity0.TIPO_A_VISTA
            });
        }

        /// <summary>
        /// Returns one page of the filtered LJV_TIPO_PGTO rows. The filter is built in the same way
        /// as in GetLjvTipoPgtoByEntitySearch. skip is the number of rows to pass over, and take is
        /// the page size. For example, skip = 20 and take = 10 return the 21st to 30th matching
        /// rows.
        /// </summary>
        [Ignore]
        public IQueryable<LjvTipoPgto> GetPagedLjvTipoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvTipoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Rows are ordered by LX_ID_TIPO_PGTO before Skip and Take. LINQ to Entities requires
            // an ordering for Skip, and a fixed key keeps pages from overlapping or dropping rows
            // between calls. Skip and Take are applied after the projection, but they still form
            // part of the single database query.
            return DbContext.LJV_TIPO_PGTO.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.LX_ID_TIPO_PGTO).Select(entity0 => new LjvTipoPgto()
            {
                DescTipoPgto = entity0.DESC_TIPO_PGTO,
                Inativo = entity0.INATIVO,
                LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO,
                PermiteDevolucao = entity0.PERMITE_DEVOLUCAO,
                PossuiTef = entity0.POSSUI_TEF,
                SiglaTipoPgto = entity0.SIGLA_TIPO_PGTO,
                TipoAVista = entity0.TIPO_A_VISTA
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts the LJV_TIPO_PGTO rows that match the serialized criteria, for use alongside
        /// GetPagedLjvTipoPgto. It has no jEntitySearch parameter. A page requested with a
        /// jEntitySearch expression can therefore come from a smaller set than this count reports.
        /// </summary>
        [Ignore]
        public int GetLjvTipoPgtoCounting(string serializedEntitySearch)
        {
            // Criteria preparation matches the query methods above: deserialize, apply exclusions,
            // map fields to the LjvTipoPgto type, then build the predicate and parameters.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvTipoPgto), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // Projecting each row to the constant 1 before Count means the query counts rows
            // without selecting any column values. An empty filter still works because the
            // predicate falls back to "true".
            return DbContext.LJV_TIPO_PGTO.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Read-only RIA query over the whole LJV_LOTE_BANCO_LOJA set. Each row is projected into
        /// LjvLoteBancoLoja, with its registration timestamp, three GUID and three integer
        /// filter-key columns, the id, the operation type, the batch number and the table name.
        /// Like the payment-type query, it stays composable as an IQueryable.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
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
        /// Hidden from the exposed operations by [Ignore]. It projects the same eleven columns as
        /// GetLjvLoteBancoLoja, so it currently returns the same data.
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
        /// Same filter pipeline as the LjvTipoPgto search, except that field names are mapped
        /// against LjvLoteBancoLoja. An empty serialized search and an empty jEntitySearch together
        /// fall back to "true" and return every row of LJV_LOTE_BANCO_LOJA.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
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
        /// Identical in steps and projection to GetLjvLoteBancoLojaByEntitySearch. Any change to
        /// one should be mirrored in the other to keep their results the same.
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
        /// Paged variant of the LJV_LOTE_BANCO_LOJA search. It uses the same skip and take
        /// semantics as GetPagedLjvTipoPgto. For example, skip = 0 and take = 50 return the first
        /// 50 matching rows.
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

            // The page order uses ID_LOTE_BANCO_LOJA. Skip and Take depend on this ordering for
            // LINQ to Entities to accept the query and to keep consecutive pages consistent.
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
        /// Row count for the LJV_LOTE_BANCO_LOJA search, built from the serialized criteria only.
        /// Like GetLjvTipoPgtoCounting, it does not take a jEntitySearch expression into account.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The constant projection keeps the count from reading column data. Exclusions and
            // field mapping are applied before this point, so the count covers the same structured
            // criteria as the paged query.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

    }
}
