/*
 * Builds server-side read queries and filter metadata for the loyalty program tables of a domain
 * service. GetLjvFidelidadeProgramaMensagemNoAssociations projects message rows into flat DTOs and
 * turns the numeric message type into a display label inside the query itself. GetExcludedFilters
 * asks the EDM, table by table, which columns have filtering disabled, and turns each known column
 * into two lookup keys. The ByEntitySearchId methods resolve a Guid through the user service cache
 * into a pair of strings and pass them to the matching ByEntitySearch methods of this class. The
 * only state they share is DbContext and the EDM returned by GetEDM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService : DomainService, IDataServiceContext
    {
        #region LjvFidelidadeProgramaMensagem

        /// <summary>
        /// Ignore keeps this query out of the operations the domain service exposes to clients, so
        /// it can only be called from server code. The first Select pairs each message row with its
        /// related program row through the navigation property. The second Select reads
        /// IdFidelidadePrograma from that program row, not from a column of the message.
        /// LxTipoMensagemName maps 1 to 4 to fixed Portuguese labels, and any other value yields an
        /// empty string. For example, LX_TIPO_MENSAGEM = 4 gives "Cliente não identificado na
        /// venda" and 7 gives "".
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagemNoAssociations()
        {
            var query =
                this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Select(
                    entity0 => new  { entity0 , entity0Al1 = entity0.LJV_FIDELIDADE_PROGRAMA }).Select(
                    payload0 => new LjvFidelidadeProgramaMensagem{IdFidelidadePrograma = payload0.entity0Al1.ID_FIDELIDADE_PROGRAMA, IdFidelidadeProgramaMensagem = payload0.entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM, LxTipoMensagem = payload0.entity0.LX_TIPO_MENSAGEM, LxTipoMensagemName = payload0.entity0.LX_TIPO_MENSAGEM == 3 ? "Cliente não Fidelidade" : payload0.entity0.LX_TIPO_MENSAGEM == 4 ? "Cliente não identificado na venda" : payload0.entity0.LX_TIPO_MENSAGEM == 1 ? "Cliente Fidelidade que pontuou na venda" : payload0.entity0.LX_TIPO_MENSAGEM == 2 ? "Cliente Fidelidade que resgatou pontos na venda" : "", Mensagem = payload0.entity0.MENSAGEM});
            // The query is returned before it runs, so callers can still add Where, OrderBy or
            // paging. Nothing reaches the database until the result is enumerated.
            return query;
        }

        #endregion

        /// <summary>
        /// Gathers every filter key that must not be offered for four tables. For each table,
        /// GetFilteringDisabledList returns strings in TABLE.COLUMN form, and only the columns
        /// tested below are recognised; any other disabled column is ignored. Each match adds two
        /// keys, "Entity|Property" and "Entity|TABLE.COLUMN", so a consumer that checks either form
        /// finds it. For example, if the program list holds
        /// "LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA", the result gains
        /// "LjvFidelidadePrograma|ResgateFormula" and
        /// "LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA".
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Each test runs once per call, so a key is added at most once. When nothing is
            // disabled, the result is an empty list rather than null.
            List<string> excludedFilters = new List<string>();
            // Sale-operation table: four columns are recognised. Contains is the LINQ array search
            // with default string equality, so names must match exactly, including case.
            string[] filterListLjvFidelidadeOperacaoVenda = this.GetEDM().GetFilteringDisabledList("LJV_FIDELIDADE_OPERACAO_VENDA");
            // The Length guard only skips the individual tests when nothing is disabled. Removing
            // it would not change the result.
            if (filterListLjvFidelidadeOperacaoVenda.Length > 0) {
                if (filterListLjvFidelidadeOperacaoVenda.Contains("LJV_FIDELIDADE_OPERACAO_VENDA.ID_FIDELIDADE_PROGRAMA")) {
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|IdFidelidadePrograma");
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|LJV_FIDELIDADE_OPERACAO_VENDA.ID_FIDELIDADE_PROGRAMA");
                }
                if (filterListLjvFidelidadeOperacaoVenda.Contains("LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA")) {
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|IdLjvFidelidadeOperacaoVenda");
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|LJV_FIDELIDADE_OPERACAO_VENDA.ID_LJV_FIDELIDADE_OPERACAO_VENDA");
                }
                if (filterListLjvFidelidadeOperacaoVenda.Contains("LJV_FIDELIDADE_OPERACAO_VENDA.ID_OPERACAO_VENDA")) {
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|IdOperacaoVenda");
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|LJV_FIDELIDADE_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                if (filterListLjvFidelidadeOperacaoVenda.Contains("LJV_FIDELIDADE_OPERACAO_VENDA.INATIVO")) {
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|Inativo");
                    excludedFilters.Add("LjvFidelidadeOperacaoVenda|LJV_FIDELIDADE_OPERACAO_VENDA.INATIVO");
                }
            }
            // Program table: thirteen columns are recognised, covering the scoring and redemption
            // settings. Each is translated separately, so a new column needs its own block here,
            // or its disabled state is silently dropped.
            string[] filterListLjvFidelidadePrograma = this.GetEDM().GetFilteringDisabledList("LJV_FIDELIDADE_PROGRAMA");
            if (filterListLjvFidelidadePrograma.Length > 0) {
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA")) {
                    excludedFilters.Add("LjvFidelidadePrograma|DescFidelidadePrograma");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA")) {
                    excludedFilters.Add("LjvFidelidadePrograma|IdFidelidadePrograma");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE")) {
                    excludedFilters.Add("LjvFidelidadePrograma|LxTipoResgate");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM")) {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoDataFim");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoDataInicio");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA")) {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoFormula");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.PONTUACAO_RECIBO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|PontuacaoRecibo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.PONTUACAO_RECIBO");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateDataFim");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateDataInicio");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateFormula");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateMultiplo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateRecibo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO");
                }
                if (filterListLjvFidelidadePrograma.Contains("LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO")) {
                    excludedFilters.Add("LjvFidelidadePrograma|ResgateSaldoMinimo");
                    excludedFilters.Add("LjvFidelidadePrograma|LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO");
                }
            }
            // Store bank lot table: eleven columns are recognised, including the three Guid and
            // three int filter key columns.
            string[] filterListLjvLoteBancoLoja = this.GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");
            if (filterListLjvLoteBancoLoja.Length > 0) {
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3")) {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO")) {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE")) {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (filterListLjvLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA")) {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // Program message table: three columns are recognised. The keys use the
            // LjvFidelidadeProgramaMensagem prefix, matching the DTO built by the projection
            // above.
            string[] filterListLjvFidelidadeProgramaMensagem = this.GetEDM().GetFilteringDisabledList("LJV_FIDELIDADE_PROGRAMA_MENSAGEM");
            if (filterListLjvFidelidadeProgramaMensagem.Length > 0) {
                if (filterListLjvFidelidadeProgramaMensagem.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM")) {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|IdFidelidadeProgramaMensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM");
                }
                if (filterListLjvFidelidadeProgramaMensagem.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM")) {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LxTipoMensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM");
                }
                if (filterListLjvFidelidadeProgramaMensagem.Contains("LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM")) {
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|Mensagem");
                    excludedFilters.Add("LjvFidelidadeProgramaMensagem|LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM");
                }
            }
            // Keys come out in table order (sale operation, program, lot, message) and, within
            // each table, in the order tested above.
            return excludedFilters;
        }

        #region LjvFidelidadeOperacaoVenda

        /// <summary>
        /// Resolves a search id into the cached search and runs it with associations. A search must
        /// be stored in the cache under this Guid before the call. The cached array needs at least
        /// two elements: element 0 and element 1 are passed positionally as the first and second
        /// arguments of GetLjvFidelidadeOperacaoVendaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvFidelidadeOperacaoVendaByEntitySearch(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        /// <summary>
        /// Same lookup as the previous method, but delegates to the NoAssociations variant. The
        /// caller gets the same rows without the related entities.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvFidelidadeOperacaoVendaByEntitySearchNoAssociations(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        #endregion

        #region LjvFidelidadePrograma

        /// <summary>
        /// Program counterpart of the search id lookup. It takes the same two-element cached entry
        /// and passes it positionally to GetLjvFidelidadeProgramaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchId(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvFidelidadeProgramaByEntitySearch(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        /// <summary>
        /// Program search by id without associations. The cached array is read the same way, index
        /// 0 then index 1.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        #endregion

        #region LjvLoteBancoLoja

        /// <summary>
        /// Store bank lot counterpart of the search id lookup. It resolves the Guid through
        /// UserServiceHelper and delegates with associations.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearch(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        /// <summary>
        /// Store bank lot search by id without associations. As with every ByEntitySearchId method
        /// here, a cached entry with fewer than two elements fails on the index access before any
        /// query is built.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] cachedEntitySearch = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(cachedEntitySearch[0], cachedEntitySearch[1]);
        }

        #endregion

    }
}
