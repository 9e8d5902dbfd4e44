/*
 * Builds a list of paired, entity-prefixed strings and stores or reads search definitions in a web
 * cache keyed by a GUID. GetExcludedFilters writes a fixed set of pairs for each entity type, then
 * asks the entity data model returned by GetEDM which columns of certain tables have filtering
 * disabled, and adds a pair for each match. AddEntitySearchId stores a search definition string
 * under the GUID's text form. The ByEntitySearchId readers fetch it with the same key and hand it
 * to the matching ByEntitySearch query method, so a definition must be added before it can be
 * read. RemoveEntitySearchId drops it through that same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;



namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	#region Domain Service Class
    public partial class ConferenciaCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// Returns a new list whose entries all have the form "Prefix|text", where the prefix is an
		/// entity type name. Entries are added two at a time: first a property name, then either a
		/// literal (null, 0, 1 or two single quotes) or a dotted column path that starts with a
		/// table name. Because this is a List and not a set, order is kept and repeats stay, so
		/// "Filtro|null" appears twice, once for DataFinal and once for DataInicial. Any edit
		/// should add or remove both lines of a pair together so the alternating layout holds.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			// A fresh list is built on each call, and GetEDM is queried each time. A change in the
			// model's filtering-disabled columns therefore shows up on the next call, and callers
			// never share one instance.
			var returnObject = new List<string>();
			
			// Filtro pairs: the two dates are paired with null, IdBandeiraRede and IdLoja with 0,
			// and TipoConferenciaCaixa with 1. It is the only property in this method that is
			// paired with 1.
			returnObject.Add("Filtro|DataFinal");
			returnObject.Add("Filtro|null");
			returnObject.Add("Filtro|DataInicial");
			returnObject.Add("Filtro|null");
			returnObject.Add("Filtro|IdBandeiraRede");
			returnObject.Add("Filtro|0");
			returnObject.Add("Filtro|TipoConferenciaCaixa");
			returnObject.Add("Filtro|1");
			returnObject.Add("Filtro|IdLoja");
			returnObject.Add("Filtro|0");
			// LojasSelecionar, LojasDataSelecionar, LojaTipoPgtoSelecionar and ConferenciaTotais
			// get fixed pairs only. None of them depend on the model lookup.
			returnObject.Add("LojasSelecionar|IdLoja");
			returnObject.Add("LojasSelecionar|0");
			returnObject.Add("LojasDataSelecionar|IdLoja");
			returnObject.Add("LojasDataSelecionar|0");
			returnObject.Add("LojasDataSelecionar|Data");
			returnObject.Add("LojasDataSelecionar|null");
			returnObject.Add("LojaTipoPgtoSelecionar|IdLoja");
			returnObject.Add("LojaTipoPgtoSelecionar|0");
			returnObject.Add("ConferenciaTotais|IdLoja");
			returnObject.Add("ConferenciaTotais|0");
			returnObject.Add("ConferenciaTotais|Data");
			returnObject.Add("ConferenciaTotais|null");
			returnObject.Add("ConferenciaTotais|ChaveData");
			// The escaped \'\' is just two single-quote characters in the stored text. The same
			// literal is used for every string-typed property in this method.
			returnObject.Add("ConferenciaTotais|\'\'");
			// LjvAtendimentoPgtoLoja starts with six properties paired with column paths. Each
			// path begins at LJV_ATENDIMENTO_PGTO and follows navigations through LJV_ATENDIMENTO,
			// LJV_CAIXA_CTRL and, for IdTerminal, LJV_TERMINAL. Vencimento is the only one taken
			// directly from LJV_ATENDIMENTO_PGTO.
			returnObject.Add("LjvAtendimentoPgtoLoja|DataHoraAbertura");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA");
			returnObject.Add("LjvAtendimentoPgtoLoja|DataHoraCancelamento");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO");
			returnObject.Add("LjvAtendimentoPgtoLoja|DataHoraFechamento");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO");
			returnObject.Add("LjvAtendimentoPgtoLoja|IdCaixaCtrl");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL");
			returnObject.Add("LjvAtendimentoPgtoLoja|IdTerminal");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL");
			returnObject.Add("LjvAtendimentoPgtoLoja|Vencimento");
			returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.VENCIMENTO");
			// From IdCtrlConferencia on, the LjvAtendimentoPgtoLoja properties are paired with
			// literals instead of column paths.
			returnObject.Add("LjvAtendimentoPgtoLoja|IdCtrlConferencia");
			returnObject.Add("LjvAtendimentoPgtoLoja|null");
			returnObject.Add("LjvAtendimentoPgtoLoja|IdBeltaroConf");
			returnObject.Add("LjvAtendimentoPgtoLoja|0");
			returnObject.Add("LjvAtendimentoPgtoLoja|ObsConferencia");
			returnObject.Add("LjvAtendimentoPgtoLoja|\'\'");
			returnObject.Add("LjvAtendimentoPgtoLoja|ObsIntegracao");
			returnObject.Add("LjvAtendimentoPgtoLoja|\'\'");
			returnObject.Add("LjvAtendimentoPgtoLoja|IdTerminalAtendimento");
			returnObject.Add("LjvAtendimentoPgtoLoja|0");
			returnObject.Add("LjvAtendimentoPgtoLoja|DescTerminalAtendimento");
			returnObject.Add("LjvAtendimentoPgtoLoja|\'\'");
			returnObject.Add("LjvAtendimentoPgtoLoja|LxStatusConferenciaCtrl");
			returnObject.Add("LjvAtendimentoPgtoLoja|0");
			// The model returns an array of "TABLE.COLUMN" names for this table. The result is
			// read without a null check, so the call is expected to return an array, possibly
			// empty.
			string[] ljvAtendimentoPgtoLojaLongTextPropertyNames = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
			// On an empty array this block is skipped. Running it anyway would add nothing, since
			// every Contains test would fail, so the guard changes no result.
			if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Length > 0)
			{
				// Each test is LINQ Contains with default string equality, so the text must match
				// exactly, including case. Twelve columns are tested in a fixed order, and that
				// order, not the array's, decides the order of the added pairs. For example, if
				// the array holds only "LJV_ATENDIMENTO_PGTO.VALOR", just the Valor pair is added.
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.AGENCIA"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|Agencia");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.AGENCIA");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.BANCO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|Banco");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.BANCO");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|ChequeCartao");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|ChequeDigito");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|ContaCorrente");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|IdAtendimentoPgto");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|LxStatusConferencia");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.LX_STATUS_CONFERENCIA");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.NSU_TEF"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|NsuTef");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.NSU_TEF");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|NumeroTitulo");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.NUMERO_TITULO");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|ParcelasCartao");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
				}
				// A matched column adds its property name paired with the same "TABLE.COLUMN"
				// string that was searched for.
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.VALOR"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|Valor");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.VALOR");
				}
				if (ljvAtendimentoPgtoLojaLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF"))
				{
					returnObject.Add("LjvAtendimentoPgtoLoja|IdBandeiraTef");
					returnObject.Add("LjvAtendimentoPgtoLoja|LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF");
				}
			}
			// LjvCaixaLancamentoLoja follows the same scheme as LjvAtendimentoPgtoLoja. Five
			// properties get paths rooted at LJV_CAIXA_LANCAMENTO, mostly through LJV_CAIXA_CTRL,
			// and the rest get literals.
			returnObject.Add("LjvCaixaLancamentoLoja|DataHoraAbertura");
			returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA");
			returnObject.Add("LjvCaixaLancamentoLoja|DataHoraFechamento");
			returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO");
			returnObject.Add("LjvCaixaLancamentoLoja|DataHoraLancamento");
			returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO");
			returnObject.Add("LjvCaixaLancamentoLoja|IdCaixaCtrl");
			returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL");
			returnObject.Add("LjvCaixaLancamentoLoja|IdTerminal");
			returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL");
			returnObject.Add("LjvCaixaLancamentoLoja|IdCtrlConferencia");
			returnObject.Add("LjvCaixaLancamentoLoja|null");
			returnObject.Add("LjvCaixaLancamentoLoja|IdBeltaroConf");
			returnObject.Add("LjvCaixaLancamentoLoja|0");
			returnObject.Add("LjvCaixaLancamentoLoja|ObsConferencia");
			returnObject.Add("LjvCaixaLancamentoLoja|\'\'");
			returnObject.Add("LjvCaixaLancamentoLoja|ObsIntegracao");
			returnObject.Add("LjvCaixaLancamentoLoja|\'\'");
			returnObject.Add("LjvCaixaLancamentoLoja|IdTerminalCaixaLancamento");
			returnObject.Add("LjvCaixaLancamentoLoja|0");
			returnObject.Add("LjvCaixaLancamentoLoja|DescTerminalCaixaLancamento");
			returnObject.Add("LjvCaixaLancamentoLoja|\'\'");
			returnObject.Add("LjvCaixaLancamentoLoja|LxStatusConferenciaCtrl");
			returnObject.Add("LjvCaixaLancamentoLoja|0");
			// This is a separate lookup for LJV_CAIXA_LANCAMENTO, where only four columns are
			// tested. The array from the previous table is not reused, because each table is
			// queried by its own name.
			string[] ljvCaixaLancamentoLojaLongTextPropertyNames = GetEDM().GetFilteringDisabledList("LJV_CAIXA_LANCAMENTO");
			if (ljvCaixaLancamentoLojaLongTextPropertyNames.Length > 0)
			{
				// Historico, IdCaixaLancamento, LxStatusConferencia and Valor are the only
				// optional pairs for this entity. Any other column the model reports for this
				// table is ignored here.
				if (ljvCaixaLancamentoLojaLongTextPropertyNames.Contains("LJV_CAIXA_LANCAMENTO.HISTORICO"))
				{
					returnObject.Add("LjvCaixaLancamentoLoja|Historico");
					returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.HISTORICO");
				}
				if (ljvCaixaLancamentoLojaLongTextPropertyNames.Contains("LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO"))
				{
					returnObject.Add("LjvCaixaLancamentoLoja|IdCaixaLancamento");
					returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO");
				}
				if (ljvCaixaLancamentoLojaLongTextPropertyNames.Contains("LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA"))
				{
					returnObject.Add("LjvCaixaLancamentoLoja|LxStatusConferencia");
					returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.LX_STATUS_CONFERENCIA");
				}
				if (ljvCaixaLancamentoLojaLongTextPropertyNames.Contains("LJV_CAIXA_LANCAMENTO.VALOR"))
				{
					returnObject.Add("LjvCaixaLancamentoLoja|Valor");
					returnObject.Add("LjvCaixaLancamentoLoja|LJV_CAIXA_LANCAMENTO.VALOR");
				}
			}
			// ConferenciaCaixasLoja and ConferenciaCaixaLancamentoLoja get fixed pairs only. Ids
			// are paired with 0, ChaveData with two quotes, and dates with null.
			returnObject.Add("ConferenciaCaixasLoja|IdLoja");
			returnObject.Add("ConferenciaCaixasLoja|0");
			returnObject.Add("ConferenciaCaixasLoja|ChaveData");
			returnObject.Add("ConferenciaCaixasLoja|\'\'");
			returnObject.Add("ConferenciaCaixasLoja|DataHoraAbertura");
			returnObject.Add("ConferenciaCaixasLoja|null");
			returnObject.Add("ConferenciaCaixasLoja|DataHoraFechamento");
			returnObject.Add("ConferenciaCaixasLoja|null");
			returnObject.Add("ConferenciaCaixasLoja|IdBeltaroConf");
			returnObject.Add("ConferenciaCaixasLoja|0");
			returnObject.Add("ConferenciaCaixaLancamentoLoja|IdLoja");
			returnObject.Add("ConferenciaCaixaLancamentoLoja|0");
			returnObject.Add("ConferenciaCaixaLancamentoLoja|ChaveData");
			returnObject.Add("ConferenciaCaixaLancamentoLoja|\'\'");
			// ConferenciaVendasLoja pairs IdAdmCartao with null but IdBandeiraTef with the
			// two-quote literal. So the literal chosen here does not follow from an Id-style name.
			returnObject.Add("ConferenciaVendasLoja|IdLoja");
			returnObject.Add("ConferenciaVendasLoja|0");
			returnObject.Add("ConferenciaVendasLoja|ChaveData");
			returnObject.Add("ConferenciaVendasLoja|\'\'");
			returnObject.Add("ConferenciaVendasLoja|IdAdmCartao");
			returnObject.Add("ConferenciaVendasLoja|null");
			returnObject.Add("ConferenciaVendasLoja|DescAdmCartao");
			returnObject.Add("ConferenciaVendasLoja|\'\'");
			returnObject.Add("ConferenciaVendasLoja|DataHoraAbertura");
			returnObject.Add("ConferenciaVendasLoja|null");
			returnObject.Add("ConferenciaVendasLoja|DataHoraFechamento");
			returnObject.Add("ConferenciaVendasLoja|null");
			returnObject.Add("ConferenciaVendasLoja|IdBeltaroConf");
			returnObject.Add("ConferenciaVendasLoja|0");
			returnObject.Add("ConferenciaVendasLoja|IdBandeiraTef");
			returnObject.Add("ConferenciaVendasLoja|\'\'");
			returnObject.Add("ConferenciaVendasLoja|LxCodTefRede");
			returnObject.Add("ConferenciaVendasLoja|\'\'");
			// ConferenciaVendaAtendimentoLoja lists Agencia, Banco, NsuTef and similar properties
			// unconditionally, each paired with two quotes and ParcelasCartao with 0. By contrast,
			// the same names under LjvAtendimentoPgtoLoja appear only when the model reports the
			// column.
			returnObject.Add("ConferenciaVendaAtendimentoLoja|IdLoja");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|0");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|ChaveData");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|IdAtendimentoPgto");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|Agencia");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|Banco");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|ChequeDigito");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|ContaCorrente");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|NsuTef");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|NumeroTitulo");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|ParcelasCartao");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|0");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|CodAdmCartao");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|DescAdmCartao");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|IdBandeiraTef");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|LxCodTefRede");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|DescTipoPgto");
			returnObject.Add("ConferenciaVendaAtendimentoLoja|\'\'");
			// LojaPeriodoSelecionar and LojaTerminalSelecionar add four fixed pairs between them.
			// This is the end of the unconditional block that began with ConferenciaCaixasLoja.
			returnObject.Add("LojaPeriodoSelecionar|IdLoja");
			returnObject.Add("LojaPeriodoSelecionar|0");
			returnObject.Add("LojaPeriodoSelecionar|DataHoraAbertura");
			returnObject.Add("LojaPeriodoSelecionar|null");
			returnObject.Add("LojaPeriodoSelecionar|DataHoraFechamento");
			returnObject.Add("LojaPeriodoSelecionar|null");
			returnObject.Add("LojaTerminalSelecionar|IdLoja");
			returnObject.Add("LojaTerminalSelecionar|0");
			returnObject.Add("LojaTerminalSelecionar|IdTerminal");
			returnObject.Add("LojaTerminalSelecionar|0");
			// LjvAtendimentoPgtoAlteracao has two fixed path pairs. IdAtendimentoPgto navigates to
			// the parent payment row, and LxIdTipoPgtoNovo goes through the LJV_TIPO_PGTO_NOVO
			// navigation.
			returnObject.Add("LjvAtendimentoPgtoAlteracao|IdAtendimentoPgto");
			returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO");
			returnObject.Add("LjvAtendimentoPgtoAlteracao|LxIdTipoPgtoNovo");
			returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.LJV_TIPO_PGTO_NOVO.LX_ID_TIPO_PGTO");
			// This tests twelve columns of LJV_ATENDIMENTO_PGTO_ALTERACAO, in the same
			// exact-match, fixed-order way as the LJV_ATENDIMENTO_PGTO block.
			string[] ljvAtendimentoPgtoAlteracaoLongTextPropertyNames = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO_ALTERACAO");
			if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Length > 0)
			{
				// Matches add the property name under the LjvAtendimentoPgtoAlteracao prefix,
				// paired with the searched column path.
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|Agencia");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|Banco");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|ChequeDigito");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|ContaCorrente");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|CpfCnpj");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|IdAtendimentoPgtoAlteracao");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|MotivoAlteracao");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|NsuTef");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|NumeroTitulo");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|ParcelasCartao");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|Valor");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR");
				}
				if (ljvAtendimentoPgtoAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO"))
				{
					returnObject.Add("LjvAtendimentoPgtoAlteracao|Vencimento");
					returnObject.Add("LjvAtendimentoPgtoAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO");
				}
			}
			// The same table name is looked up again, and the same twelve columns are tested.
			// Matches go under the LjvAtendimentoPgtoLojaAlteracao prefix instead. This entity has
			// no fixed pairs, so when the array is empty no entry with that prefix appears at all.
			string[] ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO_ALTERACAO");
			if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Length > 0)
			{
				// The column paths are identical to the previous block; only the prefix before the
				// bar differs.
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|Agencia");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.AGENCIA");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|Banco");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.BANCO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|ChequeDigito");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CHEQUE_DIGITO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|ContaCorrente");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CONTA_CORRENTE");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|CpfCnpj");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.CPF_CNPJ");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|IdAtendimentoPgtoAlteracao");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.ID_ATENDIMENTO_PGTO_ALTERACAO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|MotivoAlteracao");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.MOTIVO_ALTERACAO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|NsuTef");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NSU_TEF");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|NumeroTitulo");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.NUMERO_TITULO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|ParcelasCartao");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.PARCELAS_CARTAO");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|Valor");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VALOR");
				}
				if (ljvAtendimentoPgtoLojaAlteracaoLongTextPropertyNames.Contains("LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO"))
				{
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|Vencimento");
					returnObject.Add("LjvAtendimentoPgtoLojaAlteracao|LJV_ATENDIMENTO_PGTO_ALTERACAO.VENCIMENTO");
				}
			}
			
			// The list length is always even. The fixed blocks add 150 entries (75 pairs), and the
			// four model lookups can add up to 12 + 4 + 12 + 12 = 40 more pairs. That gives
			// between 150 and 230 entries.
			return returnObject;
		}
		/// <summary>
		/// The RIA Services Ignore attribute keeps these cache helpers from being exposed as domain
		/// operations. They remain ordinary public methods callable from server code.
		/// </summary>
		[IgnoreAttribute]
		public void AddEntitySearchId(Guid entitySearchId , string searchDefinition)
		{
			// The key is the GUID's default ToString text, and every reader and the remover build
			// the key the same way. The arguments 8 and null are passed to WebCacheHelper
			// unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), (object)searchDefinition, 8, null);
		}
		
		[IgnoreAttribute]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// This removes the entry under the same key text that AddEntitySearchId used, so it
			// targets the definition stored for that GUID.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
		}
		
		[IgnoreAttribute]
		public IEnumerable<Filtro> GetFiltroByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" conversion gives null instead of throwing when the cached value is
			// absent or not a string. What happens then is decided by GetFiltroByEntitySearch.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			// The cached definition goes to the ByEntitySearch method with an empty second
			// argument. The result is whatever that method returns for the definition.
			return GetFiltroByEntitySearch(searchDefinition , "");
		}
		
		[IgnoreAttribute]
		public IEnumerable<LojasSelecionar> GetLojasSelecionarByEntitySearchId(Guid entitySearchId)
		{
			// LojasSelecionar uses the same read-then-delegate steps, with the same null result
			// when no string is cached under the key.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
			return GetLojasSelecionarByEntitySearch(searchDefinition, "");
		}
	}
		#endregion
}
