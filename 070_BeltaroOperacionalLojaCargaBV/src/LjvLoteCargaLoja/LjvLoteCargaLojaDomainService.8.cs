/*
 * Serves paged, filtered reads of batch-configuration rows and batch-upload rows, plus a row count
 * for the configuration rows, on this domain service. Each method follows the same path. It
 * deserializes the search criteria, adjusts them against the service's excluded filters, and maps
 * their fields to data keys. It then builds a predicate string with a shared ObjectParameter list
 * and runs it against the DbContext set. The paged methods then order by primary key, project into
 * the client-facing type and apply Skip/Take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;





namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvLoteCargaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// An empty or null serialized search yields an empty criteria list. That leads to the
        /// match-all predicate below rather than an error.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetPagedLjvLoteBancoLojaConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Recuperar o Filtro
            List<EntitySearch> ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference further down. It stays empty when no criterion produces a
            // condition.
            string filterEntity = string.Empty;
            // This one list collects the parameters from both the criteria builder and the
            // j-expression translator. Both parts of the combined predicate therefore resolve
            // against the same array passed to Where.
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            // Its return value is not kept, so only its effect on ListEntitySearch matters. It
            // must run before the field mapping that reads that list.
            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());

            List<EntitySearch> listEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLojaConfig), true);

            // Writes the predicate text into filterEntity and appends the values it references to
            // queryParams.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAdjusted, ref filterEntity, queryParams);

            // The optional j-expression adds conditions on top of the serialized criteria instead
            // of replacing them.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                // Joins the two parts with " And " only when both exist. Example: "A" plus "B"
                // gives "A And B", while an empty first part gives just "B".
                if (!jFilter.IsNullOrEmpty())
                    filterEntity += (filterEntity.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // With no conditions at all, the literal "true" makes Where match every row.
            if (filterEntity.IsNullOrEmpty())
                filterEntity = "true";


            // Ordering by the primary key comes before Skip because LINQ to Entities accepts Skip
            // only on sorted input. It also keeps pages stable between calls. With skip 20 and
            // take 10, rows 21 to 30 in ID order are returned.
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(filterEntity, queryParams.ToArray())
                                            .OrderBy(entity0 => entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG)
                                            .Select(entity0 => new LjvLoteBancoLojaConfig
                                            {
                                                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                                                IdLjvLoteBancoLojaConfig = entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
                                                NumeroLoteAtual = entity0.NUMERO_LOTE_ATUAL,
                                                TimeoutAtualizacao = entity0.TIMEOUT_ATUALIZACAO,
                                                UsarRemarcacaoFull = entity0.USAR_REMARCACAO_FULL
                                            })
                                            .Skip(skip).Take(take);
        }

        /// <summary>
        /// Mirrors the paged configuration query's filtering but takes no j-expression. The count
        /// reflects only the serialized criteria.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaConfigCounting(string serializedEntitySearch)
        {
            // Recuperar o Filtro
            List<EntitySearch> ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterEntity = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());

            List<EntitySearch> listEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLojaConfig), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAdjusted, ref filterEntity, queryParams);

            // No conditions means the count covers every configuration row.
            if (filterEntity.IsNullOrEmpty())
                filterEntity = "true";


            // Projecting to a constant before Count keeps the query from materializing any column.
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(filterEntity, queryParams.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Same filtering path as the configuration reader, applied to upload rows.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetPagedLjvLoteBancoLojaUpload(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Recuperar o Filtro
            List<EntitySearch> ListEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterEntity = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ListEntitySearch, GetExcludedFilters());

            List<EntitySearch> listEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(ListEntitySearch, typeof(LjvLoteBancoLojaUpload), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAdjusted, ref filterEntity, queryParams);

            // As in the configuration reader, a non-empty j-expression is ANDed onto the
            // serialized criteria and shares its parameter list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jFilter.IsNullOrEmpty())
                    filterEntity += (filterEntity.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // An empty predicate becomes "true", so the whole upload set is eligible.
            if (filterEntity.IsNullOrEmpty())
                filterEntity = "true";


            // Each upload row is paired with its LJV_TERMINAL navigation so that IdTerminal can be
            // read from the related terminal rather than from a column on the upload. The pair is
            // ordered by upload ID before paging.
            return DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD.Where(filterEntity, queryParams.ToArray())
                                            .Select(entity0 => new {
                                                entity0,
                                                LJV_TERMINAL = entity0.LJV_TERMINAL
                                            })
                                            .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_LJV_LOTE_BANCO_LOJA_UPLOAD)
                                            .Select(h__TransparentIdentifier0 => new LjvLoteBancoLojaUpload
                                            {
                                                ConteudoArquivo = h__TransparentIdentifier0.entity0.CONTEUDO_ARQUIVO,
                                                DataHoraRegistro = h__TransparentIdentifier0.entity0.DATA_HORA_REGISTRO,
                                                DataHoraUpload = h__TransparentIdentifier0.entity0.DATA_HORA_UPLOAD,
                                                ErroUpload = h__TransparentIdentifier0.entity0.ERRO_UPLOAD,
                                                IdAplicativo = h__TransparentIdentifier0.entity0.ID_APLICATIVO,
                                                IdLjvLoteBancoLojaUpload = h__TransparentIdentifier0.entity0.ID_LJV_LOTE_BANCO_LOJA_UPLOAD,
                                                IdTerminal = h__TransparentIdentifier0.LJV_TERMINAL.ID_TERMINAL,
                                                LxTipoArquivo = h__TransparentIdentifier0.entity0.LX_TIPO_ARQUIVO,
                                                StatusProcesso = h__TransparentIdentifier0.entity0.STATUS_PROCESSO,
                                                TamanhoAtualArquivo = h__TransparentIdentifier0.entity0.TAMANHO_ATUAL_ARQUIVO,
                                                TamanhoTotalArquivo = h__TransparentIdentifier0.entity0.TAMANHO_TOTAL_ARQUIVO
                                            })
                                            .Skip(skip).Take(take);
        }
    }
}
