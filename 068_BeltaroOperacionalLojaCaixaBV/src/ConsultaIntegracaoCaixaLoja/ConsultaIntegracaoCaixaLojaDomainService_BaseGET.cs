#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
#if !REMOVER_FINANCEIRO
#endif

    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {

        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            System.Collections.Generic.List<string> _filters = new System.Collections.Generic.List<string>();
            _filters.Add("Filtro|DataFinal");
            _filters.Add("Filtro|null");
            _filters.Add("Filtro|DataInicial");
            _filters.Add("Filtro|null");
            _filters.Add("Filtro|IdBandeiraRede");
            _filters.Add("Filtro|0");
            _filters.Add("Filtro|IdLoja");
            _filters.Add("Filtro|0");
            _filters.Add("Filtro|IndicaDivergencia");
            _filters.Add("Filtro|false");
            _filters.Add("ConferenciaTotais|IdLoja");
            _filters.Add("ConferenciaTotais|0");
            _filters.Add("ConferenciaTotais|Data");
            _filters.Add("ConferenciaTotais|null");
            _filters.Add("ConferenciaTotais|ChaveData");
            _filters.Add("ConferenciaTotais|''");
            _filters.Add("ConferenciaCaixaLancamentoLoja|IdLoja");
            _filters.Add("ConferenciaCaixaLancamentoLoja|0");
            _filters.Add("ConferenciaCaixaLancamentoLoja|ChaveData");
            _filters.Add("ConferenciaCaixaLancamentoLoja|''");
            _filters.Add("ConferenciaCaixasLoja|IdLoja");
            _filters.Add("ConferenciaCaixasLoja|0");
            _filters.Add("ConferenciaCaixasLoja|ChaveData");
            _filters.Add("ConferenciaCaixasLoja|''");
            _filters.Add("ConferenciaCaixasLoja|DataHoraAbertura");
            _filters.Add("ConferenciaCaixasLoja|null");
            _filters.Add("ConferenciaCaixasLoja|DataHoraFechamento");
            _filters.Add("ConferenciaCaixasLoja|null");
            _filters.Add("ConferenciaCaixasLoja|IdBeltaroConf");
            _filters.Add("ConferenciaCaixasLoja|0");
            _filters.Add("ConferenciaVendaAtendimentoLoja|IdLoja");
            _filters.Add("ConferenciaVendaAtendimentoLoja|0");
            _filters.Add("ConferenciaVendaAtendimentoLoja|ChaveData");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|IdAtendimentoPgto");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|Agencia");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|Banco");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|ChequeDigito");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|ContaCorrente");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|NsuTef");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|NumeroTitulo");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|ParcelasCartao");
            _filters.Add("ConferenciaVendaAtendimentoLoja|0");
            _filters.Add("ConferenciaVendaAtendimentoLoja|CodAdmCartao");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|DescAdmCartao");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|IdBandeiraTef");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendaAtendimentoLoja|LxCodTefRede");
            _filters.Add("ConferenciaVendaAtendimentoLoja|''");
            _filters.Add("ConferenciaVendasLoja|IdLoja");
            _filters.Add("ConferenciaVendasLoja|0");
            _filters.Add("ConferenciaVendasLoja|ChaveData");
            _filters.Add("ConferenciaVendasLoja|''");
            _filters.Add("ConferenciaVendasLoja|DescAdmCartao");
            _filters.Add("ConferenciaVendasLoja|''");
            _filters.Add("ConferenciaVendasLoja|DataHoraAbertura");
            _filters.Add("ConferenciaVendasLoja|null");
            _filters.Add("ConferenciaVendasLoja|DataHoraFechamento");
            _filters.Add("ConferenciaVendasLoja|null");
            _filters.Add("ConferenciaVendasLoja|IdBeltaroConf");
            _filters.Add("ConferenciaVendasLoja|0");
            _filters.Add("ConferenciaVendasLoja|IdBandeiraTef");
            _filters.Add("ConferenciaVendasLoja|''");
            _filters.Add("ConferenciaVendasLoja|LxCodTefRede");
            _filters.Add("ConferenciaVendasLoja|''");
            _filters.Add("LjvAtendimentoPgtoLoja|DataHoraAbertura");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA");
            _filters.Add("LjvAtendimentoPgtoLoja|DataHoraCancelamento");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO");
            _filters.Add("LjvAtendimentoPgtoLoja|DataHoraFechamento");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO");
            _filters.Add("LjvAtendimentoPgtoLoja|IdCaixaCtrl");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL");
            _filters.Add("LjvAtendimentoPgtoLoja|IdTerminal");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL");
            _filters.Add("LjvAtendimentoPgtoLoja|Vencimento");
            _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.VENCIMENTO");
            _filters.Add("LjvAtendimentoPgtoLoja|IdCtrlConferencia");
            _filters.Add("LjvAtendimentoPgtoLoja|null");
            _filters.Add("LjvAtendimentoPgtoLoja|IdBeltaroConf");
            _filters.Add("LjvAtendimentoPgtoLoja|0");
            _filters.Add("LjvAtendimentoPgtoLoja|ObsConferencia");
            _filters.Add("LjvAtendimentoPgtoLoja|''");
            _filters.Add("LjvAtendimentoPgtoLoja|ObsIntegracao");
            _filters.Add("LjvAtendimentoPgtoLoja|''");
            _filters.Add("LjvAtendimentoPgtoLoja|IdTerminalAtendimento");
            _filters.Add("LjvAtendimentoPgtoLoja|0");
            _filters.Add("LjvAtendimentoPgtoLoja|DescTerminalAtendimento");
            _filters.Add("LjvAtendimentoPgtoLoja|''");
            _filters.Add("LjvAtendimentoPgtoLoja|LxStatusConferenciaCtrl");
            _filters.Add("LjvAtendimentoPgtoLoja|0");
            string[] _filtersLjvAtendimentoPgto = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            if (_filtersLjvAtendimentoPgto.Length > 0)
            {
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.AGENCIA"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|Agencia");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.AGENCIA");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.BANCO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|Banco");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.BANCO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|ChequeCartao");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|ChequeDigito");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|ContaCorrente");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|IdAtendimentoPgto");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|LxStatusConferencia");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.NSU_TEF"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|NsuTef");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.NSU_TEF");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|NumeroTitulo");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|ParcelasCartao");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.VALOR"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|Valor");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.VALOR");
                }
                if (_filtersLjvAtendimentoPgto.Contains("LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"))
                {
                    _filters.Add("LjvAtendimentoPgtoLoja|IdBandeiraTef");
                    _filters.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF");
                }
            }

            _filters.Add("LjvCaixaLancamentoLoja|DataHoraAbertura");
            _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA");
            _filters.Add("LjvCaixaLancamentoLoja|DataHoraFechamento");
            _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO");
            _filters.Add("LjvCaixaLancamentoLoja|DataHoraLancamento");
            _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
            _filters.Add("LjvCaixaLancamentoLoja|IdCaixaCtrl");
            _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL");
            _filters.Add("LjvCaixaLancamentoLoja|IdTerminal");
            _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL");
            _filters.Add("LjvCaixaLancamentoLoja|IdCtrlConferencia");
            _filters.Add("LjvCaixaLancamentoLoja|null");
            _filters.Add("LjvCaixaLancamentoLoja|IdBeltaroConf");
            _filters.Add("LjvCaixaLancamentoLoja|0");
            _filters.Add("LjvCaixaLancamentoLoja|ObsConferencia");
            _filters.Add("LjvCaixaLancamentoLoja|''");
            _filters.Add("LjvCaixaLancamentoLoja|ObsIntegracao");
            _filters.Add("LjvCaixaLancamentoLoja|''");
            _filters.Add("LjvCaixaLancamentoLoja|IdTerminalCaixaLancamento");
            _filters.Add("LjvCaixaLancamentoLoja|0");
            _filters.Add("LjvCaixaLancamentoLoja|DescTerminalCaixaLancamento");
            _filters.Add("LjvCaixaLancamentoLoja|''");
            _filters.Add("LjvCaixaLancamentoLoja|LxStatusConferenciaCtrl");
            _filters.Add("LjvCaixaLancamentoLoja|0");
            string[] _filtersLjvCaixaLancamento = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");
            if (_filtersLjvCaixaLancamento.Length > 0)
            {
                if (_filtersLjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
                {
                    _filters.Add("LjvCaixaLancamentoLoja|Historico");
                    _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.HISTORICO");
                }
                if (_filtersLjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
                {
                    _filters.Add("LjvCaixaLancamentoLoja|IdCaixaLancamento");
                    _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
                }
                if (_filtersLjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA"))
                {
                    _filters.Add("LjvCaixaLancamentoLoja|LxStatusConferencia");
                    _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA");
                }
                if (_filtersLjvCaixaLancamento.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
                {
                    _filters.Add("LjvCaixaLancamentoLoja|Valor");
                    _filters.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.VALOR");
                }
            }

            string[] _filtersLjvAtendimentoPgtoAlteracao = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO_ALTERACAO");
            if (_filtersLjvAtendimentoPgtoAlteracao.Length > 0)
            {
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|Agencia");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|Banco");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|ChequeDigito");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|ContaCorrente");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|CpfCnpj");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|IdAtendimentoPgtoAlteracao");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|MotivoAlteracao");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|NsuTef");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|NumeroTitulo");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|ParcelasCartao");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|UsuarioAlteracao");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.USUARIO_ALTERACAO");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|Valor");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR");
                }
                if (_filtersLjvAtendimentoPgtoAlteracao.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO"))
                {
                    _filters.Add("LjvAtendimentoPgtoAlteracao|Vencimento");
                    _filters.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO");
                }
            }
            return _filters;
        }

        #region EntitySearch
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetFiltroByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaTotaisByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaCaixasLojaByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaCaixaLancamentoLojaByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaVendasLojaByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaVendaAtendimentoLojaByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvAtendimentoPgtoAlteracaoByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IEnumerable<Filtro> GetFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetFiltroByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaTotaisByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaCaixasLojaByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaVendasLojaByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvAtendimentoPgtoLojaByEntitySearch(_filtro, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(_filtro, "");
        }

        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchId(Guid entitySearchId)
        {
            string _filtro = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLjvCaixaLancamentoLojaByEntitySearch(_filtro, "");
        }
        #endregion
    }
}
