/*
 * Provides read operations for a RIA Services domain service and helpers that turn a search into a
 * query. Two routes feed the same per-entity ByEntitySearch methods: a search text is either
 * stored in a web cache under a Guid and read back later by that Guid, or built on the spot by
 * serializing an example entity into a list of EntitySearch items. Most entity types have a normal
 * and a NoAssociations variant, and each route calls the matching variant with an empty second
 * argument. GetExcludedFilters builds a list of model-and-property keys from fixed entries and
 * from the per-table lists returned by GetEDM().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions;




// Implements application logic using the BeltaroOperacional context.

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {
         /// <summary>
         /// Marked Ignore, so RIA Services does not expose it as a domain operation and only server
         /// code can call it. It returns a deferred query: nothing runs against the store until the
         /// result is enumerated, and callers may add Where or OrderBy before that.
         /// </summary>
         [Ignore()]
         public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
         {
             
                 // Projects each STK_SALDO_SKU row into a new StkSaldoSku with just four columns
                 // copied across. Any other StkSaldoSku property keeps its default value, and
                 // nothing related is loaded.
                 return DbContext.STK_SALDO_SKU.Select(entity => new StkSaldoSku{ DataAjuste = entity.DATA_AJUSTE, IdSku = entity.ID_SKU, IdStkDeposito = entity.ID_STK_DEPOSITO, IdStkSaldoSku = entity.ID_STK_SALDO_SKU});
         }
         
         /// <summary>
         /// Exposed as a side-effect-free query operation. It does not read the store: each call
         /// returns a new, empty list, so a client querying it receives zero rows.
         /// </summary>
         [Query(HasSideEffects = false)]
        public IEnumerable<LjvAtendimento> GetLjvAtendimento()
         {
                 return new List<LjvAtendimento>();
         }
         
         /// <summary>
         /// Server-only counterpart of GetLjvAtendimento. It also returns a fresh empty list, so
         /// both variants give the same result.
         /// </summary>
         [Ignore()]
         public IEnumerable<LjvAtendimento> GetLjvAtendimentoNoAssociations()
         {
             
                 return new List<LjvAtendimento>();
         }
         
         /// <summary>
         /// Query operation that returns a new empty list on every call, so clients get no
         /// LjvAtendimentoItem rows from it.
         /// </summary>
         [Query(HasSideEffects = false)]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItem()
         {
                 return new List<LjvAtendimentoItem>();
         }
         
         /// <summary>
         /// Ignored by RIA Services and, like its exposed twin, returns an empty list.
         /// </summary>
         [Ignore()]
         public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemNoAssociations()
         {
             
                 return new List<LjvAtendimentoItem>();
         }
         

        /// <summary>
        /// Same shape as the LjvAtendimento pair: an exposed query and an ignored NoAssociations
        /// variant. Both return a new empty list instead of reading DbContext.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return new List<StkRomaneioItem>();
        }

        [Ignore()]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return new List<StkRomaneioItem>();
        }

        /// <summary>
        /// Builds a flat list of exclusion keys in the forms Model|Property and Model|TABLE.COLUMN,
        /// in that pair order. For most models, a pair is added only when
        /// GetEDM().GetFilteringDisabledList for the table contains the fully qualified column
        /// name. LjvLoja, StkSaldoSku and LjvAtendimentoItem also get unconditional entries.
        /// Example: if the TBC_FILIAL list is ["TBC_FILIAL.NOME_FILIAL"], the first two entries are
        /// TbcFilial|NomeFilial and TbcFilial|TBC_FILIAL.NOME_FILIAL.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Entries are appended in the order the checks run, model by model. Nothing is
            // deduplicated, so a key added twice appears twice.
            var result = new List<string>();
        
            // Modelo: TbcFilial 
            string[] FilteringDisabledListTbcFilial = GetEDM().GetFilteringDisabledList("TBC_FILIAL");

            // Skips the per-column checks when the table has no disabled columns. With an empty
            // array, no TbcFilial entry is produced.
            if (FilteringDisabledListTbcFilial.Length > 0)
            {
                // Array.Exists compares with string ==, which is an ordinal, case-sensitive match.
                // The list must hold the exact TABLE.COLUMN text, so "tbc_filial.codigo_filial"
                // would not match.
                if (Array.Exists(FilteringDisabledListTbcFilial, ceRow => ceRow == "TBC_FILIAL.CODIGO_FILIAL")) {
                    // Each match adds two keys for the same column: one with the model property
                    // name and one with the table-qualified column name.
                    result.Add("TbcFilial|CodigoFilial");
                    result.Add("TbcFilial|TBC_FILIAL.CODIGO_FILIAL");
                }
                if (Array.Exists(FilteringDisabledListTbcFilial, ceRow => ceRow == "TBC_FILIAL.ID_FILIAL_PFJ")) {
                    result.Add("TbcFilial|IdFilialPfj");
                    result.Add("TbcFilial|TBC_FILIAL.ID_FILIAL_PFJ");
                }
                if (Array.Exists(FilteringDisabledListTbcFilial, ceRow => ceRow == "TBC_FILIAL.NOME_FILIAL")) {
                    result.Add("TbcFilial|NomeFilial");
                    result.Add("TbcFilial|TBC_FILIAL.NOME_FILIAL");
                }
            }
            // Modelo: LjvLoja 
            result.Add("LjvLoja|IdFilialPfj");
            // These six LjvLoja keys cover three columns in both forms. They are added before and
            // independently of the LJV_LOJA lookup, so they are present even when that table's
            // disabled list is empty.
            result.Add("LjvLoja|LJV_LOJA.ID_FILIAL_PFJ");
            result.Add("LjvLoja|IdGpecon");
            result.Add("LjvLoja|LJV_LOJA.ID_GPECON");
            result.Add("LjvLoja|IdStkDeposito");
            result.Add("LjvLoja|LJV_LOJA.ID_STK_DEPOSITO");
            // A second, conditional set for LJV_LOJA follows. A column listed there is added on
            // top of the fixed ones above.
            string[] FilteringDisabledListLjvLoja = GetEDM().GetFilteringDisabledList("LJV_LOJA");

            if (FilteringDisabledListLjvLoja.Length > 0)
            {
                if (Array.Exists(FilteringDisabledListLjvLoja, ceRow => ceRow == "LJV_LOJA.COD_LOJA")) {
                    result.Add("LjvLoja|CodLoja");
                    result.Add("LjvLoja|LJV_LOJA.COD_LOJA");
                }
                if (Array.Exists(FilteringDisabledListLjvLoja, ceRow => ceRow == "LJV_LOJA.ID_LOJA")) {
                    result.Add("LjvLoja|IdLoja");
                    result.Add("LjvLoja|LJV_LOJA.ID_LOJA");
                }
            }
            // Modelo: MvdDocumentoTipo 
            string[] FilteringDisabledListMvdDocumentoTipo = GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_TIPO");

            // Three MVD_DOCUMENTO_TIPO columns are checked independently, so a list holding two of
            // them yields four keys.
            if (FilteringDisabledListMvdDocumentoTipo.Length > 0)
            {
                if (Array.Exists(FilteringDisabledListMvdDocumentoTipo, ceRow => ceRow == "MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")) {
                    result.Add("MvdDocumentoTipo|DescDocumentoTipo");
                    result.Add("MvdDocumentoTipo|MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO");
                }
                if (Array.Exists(FilteringDisabledListMvdDocumentoTipo, ceRow => ceRow == "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")) {
                    result.Add("MvdDocumentoTipo|IdDocumentoTipo");
                    result.Add("MvdDocumentoTipo|MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO");
                }
                if (Array.Exists(FilteringDisabledListMvdDocumentoTipo, ceRow => ceRow == "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")) {
                    result.Add("MvdDocumentoTipo|SiglaDocumentoTipo");
                    result.Add("MvdDocumentoTipo|MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO");
                }
            }
            // Modelo: LcfOperacaoFinalidade 
            string[] FilteringDisabledListLcfOperacaoFinalidade = GetEDM().GetFilteringDisabledList("LCF_OPERACAO_FINALIDADE");

            // Only two columns are checked for LCF_OPERACAO_FINALIDADE, and other names in that
            // table's list add nothing.
            if (FilteringDisabledListLcfOperacaoFinalidade.Length > 0)
            {
                if (Array.Exists(FilteringDisabledListLcfOperacaoFinalidade, ceRow => ceRow == "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")) {
                    result.Add("LcfOperacaoFinalidade|DescOperacaoFinalidade");
                    result.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE");
                }
                if (Array.Exists(FilteringDisabledListLcfOperacaoFinalidade, ceRow => ceRow == "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")) {
                    result.Add("LcfOperacaoFinalidade|IdOperacaoFinalidade");
                    result.Add("LcfOperacaoFinalidade|LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE");
                }
            }
            // Modelo: StkSaldoSku 
            result.Add("StkSaldoSku|IdSku");
            // As with LjvLoja, the IdSku and IdStkDeposito keys for StkSaldoSku are fixed entries,
            // added whatever the STK_SALDO_SKU list holds.
            result.Add("StkSaldoSku|STK_SALDO_SKU.ID_SKU");
            result.Add("StkSaldoSku|IdStkDeposito");
            result.Add("StkSaldoSku|STK_SALDO_SKU.ID_STK_DEPOSITO");
            string[] FilteringDisabledListStkSaldoSku = GetEDM().GetFilteringDisabledList("STK_SALDO_SKU");

            if (FilteringDisabledListStkSaldoSku.Length > 0)
            {
                // Example: a list of ["STK_SALDO_SKU.DATA_AJUSTE"] adds StkSaldoSku|DataAjuste and
                // StkSaldoSku|STK_SALDO_SKU.DATA_AJUSTE after the four fixed keys, giving six
                // StkSaldoSku entries.
                if (Array.Exists(FilteringDisabledListStkSaldoSku, ceRow => ceRow == "STK_SALDO_SKU.DATA_AJUSTE")) {
                    result.Add("StkSaldoSku|DataAjuste");
                    result.Add("StkSaldoSku|STK_SALDO_SKU.DATA_AJUSTE");
                }
                if (Array.Exists(FilteringDisabledListStkSaldoSku, ceRow => ceRow == "STK_SALDO_SKU.ID_STK_SALDO_SKU")) {
                    result.Add("StkSaldoSku|IdStkSaldoSku");
                    result.Add("StkSaldoSku|STK_SALDO_SKU.ID_STK_SALDO_SKU");
                }
            }
            // Modelo: LjvAtendimentoItem 
            result.Add("LjvAtendimentoItem|IdSku");
            // The LjvAtendimentoItem entries differ from the pairs elsewhere. The second key of
            // each is the literal text LjvAtendimentoItem|0, and that same string is added twice.
            // No disabled-list lookup is made for this model.
            result.Add("LjvAtendimentoItem|0");
            result.Add("LjvAtendimentoItem|IndicaBrinde");
            result.Add("LjvAtendimentoItem|0");

            // LJ_ETL_PROCESSO_CALCULA_ESTOQUE has no fixed entries. Each of its ten checked
            // columns contributes a pair only when listed.
            string[] FilteringDisabledListLjEtlProcessoCalculaEstoque = GetEDM().GetFilteringDisabledList("LJ_ETL_PROCESSO_CALCULA_ESTOQUE");

            if (FilteringDisabledListLjEtlProcessoCalculaEstoque.Length > 0)
            {
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO")) {
                    result.Add("LjEtlProcessoCalculaEstoque|DataHoraProcesso");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_PROCESSO");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM")) {
                    result.Add("LjEtlProcessoCalculaEstoque|DataHoraRomaneioFim");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_FIM");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO")) {
                    result.Add("LjEtlProcessoCalculaEstoque|DataHoraRomaneioInicio");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.DATA_HORA_ROMANEIO_INICIO");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE")) {
                    result.Add("LjEtlProcessoCalculaEstoque|IdEtlProcessoCalculaEstoque");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ID_ETL_PROCESSO_CALCULA_ESTOQUE");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO")) {
                    result.Add("LjEtlProcessoCalculaEstoque|ResultadoProcesso");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO")) {
                    result.Add("LjEtlProcessoCalculaEstoque|StatusProcesso");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO")) {
                    result.Add("LjEtlProcessoCalculaEstoque|TempoProcesso");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TEMPO_PROCESSO");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS")) {
                    result.Add("LjEtlProcessoCalculaEstoque|TotalAtendimentos");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS");
                }
                // The match is whole-string, so TOTAL_ATENDIMENTOS and
                // TOTAL_ATENDIMENTOS_CANCELADOS are told apart. Listing only the latter adds only
                // the TotalAtendimentosCancelados pair.
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS")) {
                    result.Add("LjEtlProcessoCalculaEstoque|TotalAtendimentosCancelados");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ATENDIMENTOS_CANCELADOS");
                }
                if (Array.Exists(FilteringDisabledListLjEtlProcessoCalculaEstoque, ceRow => ceRow == "LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS")) {
                    result.Add("LjEtlProcessoCalculaEstoque|TotalRomaneiosCorrigidos");
                    result.Add("LjEtlProcessoCalculaEstoque|LJ_ETL_PROCESSO_CALCULA_ESTOQUE.TOTAL_ROMANEIOS_CORRIGIDOS");
                }
            }

            // With every disabled list empty, the result still holds the fixed entries: six for
            // LjvLoja, four for StkSaldoSku and four for LjvAtendimentoItem, fourteen in total.
            return result;
        }


        #region Métodos para consulta com EntitySearchId

        /// <summary>
        /// Stores a search definition text in the web cache, keyed by the Guid's string form, so
        /// the ByEntitySearchId methods can fetch it later. The third argument, 8, is passed
        /// through to WebCacheHelper unchanged.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Guid.ToString() uses the default hyphenated format. Every lookup and removal in this
            // class builds the key the same way, so the keys line up.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same key format that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads the definition stored by AddEntitySearchId and hands it to
        /// GetTbcFilialByEntitySearch. The as-cast turns any non-string value, including null, into
        /// null, and that null is forwarded unchanged with no check here.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // An empty string is passed as the second argument on both the Id and the example
            // routes in this class.
            return this.GetTbcFilialByEntitySearch(result, string.Empty);
        }

        /// <summary>
        /// Same cache lookup, routed to the NoAssociations variant instead.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetTbcFilialByEntitySearchNoAssociations(result, string.Empty);
        }

        /// <summary>
        /// Every ByEntitySearchId method below follows the TbcFilial pattern: fetch by Guid key,
        /// cast to string, then forward to the matching ByEntitySearch method with an empty second
        /// argument.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvLojaByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvLojaByEntitySearchNoAssociations(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMvdDocumentoTipoByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMvdDocumentoTipoByEntitySearchNoAssociations(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfOperacaoFinalidadeByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetStkSaldoSkuByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetStkSaldoSkuByEntitySearchNoAssociations(result, string.Empty);
        }
        /// <summary>
        /// The LjvAtendimento, LjvAtendimentoItem and StkRomaneioItem lookups are typed
        /// IEnumerable. Operators a caller adds therefore bind to Enumerable and run in memory, not
        /// inside a provider query.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvAtendimentoByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvAtendimentoByEntitySearchNoAssociations(result, string.Empty);
        }
        [Ignore()]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvAtendimentoItemByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IEnumerable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvAtendimentoItemByEntitySearchNoAssociations(result, string.Empty);
        }

        [Ignore()]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetStkRomaneioItemByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IEnumerable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetStkRomaneioItemByEntitySearchNoAssociations(result, string.Empty);
        }

        /// <summary>
        /// LjEtlProcessoCalculaEstoque returns IQueryable again, like the first five entity types,
        /// so callers can keep composing the query.
        /// </summary>
        [Ignore()]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchId(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjEtlProcessoCalculaEstoqueByEntitySearch(result, string.Empty);
        }

        [Ignore()]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string result = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(result, string.Empty);
        }
        #endregion
        
        #region Métodos para consulta com exemplo de carga de dados   

        /// <summary>
        /// Turns an example entity into a search. EntitySearch.ReadQueryFromEntityObject builds a
        /// List&lt;EntitySearch&gt;, which is serialized to a string and fed to the same
        /// GetTbcFilialByEntitySearch that the Id route uses. Unlike that route, nothing is written
        /// to or read from the web cache.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExample(TbcFilial entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            // The ByEntitySearch methods take a string, so the list is serialized rather than
            // passed as objects.
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetTbcFilialByEntitySearch(search, string.Empty);
        }

        /// <summary>
        /// NoAssociations twin: same serialized search, routed to
        /// GetTbcFilialByEntitySearchNoAssociations.
        /// </summary>
        [Ignore()]
        public IQueryable<TbcFilial> GetTbcFilialByExampleNoAssociations(TbcFilial entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetTbcFilialByEntitySearchNoAssociations(search, string.Empty);
        }

        /// <summary>
        /// The remaining ByExample methods repeat this pattern for LjvLoja, MvdDocumentoTipo,
        /// LcfOperacaoFinalidade and StkSaldoSku.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetLjvLojaByEntitySearch(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetLjvLojaByEntitySearchNoAssociations(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByExample(MvdDocumentoTipo entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMvdDocumentoTipoByEntitySearch(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByExampleNoAssociations(MvdDocumentoTipo entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMvdDocumentoTipoByEntitySearchNoAssociations(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExample(LcfOperacaoFinalidade entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetLcfOperacaoFinalidadeByEntitySearch(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByExampleNoAssociations(LcfOperacaoFinalidade entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(search, string.Empty);
        }

        /// <summary>
        /// The search text is built in full before the call returns. Changing the entity afterwards
        /// does not alter a search already serialized.
        /// </summary>
        [Ignore()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByExample(StkSaldoSku entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetStkSaldoSkuByEntitySearch(search, string.Empty);
        }

        [Ignore()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByExampleNoAssociations(StkSaldoSku entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string search = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Last route: the serialized example goes to
            // GetStkSaldoSkuByEntitySearchNoAssociations with an empty second argument.
            return this.GetStkSaldoSkuByEntitySearchNoAssociations(search, string.Empty);
        }
        #endregion
    }
}
