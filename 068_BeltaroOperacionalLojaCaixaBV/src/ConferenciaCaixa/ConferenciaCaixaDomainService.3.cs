using System.Collections.Generic;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using Beltaro.Data;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    ///Serviço para a tela de Conferência de caixa
    /// </summary>
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the list of filter keys that searches on this screen leave out. Every entry is
        /// prefixed with the name of the entity it belongs to and a pipe, so keys for different
        /// entities never collide even when the field name is the same. A new entity or field must
        /// follow the same "Entity|Field" form.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call, so changes to the disabled-filtering
            // configuration show up on the next call without any reset.
            var excludedFilters = new List<string>();

            #region Filtros
            // For these fixed entities, entries come in pairs: a field name followed by a literal
            // value such as null, 0, '' , 1 or true. Keep each pair together and in this order
            // when adding or removing a field, because the position of an entry is all that links
            // a value to its field.
            excludedFilters.Add("Filtros|DataFinal");
            excludedFilters.Add("Filtros|null");
            excludedFilters.Add("Filtros|DataInicial");
            excludedFilters.Add("Filtros|null");
            excludedFilters.Add("Filtros|Id");
            excludedFilters.Add("Filtros|LJV_LOJA.ID_LOJA");
            excludedFilters.Add("Filtros|IdBandeiraRede");
            excludedFilters.Add("Filtros|0");
            excludedFilters.Add("Filtros|TipoConferenciaCaixa");
            excludedFilters.Add("Filtros|1");
            excludedFilters.Add("Filtros|IndicaIntegracaoFinanceira");
            excludedFilters.Add("Filtros|true");
            var disabledTable_Filtros = this.GetEDM().GetFilteringDisabledList("LJV_LOJA");
            if (disabledTable_Filtros.Any())
            {
            }

            #endregion

            #region ConferenciaFiliais
            excludedFilters.Add("ConferenciaFiliais|IdLoja");
            excludedFilters.Add("ConferenciaFiliais|0");
            excludedFilters.Add("ConferenciaFiliais|ChaveData");
            excludedFilters.Add("ConferenciaFiliais|''");
            #endregion

            #region ConferenciaValores
            excludedFilters.Add("ConferenciaValores|IdLoja");
            excludedFilters.Add("ConferenciaValores|0");
            #endregion

            #region FiltrosLojas
            excludedFilters.Add("FiltrosLojas|IdLoja");
            excludedFilters.Add("FiltrosLojas|0");
            #endregion

            #region LjvAtendimentoPgto
            // For database-backed tables, exclusion depends on the EDM configuration. A field is
            // left out only when its fully qualified column name (TABLE.COLUMN) appears in the
            // disabled list for that table.
            var disabledTable_LjvAtendimentoPgto = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            // The Any check skips every Contains test when nothing is disabled for the table, and
            // then nothing is added for it.
            if (disabledTable_LjvAtendimentoPgto.Any())
            {
                // When a column is disabled, two keys are added: the entity property name and the
                // qualified column name. This lets a filter be matched by either form. The column
                // string must match the configured name exactly, or the field stays filterable.
                if (disabledTable_LjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|IdAtendimentoPgto");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
                }
                if (disabledTable_LjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.VALOR"))
                {
                    excludedFilters.Add("LjvAtendimentoPgto|Valor");
                    excludedFilters.Add("LjvAtendimentoPgto|LJV_ATENDIMENTO_PGTO.VALOR");
                }
            }

            #endregion

            #region ConferenciaFiliaisAtendimento
            // This entity excludes every one of its fields in field/value pairs. ParcelasCartao is
            // paired with 0 and the rest with ''.
            excludedFilters.Add("ConferenciaFiliaisAtendimento|IdLoja");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|0");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|ChaveData");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|IdAtendimentoPgto");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|Agencia");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|Banco");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|ChequeDigito");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|ContaCorrente");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|NsuTef");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|NumeroTitulo");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|ParcelasCartao");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|0");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|CodAdmCartao");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|DescAdmCartao");
            excludedFilters.Add("ConferenciaFiliaisAtendimento|''");
            #endregion

            #region LjvCtrl
            // Same rule as the other tables: each disabled LJV_CTRL column adds both its property
            // key and its column key. Columns that are not listed stay filterable.
            var disabledTable_LjvCtrl = this.GetEDM().GetFilteringDisabledList("LJV_CTRL");
            if (disabledTable_LjvCtrl.Any())
            {
                if (disabledTable_LjvCtrl.Contains("LJV_CTRL.DATA_CTRL"))
                {
                    excludedFilters.Add("LjvCtrl|DataCtrl");
                    excludedFilters.Add("LjvCtrl|LJV_CTRL.DATA_CTRL");
                }
                if (disabledTable_LjvCtrl.Contains("LJV_CTRL.ID_CONTROLE"))
                {
                    excludedFilters.Add("LjvCtrl|IdControle");
                    excludedFilters.Add("LjvCtrl|LJV_CTRL.ID_CONTROLE");
                }
                if (disabledTable_LjvCtrl.Contains("LJV_CTRL.LX_STATUS_OPERACAO"))
                {
                    excludedFilters.Add("LjvCtrl|LxStatusOperacao");
                    excludedFilters.Add("LjvCtrl|LJV_CTRL.LX_STATUS_OPERACAO");
                }
                if (disabledTable_LjvCtrl.Contains("LJV_CTRL.LX_STATUS_REGISTRO"))
                {
                    excludedFilters.Add("LjvCtrl|LxStatusRegistro");
                    excludedFilters.Add("LjvCtrl|LJV_CTRL.LX_STATUS_REGISTRO");
                }
            }

            #endregion

            #region TotalPorPagamento
            excludedFilters.Add("TotalPorPagamento|IdLoja");
            excludedFilters.Add("TotalPorPagamento|0");
            #endregion

            #region ConferenciaCaixas
            excludedFilters.Add("ConferenciaCaixas|IdLoja");
            excludedFilters.Add("ConferenciaCaixas|0");
            excludedFilters.Add("ConferenciaCaixas|ChaveData");
            excludedFilters.Add("ConferenciaCaixas|''");
            #endregion

            #region ConferenciaCaixaLancamento
            excludedFilters.Add("ConferenciaCaixaLancamento|IdLoja");
            excludedFilters.Add("ConferenciaCaixaLancamento|0");
            excludedFilters.Add("ConferenciaCaixaLancamento|ChaveData");
            excludedFilters.Add("ConferenciaCaixaLancamento|''");
            #endregion

            #region LjvCaixaLancamento
            // Same rule for LJV_CAIXA_LANCAMENTO: both keys are added per disabled column, and
            // only for the four columns checked here. Any other disabled column of this table has
            // no effect.
            var disabledTable_LjvCaixaLancamento = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");
            if (disabledTable_LjvCaixaLancamento.Any())
            {
                if (disabledTable_LjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO"))
                {
                    excludedFilters.Add("LjvCaixaLancamento|DataHoraLancamento");
                    excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
                }
                if (disabledTable_LjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
                {
                    excludedFilters.Add("LjvCaixaLancamento|Historico");
                    excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.HISTORICO");
                }
                if (disabledTable_LjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
                {
                    excludedFilters.Add("LjvCaixaLancamento|IdCaixaLancamento");
                    excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
                }
                if (disabledTable_LjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
                {
                    excludedFilters.Add("LjvCaixaLancamento|Valor");
                    excludedFilters.Add("LjvCaixaLancamento|LJV_CAIXA_LANCAMENTO.VALOR");
                }
            }

            #endregion

            #region LjvCtrlConferencia
            // Same rule for LJV_CTRL_CONFERENCIA: only the three columns tested below can be
            // excluded through configuration.
            var disabledTable_LjvCtrlConferencia = this.GetEDM().GetFilteringDisabledList("LJV_CTRL_CONFERENCIA");
            if (disabledTable_LjvCtrlConferencia.Any())
            {
                if (disabledTable_LjvCtrlConferencia.Contains("LJV_CTRL_CONFERENCIA.DATA_MOV"))
                {
                    excludedFilters.Add("LjvCtrlConferencia|DataMov");
                    excludedFilters.Add("LjvCtrlConferencia|LJV_CTRL_CONFERENCIA.DATA_MOV");
                }
                if (disabledTable_LjvCtrlConferencia.Contains("LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA"))
                {
                    excludedFilters.Add("LjvCtrlConferencia|IdCtrlConferencia");
                    excludedFilters.Add("LjvCtrlConferencia|LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA");
                }
                if (disabledTable_LjvCtrlConferencia.Contains("LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO"))
                {
                    excludedFilters.Add("LjvCtrlConferencia|LxTipoCtrlTipoPgto");
                    excludedFilters.Add("LjvCtrlConferencia|LJV_CTRL_CONFERENCIA.LX_TIPO_CTRL_TIPO_PGTO");
                }
            }

            #endregion


            // The caller receives the entries in insertion order. Repeated entries are kept as
            // they are.
            return excludedFilters;
        }

        #region Métodos de EntitySearch

        /// <summary>
        /// Stores a search definition in the web cache under the string form of the id, so later
        /// calls can run it using only the id. Adding again under the same id goes through the same
        /// cache key.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form. The lookup and remove methods use the
            // same form, so all three must stay consistent.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, lookups with this id find no cached definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Runs a search definition that was cached earlier under this id. If no string is cached
        /// for the id, the "as string" cast yields null, and that null is what the EntitySearch
        /// method receives. The empty second argument is passed the same way by every id-based and
        /// example-based method.
        /// </summary>
        [Ignore]
        public IQueryable<Filtros> GetFiltrosByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetFiltrosByEntitySearch(entitySearch as string, "");
        }

        /// <summary>
        /// Same cache-then-search pattern as the Filtros lookup. An expired or missing id reaches
        /// the search method as null.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaFiliaisByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaFiliaisAtendimentoByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaValoresByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetFiltrosLojasByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetTotalPorPagamentoByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaCaixasByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaCaixaLancamentoByEntitySearch(entitySearch as string, "");
        }

        /// <summary>
        /// NoAssociations variant: it uses the same cached definition but forwards to the
        /// NoAssociations search method instead.
        /// </summary>
        [Ignore]
        public IQueryable<Filtros> GetFiltrosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetFiltrosByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaFiliaisByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaValoresByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetFiltrosLojasByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetTotalPorPagamentoByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaCaixasByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(entitySearch as string, "");
        }

        /// <summary>
        /// The id-based lookups for the table entities below follow the same pattern. Each pair
        /// differs only in which EntitySearch method receives the cached string.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvAtendimentoPgtoByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(entitySearch as string, "");
        }
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCtrlByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCtrlByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCaixaLancamentoByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchId(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCtrlConferenciaByEntitySearch(entitySearch as string, "");
        }

        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém o entitySearch do cache
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString());

            // Chama o método para executar o entitySearch, passando o entitySearch obtido no cache
            return this.GetLjvCtrlConferenciaByEntitySearchNoAssociations(entitySearch as string, "");
        }
        #endregion



        /// <summary>
        /// Search by example: the filled-in values of the sample entity are read into an
        /// EntitySearch list and then serialized. This produces the same string form that the
        /// id-based methods read from the cache, so both paths run the same search code.
        /// </summary>
        [Ignore]
        public IQueryable<Filtros> GetFiltrosByExample(Filtros entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetFiltrosByEntitySearch(strinSearchList, "");
        }

        /// <summary>
        /// Same example-to-search conversion, applied to ConferenciaFiliais.
        /// </summary>
        [Ignore]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByExample(ConferenciaFiliais entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaFiliaisByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByExample(ConferenciaFiliaisAtendimento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaFiliaisAtendimentoByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByExample(ConferenciaValores entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaValoresByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByExample(FiltrosLojas entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetFiltrosLojasByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByExample(TotalPorPagamento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetTotalPorPagamentoByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByExample(ConferenciaCaixas entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaCaixasByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByExample(ConferenciaCaixaLancamento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaCaixaLancamentoByEntitySearch(strinSearchList, "");
        }

        /// <summary>
        /// NoAssociations variant of search by example: the serialization is the same, but the
        /// target method differs.
        /// </summary>
        [Ignore]
        public IQueryable<Filtros> GetFiltrosByExampleNoAssociations(Filtros entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetFiltrosByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByExampleNoAssociations(ConferenciaFiliais entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaFiliaisByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByExampleNoAssociations(ConferenciaFiliaisAtendimento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByExampleNoAssociations(ConferenciaValores entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaValoresByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByExampleNoAssociations(FiltrosLojas entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetFiltrosLojasByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByExampleNoAssociations(TotalPorPagamento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetTotalPorPagamentoByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByExampleNoAssociations(ConferenciaCaixas entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaCaixasByEntitySearchNoAssociations(strinSearchList, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByExampleNoAssociations(ConferenciaCaixaLancamento entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(strinSearchList, "");
        }

        /// <summary>
        /// Example-based lookups for the table entities use the same conversion. LjvCtrl has only
        /// the variant with associations here.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExample(LjvAtendimentoPgto entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetLjvAtendimentoPgtoByEntitySearch(strinSearchList, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByExampleNoAssociations(LjvAtendimentoPgto entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(strinSearchList, "");
        }
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByExample(LjvCtrl entity)
        {
            // Recupera as informações da entidade
            var searchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa o "Entity Search" para enviar em forma de string
            var strinSearchList = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

            // Executa o filtro
            return this.GetLjvCtrlByEntitySearch(strinSearchList, "");
        }


    }
}
