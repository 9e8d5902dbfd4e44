// Query members of ConsultaIntegracaoCaixaLojaDomainService missing from the first commit (the generated search methods that the
// service's own members and its views call): each query view read from its model entity set, filtered by the serialized search
// and the client expression (the fields the model does not reach through the view's business filter), after the view's query
// authorization.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class ConsultaIntegracaoCaixaLojaDomainService
    {
        /// <summary>The search of a query view: the serialized search (or, without one, the client's), the excluded filters set aside and the rest as a where clause over the model paths.</summary>
        private List<EntitySearch> ReadSearch(Type viewType, string serializedEntitySearch, string jEntitySearch, ref string whereClause, List<ObjectParameter> parameters)
        {
            // The serialized search is read first. A null or empty string gives an empty list
            // instead of a deserialization attempt, so a caller with nothing to search starts from
            // no conditions at all.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The client expression is only a fallback. It is parsed against the view type when
            // the serialized search produced no entries, and a null result from deserializing it
            // becomes an empty list. For example, serializedEntitySearch null with jEntitySearch
            // set takes this branch; when the serialized search already has entries, jEntitySearch
            // is not read.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(viewType, jEntitySearch)) ?? new List<EntitySearch>();
            // The list is round-tripped through its serialized text, and the model steps below
            // work on the result, modelSearch. entityList, still keyed by the view's own field
            // names, is what the method returns.
            List<EntitySearch> modelSearch = SerializationManager<List<EntitySearch>>.StringToObject(SerializationManager<List<EntitySearch>>.ObjectToString(entityList));
            // The filters reported by GetExcludedFilters are set aside in modelSearch, so those
            // fields take no part in the where clause built next.
            EntitySearch.AdjustExcludedFilters(modelSearch, this.GetExcludedFilters());
            // Each view field is rewritten to the FilterDataKey path declared on its view
            // property, for instance IdLoja to
            // LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA. The
            // result becomes whereClause text, and the ObjectParameter values it refers to are
            // appended to the caller's list.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(modelSearch, viewType, true), ref whereClause, parameters);
            // A search with no conditions leaves the clause empty. "true" keeps the string Where
            // in the Select methods valid and lets it match every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // The list is returned as read, not the model copy. The business filters receive it
            // keyed by the view's field names.
            return entityList;
        }

        /// <summary>
        /// An authorization result becomes either an exception or a remembered pass. Anything other
        /// than Allowed throws a DomainException carrying the result's message. A pass sets
        /// IsSecure, which makes MustAuthorize return false for the rest of this service instance's
        /// work.
        /// </summary>
        private void AuthorizeQuery(AuthorizationResult result)
        {
            if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// Decides whether a search method must run its own authorization. It returns false once
        /// IsSecure is set, and also when the service's current operation is the named one, since
        /// that public method carries the same authorization attribute. Every other case returns
        /// true, including a missing AuthorizationContext, ServiceContext or operation. For
        /// example, GetLjvCaixaLancamentoLojaByEntitySearch called while another operation of this
        /// service is running authorizes here.
        /// </summary>
        private bool MustAuthorize(string operation)
        {
            return !this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation);
        }

        /// <summary>The payments (LJV_ATENDIMENTO_PGTO) the where clause selects, with the sales reconciliation row (LX_TIPO_CTRL_TIPO_PGTO 1) of their control, day and payment type.</summary>
        private IQueryable<LjvAtendimentoPgtoLoja> SelectLjvAtendimentoPgtoLoja(string whereClause, List<ObjectParameter> parameters)
        {
            // The model-path where clause is applied to the payments before the join. Its paths
            // start at LJV_ATENDIMENTO_PGTO, as every non-empty FilterDataKey of the view does.
            var pagamentos = this.DbContext.LJV_ATENDIMENTO_PGTO.Where(whereClause, parameters.ToArray());
            // Left outer join: each payment is paired with the sales reconciliation rows (type 1)
            // of the same control, control date and payment type. A payment with no such row is
            // still returned, with conf null. The payment type is cast to byte? so both anonymous
            // keys have the same member types. A payment that matches two such rows comes out
            // twice.
            return from ap in pagamentos
                   join conf in this.DbContext.LJV_CTRL_CONFERENCIA.Where(c => c.LX_TIPO_CTRL_TIPO_PGTO == 1)
                       on new { Controle = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CONTROLE, Data = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL, Tipo = (byte?)ap.LX_ID_TIPO_PGTO }
                       equals new { Controle = conf.ID_CONTROLE, Data = conf.DATA_MOV, Tipo = conf.LX_ID_TIPO_PGTO } into confs
                   from conf in confs.DefaultIfEmpty()
                   select new LjvAtendimentoPgtoLoja
                   {
                       // Fields read through conf come out null when no reconciliation row
                       // matched. IdBeltaroConf falls back to 0 because the view property is a
                       // non-nullable int. DataHoraAbertura and DataHoraFechamento are taken from
                       // the session only when a row exists, and DescTerminal only when that row
                       // names a terminal.
                       IdAtendimentoPgto = ap.ID_ATENDIMENTO_PGTO,
                       IdLoja = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA,
                       CodLoja = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA,
                       DescLoja = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                       DataCtrl = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL,
                       IdControle = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CONTROLE,
                       NumeroAtendimento = ap.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                       LxTipoAtendimento = ap.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                       AtendimentoCancelado = ap.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO,
                       DataHoraCancelamento = ap.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO,
                       CpfCnpj = ap.LJV_ATENDIMENTO.CPF_CNPJ,
                       LxIdTipoPgto = ap.LX_ID_TIPO_PGTO,
                       DescTipoPgto = ap.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                       IdAdmCartao = ap.ID_ADM_CARTAO,
                       CodAdmCartao = ap.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                       DescAdmCartao = ap.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                       LxCodTefRede = ap.LX_COD_TEF_REDE,
                       IdBandeiraTef = ap.ID_BANDEIRA_TEF,
                       Valor = ap.VALOR,
                       Vencimento = ap.VENCIMENTO,
                       Agencia = ap.AGENCIA,
                       Banco = ap.BANCO,
                       ChequeDigito = ap.CHEQUE_DIGITO,
                       ContaCorrente = ap.CONTA_CORRENTE,
                       NsuTef = ap.NSU_TEF,
                       NumeroTitulo = ap.NUMERO_TITULO,
                       ParcelasCartao = ap.PARCELAS_CARTAO,
                       LxStatusConferencia = ap.LX_STATUS_CONFERENCIA,
                       IdTerminalAtendimento = (int?)ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_TERMINAL,
                       DescTerminalAtendimento = ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                       IdTerminal = conf.ID_TERMINAL,
                       DescTerminal = conf.ID_TERMINAL != null ? ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL : null,
                       IdCaixaCtrl = conf.ID_CAIXA_CTRL,
                       DataHoraAbertura = conf != null ? (DateTime?)ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA : (DateTime?)null,
                       DataHoraFechamento = conf != null ? ap.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO : (DateTime?)null,
                       IdCtrlConferencia = (int?)conf.ID_CTRL_CONFERENCIA,
                       IdBeltaroConf = (int?)conf.ID_BELTARO ?? 0,
                       ObsConferencia = conf.OBS_CONFERENCIA,
                       ObsIntegracao = conf.OBS_INTEGRACAO,
                       LxStatusConferenciaCtrl = (byte?)conf.LX_STATUS_CONFERENCIA,
                   };
        }

        /// <summary>
        /// Shared body of the two public payment searches. It authorizes if needed, builds the
        /// where clause from the search, selects the joined view rows, and then lets the business
        /// filter narrow the query using the search list. The result is returned as an IQueryable,
        /// still to be composed and run by the caller.
        /// </summary>
        private IQueryable<LjvAtendimentoPgtoLoja> SearchLjvAtendimentoPgtoLoja(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // Authorization comes first, so a refused caller gets the DomainException before any
            // search text is parsed.
            if (this.MustAuthorize(operation)) this.AuthorizeQuery(new LjvAtendimentoPgtoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // ReadSearch fills whereClause and parameters in place. The list it returns keeps the
            // view's field names for the business filter.
            List<EntitySearch> entityList = this.ReadSearch(typeof(LjvAtendimentoPgtoLoja), serializedEntitySearch, jEntitySearch, ref whereClause, parameters);
            IQueryable<LjvAtendimentoPgtoLoja> query = this.SelectLjvAtendimentoPgtoLoja(whereClause, parameters);
            // The business filter gets the view-keyed list and can replace the query through the
            // ref parameter.
            this.SetLjvAtendimentoPgtoLojaBusinessFilter(ref query, entityList);
            return query;
        }

        /// <summary>
        /// The two public payment searches differ only in the operation name passed to
        /// MustAuthorize and in whether serializedEntitySearch can be left out.
        /// </summary>
        [LjvAtendimentoPgtoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgtoLoja(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoLojaByEntitySearch"); }

        /// <summary>
        /// A null serializedEntitySearch reads as an empty search. With no client expression, this
        /// selects every payment and leaves any narrowing to the business filter.
        /// </summary>
        [LjvAtendimentoPgtoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgtoLoja(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations"); }

        /// <summary>The cash entries (LJV_CAIXA_LANCAMENTO) the where clause selects, with the cash reconciliation row (LX_TIPO_CTRL_TIPO_PGTO 2) of their control and day.</summary>
        private IQueryable<LjvCaixaLancamentoLoja> SelectLjvCaixaLancamentoLoja(string whereClause, List<ObjectParameter> parameters)
        {
            // The where clause is applied to the cash entries before the join, in the same way as
            // for payments.
            var lancamentos = this.DbContext.LJV_CAIXA_LANCAMENTO.Where(whereClause, parameters.ToArray());
            // Left join with the type 2 reconciliation rows, on control and control date only. The
            // key has no payment type, so every cash entry of one control and day meets the same
            // rows, and comes out once per matching row.
            return from cl in lancamentos
                   join conf in this.DbContext.LJV_CTRL_CONFERENCIA.Where(c => c.LX_TIPO_CTRL_TIPO_PGTO == 2)
                       on new { Controle = cl.LJV_CAIXA_CTRL.ID_CONTROLE, Data = cl.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL }
                       equals new { Controle = conf.ID_CONTROLE, Data = conf.DATA_MOV } into confs
                   from conf in confs.DefaultIfEmpty()
                   select new LjvCaixaLancamentoLoja
                   {
                       // As in the payment view, conf fields are null without a matching row and
                       // IdBeltaroConf becomes 0. CodTerminal and DescTerminal are filled only
                       // when the row names a terminal. IdTerminalCaixaLancamento and
                       // DescTerminalCaixaLancamento always come from the entry's own session.
                       CodLoja = cl.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA,
                       CodTerminal = conf.ID_TERMINAL != null ? cl.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL : null,
                       DataCtrl = cl.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL,
                       DataHoraLancamento = cl.DATA_HORA_LANCAMENTO,
                       DescLancamento = cl.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                       DescLoja = cl.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                       DescTerminal = conf.ID_TERMINAL != null ? cl.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL : null,
                       Historico = cl.HISTORICO,
                       IdCaixaCtrl = conf.ID_CAIXA_CTRL,
                       IdCaixaLancamento = cl.ID_CAIXA_LANCAMENTO,
                       IdControle = cl.LJV_CAIXA_CTRL.ID_CONTROLE,
                       IdEcfOperacao = cl.ID_ECF_OPERACAO,
                       IdLancamentoTipo = cl.ID_LANCAMENTO_TIPO,
                       IdLoja = cl.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA,
                       IdTerminal = conf.ID_TERMINAL,
                       IndicaSaida = cl.LJV_LANCAMENTO_TIPO.INDICA_SAIDA,
                       LxIdTipoPgto = cl.LX_ID_TIPO_PGTO,
                       LxStatusConferencia = cl.LX_STATUS_CONFERENCIA,
                       LxStatusOperacao = cl.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO,
                       Valor = cl.VALOR,
                       DataHoraAbertura = conf != null ? (DateTime?)cl.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA : (DateTime?)null,
                       DataHoraFechamento = conf != null ? cl.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO : (DateTime?)null,
                       IdCtrlConferencia = (int?)conf.ID_CTRL_CONFERENCIA,
                       IdBeltaroConf = (int?)conf.ID_BELTARO ?? 0,
                       ObsConferencia = conf.OBS_CONFERENCIA,
                       ObsIntegracao = conf.OBS_INTEGRACAO,
                       IdTerminalCaixaLancamento = (int?)cl.LJV_CAIXA_CTRL.ID_TERMINAL,
                       DescTerminalCaixaLancamento = cl.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                       LxStatusConferenciaCtrl = (byte?)conf.LX_STATUS_CONFERENCIA,
                   };
        }

        /// <summary>
        /// Same sequence as SearchLjvAtendimentoPgtoLoja, using the cash entry view's authorization
        /// attribute and business filter.
        /// </summary>
        private IQueryable<LjvCaixaLancamentoLoja> SearchLjvCaixaLancamentoLoja(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            if (this.MustAuthorize(operation)) this.AuthorizeQuery(new LjvCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityList = this.ReadSearch(typeof(LjvCaixaLancamentoLoja), serializedEntitySearch, jEntitySearch, ref whereClause, parameters);
            IQueryable<LjvCaixaLancamentoLoja> query = this.SelectLjvCaixaLancamentoLoja(whereClause, parameters);
            // The business filter again receives the list keyed by view field names, not the model
            // paths.
            this.SetLjvCaixaLancamentoLojaBusinessFilter(ref query, entityList);
            return query;
        }

        /// <summary>
        /// Public cash entry search. The operation name passed here is what MustAuthorize compares
        /// with the current operation.
        /// </summary>
        [LjvCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamentoLoja(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoLojaByEntitySearch"); }

        /// <summary>
        /// Same search with an optional serialized search. Null reads as empty, as in ReadSearch.
        /// </summary>
        [LjvCaixaLancamentoLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "") { return this.SearchLjvCaixaLancamentoLoja(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations"); }

        /// <summary>The payment changes (LJV_ATENDIMENTO_PGTO_ALTERACAO) the where clause selects.</summary>
        private IQueryable<LjvAtendimentoPgtoAlteracao> SelectLjvAtendimentoPgtoAlteracao(string whereClause, List<ObjectParameter> parameters)
        {
            // A plain projection of the payment changes, with no reconciliation join. The card
            // administrator and both payment type descriptions come through navigation properties.
            return this.DbContext.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(whereClause, parameters.ToArray()).Select(e => new LjvAtendimentoPgtoAlteracao
            {
                Agencia = e.AGENCIA,
                Banco = e.BANCO,
                ChequeDigito = e.CHEQUE_DIGITO,
                CodAdmCartao = e.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                ContaCorrente = e.CONTA_CORRENTE,
                CpfCnpj = e.CPF_CNPJ,
                DescAdmCartao = e.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                DescTipoPgtoNovo = e.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO,
                IdAdmCartao = e.ID_ADM_CARTAO,
                IdAtendimentoPgto = e.ID_ATENDIMENTO_PGTO,
                IdAtendimentoPgtoAlteracao = e.ID_ATENDIMENTO_PGTO_ALTERACAO,
                LxIdTipoPgto = e.LX_ID_TIPO_PGTO,
                LxIdTipoPgtoNovo = e.LX_ID_TIPO_PGTO_NOVO,
                MotivoAlteracao = e.MOTIVO_ALTERACAO,
                NsuTef = e.NSU_TEF,
                NumeroTitulo = e.NUMERO_TITULO,
                ParcelasCartao = e.PARCELAS_CARTAO,
                UsuarioAlteracao = e.USUARIO_ALTERACAO,
                Valor = e.VALOR,
                Vencimento = e.VENCIMENTO,
            });
        }

        /// <summary>
        /// Search for payment changes: authorize, build the clause, select. No business filter runs
        /// here, so the list ReadSearch returns is discarded and the result is the where clause
        /// applied to LJV_ATENDIMENTO_PGTO_ALTERACAO.
        /// </summary>
        private IQueryable<LjvAtendimentoPgtoAlteracao> SearchLjvAtendimentoPgtoAlteracao(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            if (this.MustAuthorize(operation)) this.AuthorizeQuery(new LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            this.ReadSearch(typeof(LjvAtendimentoPgtoAlteracao), serializedEntitySearch, jEntitySearch, ref whereClause, parameters);
            return this.SelectLjvAtendimentoPgtoAlteracao(whereClause, parameters);
        }

        /// <summary>
        /// Public payment change search, with the operation name MustAuthorize compares.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgtoAlteracao(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoAlteracaoByEntitySearch"); }

        /// <summary>
        /// Variant with an optional serialized search. It runs the same query under a different
        /// operation name.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgtoAlteracao(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations"); }
    }
}
