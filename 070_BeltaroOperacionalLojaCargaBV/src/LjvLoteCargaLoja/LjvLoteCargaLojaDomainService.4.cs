/*
 * Builds the filter-exclusion list for five related tables and offers two families of server-side
 * query helpers for their entity types. GetExcludedFilters asks the model, once per table, which
 * columns have filtering disabled. Each recognized column is turned into two keys: one with the
 * property name and one with the qualified column name. The EntitySearchId helpers fetch a cached
 * pair of search strings by Guid. The ByExample helpers serialize a search built from a sample
 * entity. Both families hand their strings to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method of this class.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvLoteCargaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Collects the filter keys to skip for the five tables. Each recognized column that the
        /// model reports as filtering-disabled adds "Entity|Property" and "Entity|TABLE.COLUMN".
        /// Tables are read in a fixed order (LjvLoteBancoLoja, Arquivo, Config, ArquivoStep,
        /// Upload) and columns in the order of the checks, so the output order is stable for a
        /// given model. Listed columns that no check names are dropped. A column listed twice in
        /// the model still yields its pair once, because each check adds at most once.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Starts empty, so when no table reports a disabled column the method returns an empty
            // list, not null.
            List<string> toReturn = new List<string>();
            // Reused for every table; each GetFilteringDisabledList call replaces the previous
            // table's array before its checks run.
            string[] arr = null;
            // The checks below use Enumerable.Contains with default string equality. That is an
            // exact, case-sensitive match on the full "TABLE.COLUMN" text, so
            // "ljv_lote_banco_loja.tabela" would not match.
            arr = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            // Skips the column checks when the table has nothing disabled. Contains on an empty
            // array is false, so the result is the same either way; the guard only avoids the
            // checks.
            if (arr.Length > 0)
            {
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    // Example: if the array holds "LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO", these
                    // two lines add "LjvLoteBancoLoja|DataHoraRegistro" and
                    // "LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO". The list then
                    // carries both forms of the same exclusion.
                    toReturn.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    toReturn.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                // The key column gets no special treatment: if the model lists it, its two keys
                // are added like any other column's.
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    toReturn.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    toReturn.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    toReturn.Add("LjvLoteBancoLoja|NumeroLote");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    toReturn.Add("LjvLoteBancoLoja|Tabela");
                    toReturn.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // Second table. Its keys use the prefix "LjvLoteBancoLojaArquivo|", so they follow all
            // LjvLoteBancoLoja keys in the result.
            arr = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_ARQUIVO");
            if (arr.Length > 0)
            {
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|DataHoraFim");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_FIM");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|DataHoraInicio");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|IdLjvLoteBancoLojaArquivo");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|IndicaBancoCompleto");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.INDICA_BANCO_COMPLETO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|NumeroLoteAtual");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_ATUAL");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_SOLICITADO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|NumeroLoteSolicitado");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.NUMERO_LOTE_SOLICITADO");
                }
                // The matched text includes the literal suffix " + 10". Only a model entry spelled
                // exactly "LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO + 10" reaches this branch;
                // the bare column name does not. The second key added keeps the same suffix.
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO + 10"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|StatusProcesso");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.STATUS_PROCESSO + 10");
                }
                // Separate from the status check above, so the step column and the status column
                // can be excluded independently.
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO.STEP_PROCESSO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivo|StepProcesso");
                    toReturn.Add("LjvLoteBancoLojaArquivo|LJV_LOTE_BANCO_LOJA_ARQUIVO.STEP_PROCESSO");
                }
            }
            // Third table: five configuration columns, each checked by its full qualified name.
            arr = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_CONFIG");
            if (arr.Length > 0)
            {
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE"))
                {
                    toReturn.Add("LjvLoteBancoLojaConfig|DataHoraUltimoLote");
                    toReturn.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.DATA_HORA_ULTIMO_LOTE");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG"))
                {
                    toReturn.Add("LjvLoteBancoLojaConfig|IdLjvLoteBancoLojaConfig");
                    toReturn.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.ID_LJV_LOTE_BANCO_LOJA_CONFIG");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL"))
                {
                    toReturn.Add("LjvLoteBancoLojaConfig|NumeroLoteAtual");
                    toReturn.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.NUMERO_LOTE_ATUAL");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO"))
                {
                    toReturn.Add("LjvLoteBancoLojaConfig|TimeoutAtualizacao");
                    toReturn.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.TIMEOUT_ATUALIZACAO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_CONFIG.USAR_REMARCACAO_FULL"))
                {
                    toReturn.Add("LjvLoteBancoLojaConfig|UsarRemarcacaoFull");
                    toReturn.Add("LjvLoteBancoLojaConfig|LJV_LOTE_BANCO_LOJA_CONFIG.USAR_REMARCACAO_FULL");
                }
            }
            // ArquivoStep is read fourth, after Config, so its keys follow the Config keys even
            // though the table relates to Arquivo.
            arr = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP");
            if (arr.Length > 0)
            {
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|DataHoraFim");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_FIM");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|DataHoraInicio");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DATA_HORA_INICIO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|Descricao");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.DESCRICAO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|Error");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ERROR");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|IdLjvLoteBancoLojaArquivoStep");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP");
                }
                // As in the Arquivo block, both the match and the second key carry the " + 10"
                // suffix.
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO + 10"))
                {
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|StatusProcesso");
                    toReturn.Add("LjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.STATUS_PROCESSO + 10");
                }
            }
            // Upload table, read last; its ten checks put its keys at the end of the list.
            arr = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA_UPLOAD");
            if (arr.Length > 0)
            {
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|ConteudoArquivo");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.CONTEUDO_ARQUIVO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|DataHoraRegistro");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_REGISTRO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|DataHoraUpload");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.DATA_HORA_UPLOAD");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|ErroUpload");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.ERRO_UPLOAD");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|IdAplicativo");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.ID_APLICATIVO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|IdLjvLoteBancoLojaUpload");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.ID_LJV_LOTE_BANCO_LOJA_UPLOAD");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|LxTipoArquivo");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.LX_TIPO_ARQUIVO");
                }
                // In this table the status column is matched by its bare name, without the " + 10"
                // suffix used in the Arquivo and ArquivoStep blocks.
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|StatusProcesso");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.STATUS_PROCESSO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|TamanhoAtualArquivo");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_ATUAL_ARQUIVO");
                }
                if (arr.Contains("LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO"))
                {
                    toReturn.Add("LjvLoteBancoLojaUpload|TamanhoTotalArquivo");
                    toReturn.Add("LjvLoteBancoLojaUpload|LJV_LOTE_BANCO_LOJA_UPLOAD.TAMANHO_TOTAL_ARQUIVO");
                }
            }
            // Each checked column adds two keys. With 11 + 8 + 5 + 6 + 10 = 40 checked columns,
            // the list holds between 0 and 80 entries.
            return toReturn;
        }

        /// <summary>
        /// [Ignore] keeps RIA Services from publishing this as a client operation, so only server
        /// code calls it. It swaps a Guid for the two search strings cached under it and delegates
        /// to GetLjvLoteBancoLojaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // The cached array must have at least two elements. A shorter array makes the indexing
            // on the next line throw IndexOutOfRangeException.
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Element 0 is passed as the first search argument and element 1 as the second. The
            // IQueryable comes back unchanged, so a caller can still add Where, OrderBy or paging
            // before it executes.
            return GetLjvLoteBancoLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Same cache lookup as the method above, but the strings go to the NoAssociations search
        /// for LjvLoteBancoLoja.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The same two-element requirement on the cached array applies here.
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cache lookup by Guid for the Arquivo entity, delegating to
        /// GetLjvLoteBancoLojaArquivoByEntitySearch with elements 0 and 1.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaArquivoByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cache lookup by Guid for the ArquivoStep entity, delegating to its ByEntitySearch
        /// method.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaArquivoStepByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations counterpart of the Arquivo lookup; it has the same two-element
        /// requirement.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations counterpart of the ArquivoStep lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cache lookup by Guid for the Config entity. Element 0 and element 1 become the two
        /// search arguments.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaConfigByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations counterpart of the Config lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Cache lookup by Guid for the Upload entity, delegating to
        /// GetLjvLoteBancoLojaUploadByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchId(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaUploadByEntitySearch(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// NoAssociations counterpart of the Upload lookup; it is the last of the Guid-based
        /// helpers.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        /// <summary>
        /// Query by example: turns a sample entity into a search description, serializes it, and
        /// runs it through the same ByEntitySearch method the Guid variants use. Both entry points
        /// therefore share one query path.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            // The search criteria come from the sample entity passed in, via
            // EntitySearch.ReadQueryFromEntityObject.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized because the ByEntitySearch methods take them as a
            // string, the same form the cache supplies to the Guid variants.
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // The second search argument is an empty string here, whereas the Guid variants pass
            // the cached element 1.
            return GetLjvLoteBancoLojaByEntitySearch(entitySearchString, "");
        }

        /// <summary>
        /// Same serialization as the method above, but the search goes through the NoAssociations
        /// variant.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // The empty second argument is used here as well.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchString, "");
        }

        /// <summary>
        /// Query by example for the Arquivo entity. Its criteria are serialized and passed with an
        /// empty second argument.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByExample(LjvLoteBancoLojaArquivo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaArquivoByEntitySearch(entitySearchString, "");
        }

        /// <summary>
        /// Query by example for the ArquivoStep entity, delegating to its ByEntitySearch method.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByExample(LjvLoteBancoLojaArquivoStep entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaArquivoStepByEntitySearch(entitySearchString, "");
        }

        /// <summary>
        /// NoAssociations query by example for the Arquivo entity.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByExampleNoAssociations(LjvLoteBancoLojaArquivo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearchString, "");
        }

        /// <summary>
        /// NoAssociations query by example for the ArquivoStep entity.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByExampleNoAssociations(LjvLoteBancoLojaArquivoStep entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearchString, "");
        }

        /// <summary>
        /// Query by example for the Config entity. The serialized criteria and an empty second
        /// string go to GetLjvLoteBancoLojaConfigByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByExample(LjvLoteBancoLojaConfig entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaConfigByEntitySearch(entitySearchString, "");
        }

        /// <summary>
        /// NoAssociations query by example for the Config entity.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByExampleNoAssociations(LjvLoteBancoLojaConfig entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearchString, "");
        }

        /// <summary>
        /// Query by example for the Upload entity, delegating to
        /// GetLjvLoteBancoLojaUploadByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByExample(LjvLoteBancoLojaUpload entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjvLoteBancoLojaUploadByEntitySearch(entitySearchString, "");
        }

        /// <summary>
        /// NoAssociations query by example for the Upload entity, the last of the example-based
        /// helpers.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByExampleNoAssociations(LjvLoteBancoLojaUpload entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // As in every ByExample helper, the IQueryable is returned unexecuted, so the search
            // runs only when the caller enumerates it.
            return GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearchString, "");
        }
    }
}
