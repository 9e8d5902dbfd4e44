/*
 * Serves read-only queries for consignment fiscal-note entry items, their filter and totals views,
 * and emitted and origin note lists, each backed by the entity's own OnSearchingReplacement search
 * over the shared DbContext. The parameterless queries first run the entity's authorization
 * attribute by hand unless IsSecure is already set or the current operation is the query itself; a
 * successful check sets IsSecure, so later queries on the same service instance skip the check.
 * GetExcludedFilters builds a flat list of "Entity|text" strings from fixed entries plus columns
 * the EDM reports as filtering-disabled. Search definitions are stored in a web cache under a
 * Guid; the ByEntitySearchId methods read them back and forward them, with an empty second
 * argument, to the matching ByEntitySearch queries, as the ByExample method does with a definition
 * serialized from an entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Framework;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public partial class NotaFiscalConsignadoDomainService : DomainService
    {
		/// <summary>
		/// IgnoreAttribute keeps this method out of the operations published to clients, so it is
		/// reached only from server code; the authorization attribute is therefore invoked manually
		/// in the body rather than by the hosting pipeline.
		/// </summary>
		[LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroNoAssociations()
		{
		
			#region Configurando aplicação 
			// The check runs only while IsSecure is false and there is no authorization context or
			// the running operation is not this method; when IsSecure is already true, or the
			// service was invoked through this very operation with a context, the block is
			// skipped.
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaFiltroNoAssociations")))
			{
				// A fresh attribute instance evaluates the caller against this service; anything
				// other than Allowed becomes a DomainException carrying the attribute's message,
				// so no query is built for a denied caller.
				AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				// Marking the instance secure means any further query on this same service object,
				// including the other methods here, bypasses its own authorization block.
				this.IsSecure = true;
			}
			#endregion 

			// The three trailing nulls leave the replacement search without extra criteria, and
			// the identity Select hands the elements through unchanged.
			return LnfNotaFiscalItemEntradaFiltro.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		/// <summary>
		/// Same guard-then-search pattern as the filter query above, but for the item entity itself
		/// and returning IQueryable, so callers can still compose further operators before
		/// execution.
		/// </summary>
		[LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaNoAssociations()
		{
		
			#region Configurando aplicação 
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaNoAssociations")))
			{
				AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion 

			// No criteria are passed, so the full result of the entity's replacement search is
			// returned for the caller to narrow.
			return LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		/// <summary>
		/// Unlike the NoAssociations variants, this query is published to clients;
		/// HasSideEffects=false declares it free of side effects.
		/// </summary>
		[ListaNotasEmitidasQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidas()
		{
		
			#region Configurando aplicação 
			// When the client calls this operation directly and an authorization context exists,
			// the name matches and the manual check is skipped.
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetListaNotasEmitidas")))
			{
				AuthorizationResult authorizationResult = new ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion 

			// Returns IEnumerable, so any filtering added by a caller runs in memory over what the
			// replacement search yields rather than inside its query.
			return ListaNotasEmitidas.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		/// <summary>
		/// Published query for origin notes; being IQueryable, it lets the caller's composition
		/// reach the replacement search's query.
		/// </summary>
		[ListaNotasOrigemQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<ListaNotasOrigem> GetListaNotasOrigem()
		{
		
			#region Configurando aplicação 
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetListaNotasOrigem")))
			{
				AuthorizationResult authorizationResult = new ListaNotasOrigemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion 

			return ListaNotasOrigem.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		/// <summary>
		/// Server-only twin of GetListaNotasEmitidas: same attribute and same search, but excluded
		/// from client publication.
		/// </summary>
		[ListaNotasEmitidasQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasNoAssociations()
		{
		
			#region Configurando aplicação 
			// The name compared here differs from the published query's name, so a call arriving
			// through GetListaNotasEmitidas still runs this check unless IsSecure was already set.
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetListaNotasEmitidasNoAssociations")))
			{
				AuthorizationResult authorizationResult = new ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion 

			return ListaNotasEmitidas.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		/// <summary>
		/// Server-only twin of GetListaNotasOrigem with identical authorization and search.
		/// </summary>
		[ListaNotasOrigemQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IQueryable<ListaNotasOrigem> GetListaNotasOrigemNoAssociations()
		{
		
			#region Configurando aplicação 
			if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetListaNotasOrigemNoAssociations")))
			{
				AuthorizationResult authorizationResult = new ListaNotasOrigemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				this.IsSecure = true;
			}
			#endregion 

			return ListaNotasOrigem.OnSearchingReplacement(this.DbContext, null, null, null)
            .Select(entity0 => entity0);			
		}
		
        /// <summary>
        /// Returns a new list on every call; entries are added as consecutive pairs, an
        /// "Entity|Field" string followed by an "Entity|value" string whose value is written as ''
        /// , null, 0, -1, true or false. Duplicate strings such as
        /// "LnfNotaFiscalItemEntradaFiltro|''" appear several times, and a List keeps every copy.
        /// </summary>
        private List<string> GetExcludedFilters()
        {			
            List<string> excludedFilters = new List<string>();
            #region Filtros aplicados automaticamente pelo sistema
			// Fixed entries for the filter view: each field name is paired with the literal that
			// follows it, for example CodSku with '' and DiasPendentes with 0.
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|CodSku");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|DataLimite");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|null");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|DescSku");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|DiasPendentes");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|IndicaComSaldo");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|true");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|OperacaoFinalidade");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|SerieDeEmissao");
			excludedFilters.Add("LnfNotaFiscalItemEntradaFiltro|0");
			// Fixed entries for the item entity; DiasPendentes here is paired with -1, whereas the
			// filter view above pairs it with 0.
			excludedFilters.Add("LnfNotaFiscalItemEntrada|CheckDetalhe");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|false");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|CnpjFilial");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|CodSku");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|DataLimite");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|null");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|DescSku");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|DiasPendentes");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|-1");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|EntradaSaida");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|Erro");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|ExIdSku");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|IdNotaFiscal");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|QtdeDevolvida");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|QtdeDevolvidaSimbolica");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|QtdeRetornarDetalhe");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|QtdeVendida");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|SaldoARetornarFisico");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|SaldoARetornarFisicoComErro");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|SaldoDevolucaoSimbolica");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|SaldoDevolucaoSimbolicaComErro");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|VersaoNFeImportacaoNfRelacionada");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|IndicaComSaldo");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|true");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|OperacaoFinalidade");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|''");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|SerieDeEmissao");
			excludedFilters.Add("LnfNotaFiscalItemEntrada|0");
            #endregion

            #region Verificando filtros associados aos campos marcados como Calculado pelo Usuário (Ensemble)
			// Columns of the LNF_NOTA_FISCAL_ITEM_ENTRADA table that the EDM lists as
			// filtering-disabled; an empty array adds nothing beyond the fixed entries.
			string[] LNF_NOTA_FISCAL_ITEM_ENTRADAFilters = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");
			if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Length > 0)
			{
					// Each disabled column adds two strings: the entity property name and the
					// fully qualified TABLE.COLUMN form. For example, a disabled GTIN column adds
					// "LnfNotaFiscalItemEntrada|Gtin" and
					// "LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN".
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntrada|ExIdItemFiscal");
						excludedFilters.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntrada|Gtin");
						excludedFilters.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntrada|QtdeItem");
						excludedFilters.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntrada|ValorItem");
						excludedFilters.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntrada|ValorItemOriginal");
						excludedFilters.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL");
					}
			}
            #endregion

            #region Verificando filtros associados aos campos marcados como Calculado pelo Usuário (Ensemble)
			// Fixed entries for the emitted-notes list, again pairing each field with its literal;
			// the two DataXxx fields pair with null, LxStatusNfe with 0, and the rest with ''.
			excludedFilters.Add("ListaNotasEmitidas|CodigoFilial");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|CodigoPfjDestinatario");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|DataEmissao");
			excludedFilters.Add("ListaNotasEmitidas|null");
			excludedFilters.Add("ListaNotasEmitidas|DataLimite");
			excludedFilters.Add("ListaNotasEmitidas|null");
			excludedFilters.Add("ListaNotasEmitidas|Log");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|LxStatusNfe");
			excludedFilters.Add("ListaNotasEmitidas|0");
			excludedFilters.Add("ListaNotasEmitidas|NfDanfeChave");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|NomeFantasiaApelidoDestinatario");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|NomeFilial");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|OperacaoFinalidade");
			excludedFilters.Add("ListaNotasEmitidas|''");
			excludedFilters.Add("ListaNotasEmitidas|OperacaoFinalidadeSelecao");
			excludedFilters.Add("ListaNotasEmitidas|''");
			string[] LNF_NOTA_FISCAL_ITEM_RELACIONADAFilters = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RELACIONADA");
			if (LNF_NOTA_FISCAL_ITEM_RELACIONADAFilters.Length > 0)
			{
			}
            #endregion

            #region Verificando filtros associados aos campos marcados como Calculado pelo Usuário (Ensemble)
			// Fixed entries for the totals view, covering both its own total fields
			// (QtdeVendidaTotal, SaldoFisicoTotal and so on) and the item fields it repeats, with
			// the same literals the item entity uses, including -1 for DiasPendentes.
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|Check");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|false");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|IdsNotas");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|Notas");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeDevolvidaSimbolicaTotal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeDevolvidaTotal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeRetornar");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|Qtdes");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeVendidaTotal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoFisicoTotal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoSimbolicoTotal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|CheckDetalhe");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|false");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|CnpjFilial");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|CodSku");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|DataLimite");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|null");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|DescSku");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|DiasPendentes");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|-1");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|EntradaSaida");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|Erro");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|ExIdSku");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|IdNotaFiscal");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeDevolvida");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeDevolvidaSimbolica");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeRetornarDetalhe");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeVendida");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoARetornarFisico");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoARetornarFisicoComErro");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoDevolucaoSimbolica");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|SaldoDevolucaoSimbolicaComErro");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|0");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|VersaoNFeImportacaoNfRelacionada");
			excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|''");
			// The same table's disabled list is read again here, so the totals view receives the
			// same column decisions as the item entity above.
			string[] LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1 = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");
			if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Length > 0)
			{
					// A disabled QTDE_ITEM column matches both this test and the later one, so it
					// adds QtdeItemTotal and QtdeItem, and the qualified
					// "LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"
					// string ends up in the list twice.
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeItemTotal");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|ExIdItemFiscal");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|Gtin");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|QtdeItem");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|ValorItem");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM");
					}
					if (LNF_NOTA_FISCAL_ITEM_ENTRADAFilters1.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL"))
					{
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|ValorItemOriginal");
						excludedFilters.Add("LnfNotaFiscalItemEntradaTotais|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL");
					}
			}
			// Fixed entries for the origin-notes list; DataEmissao pairs with null and the text
			// fields with ''.
			excludedFilters.Add("ListaNotasOrigem|CodigoPfjEmissor");
			excludedFilters.Add("ListaNotasOrigem|''");
			excludedFilters.Add("ListaNotasOrigem|DataEmissao");
			excludedFilters.Add("ListaNotasOrigem|null");
			excludedFilters.Add("ListaNotasOrigem|NfDanfeChave");
			excludedFilters.Add("ListaNotasOrigem|''");
			excludedFilters.Add("ListaNotasOrigem|NfSerie");
			excludedFilters.Add("ListaNotasOrigem|''");
			excludedFilters.Add("ListaNotasOrigem|NomeFantasiaApelidoEmissor");
			excludedFilters.Add("ListaNotasOrigem|''");
			// Disabled columns of LNF_NOTA_FISCAL_ENTRADA are read, but the block that follows
			// adds no entries for them.
			string[] LNF_NOTA_FISCAL_ENTRADAFilters = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");
			if (LNF_NOTA_FISCAL_ENTRADAFilters.Length > 0)
			{
			}
            #endregion

			return excludedFilters;
		}
		
		/// <summary>
		/// Stores a serialized search definition in the web cache so a later ByEntitySearchId call
		/// can rebuild the search from the Guid alone; the third argument is passed to the cache
		/// helper as given.
		/// </summary>
		[IgnoreAttribute]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form, so add, lookup and removal must all use
			// the same Guid value to hit the same entry.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		/// <summary>
		/// Drops a definition stored by AddEntitySearchId; searches by that Guid made afterwards no
		/// longer find it in the cache.
		/// </summary>
		[IgnoreAttribute]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[IgnoreAttribute]
		public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null when nothing is cached under this Guid or the cached value
			// is not a string, and that null is forwarded unchanged to the search method.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// The empty string is the second argument used by every ByEntitySearchId forwarder in
			// this class.
			return this.GetLnfNotaFiscalItemEntradaFiltroByEntitySearch(searchDefinition, "");
		}
		/// <summary>
		/// Same cache lookup as above, forwarded to the item entity's search; the result stays
		/// IQueryable.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLnfNotaFiscalItemEntradaByEntitySearch(searchDefinition, "");
		}
		/// <summary>
		/// Cache-based variant that forwards to the NoAssociations form of the filter search.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(searchDefinition, "");
		}
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchDefinition, "");
		}
		/// <summary>
		/// Emitted notes retrieved by a cached definition; the definition must have been stored
		/// earlier through AddEntitySearchId with this Guid.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetListaNotasEmitidasByEntitySearch(searchDefinition, "");
		}
		/// <summary>
		/// Origin notes retrieved by a cached definition and returned as IQueryable.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetListaNotasOrigemByEntitySearch(searchDefinition, "");
		}
		[IgnoreAttribute]
		public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetListaNotasEmitidasByEntitySearchNoAssociations(searchDefinition, "");
		}
		[IgnoreAttribute]
		public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetListaNotasOrigemByEntitySearchNoAssociations(searchDefinition, "");
		}
		/// <summary>
		/// Totals view retrieved by a cached definition; its filterable fields line up with the
		/// LnfNotaFiscalItemEntradaTotais entries in GetExcludedFilters.
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLnfNotaFiscalItemEntradaTotaisByEntitySearch(searchDefinition, "");
		}
		[IgnoreAttribute]
		public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(searchDefinition, "");
		}

		/// <summary>
		/// Builds a search from the values set on a sample entity rather than from a cached
		/// definition, then follows the same path as the Guid-based lookup.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByExample(LnfNotaFiscalItemEntradaFiltro entity)
        {
            // Each value read from the sample entity becomes an EntitySearch element in the list.
            List<EntitySearch> entityQueryContext = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized to the same string form that the web cache holds, so the
            // ByEntitySearch method receives input of the same shape from either path.
            string searchDefitition = SerializationManager<List<EntitySearch>>.ObjectToString(entityQueryContext);
            return this.GetLnfNotaFiscalItemEntradaFiltroByEntitySearch(searchDefitition, "");
        }
    }
}
