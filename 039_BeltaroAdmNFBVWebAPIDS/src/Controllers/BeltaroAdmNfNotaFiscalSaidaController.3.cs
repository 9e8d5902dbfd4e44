/*
 * Exposes an outgoing-invoice domain service over ASP.NET Web API, and almost every action
 * forwards to the context of one repository built on first use. That repository is cached in a
 * single field on the controller instance, so the first action that reads the repository property
 * creates it, and later actions in the same instance reuse it. Besides forwarding actions, the
 * controller returns assembly names, entity metadata, fixed security names, zipped report files as
 * base64 text and domain values. It also starts a tax-generation use case from a JSON request
 * body. Each lookup is offered as a pair: the full set, or a set filtered by a JSON search.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Adm.NF.BV;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.UseCase.Contracts;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
	#region DataAccess / DataService
	/// <summary>
	/// Backing field for the repository property; it stays null until that property is first read,
	/// so an action that never touches the repository never builds one.
	/// </summary>
	private DataServiceRepository<NotaFiscalSaidaDomainService> _repository = null;

	/// <summary>
	/// Lazily builds and caches the repository, so creation happens at most once per controller
	/// instance, and Web API normally creates a new controller for each request.
	/// </summary>
	private DataServiceRepository<NotaFiscalSaidaDomainService> repository
	{
		get
		{
			if (_repository == null)
			{
				// The repository is given this fixed list of eighteen entity types; an entity type
				// missing from this array is not passed to the repository at construction.
				_repository = new DataServiceRepository<NotaFiscalSaidaDomainService>(new Type[] {
					typeof(LnfNotaFiscalCupomReferenciado),
					typeof(LnfNotaFiscalItemObsFiscoCont),
					typeof(LnfNotaFiscalItemRateio),
					typeof(LnfNotaFiscalItemRelacionada),
					typeof(LnfNotaFiscalItemSaida),
					typeof(LnfNotaFiscalItemSaidaImposto),
					typeof(LnfNotaFiscalItemSaidaImpostoAgrupado),
					typeof(LnfNotaFiscalItemSaidaImpostoPorItem),
					typeof(LnfNotaFiscalItemSaidaRomaneio),
					typeof(LnfNotaFiscalItemSaidaVeiculo),
					typeof(LnfNotaFiscalObsFiscoCont),
					typeof(LnfNotaFiscalPagamento),
					typeof(LnfNotaFiscalRateio),
					typeof(LnfNotaFiscalRelacionada),
					typeof(LnfNotaFiscalRelacionadaItens),
					typeof(LnfNotaFiscalSaida),
					typeof(LnfNotaFiscalSaidaParcela),
					typeof(LnfRefPagamentoAntecipado)
				});
				// The flag is set on the new repository before it is first returned, so every
				// caller of the property sees it already set.
				_repository.Context.IsSecure = true;
			}
			return _repository;
		}
	}

	#region NotaFiscalSaidaDomainService
	#endregion NotaFiscalSaidaDomainService
	#endregion DataAccess / DataService

	[Route("AssemblyInfo")]
	[HttpGet]
	public object AssemblyInfo()
	{
		// Builds an anonymous object holding three assembly full names; reading the third goes
		// through the repository property, so this call also creates the repository if it does not
		// exist yet.
		return new {
			WebAPIName = typeof(BeltaroAdmNfNotaFiscalSaidaController).Assembly.FullName,
			LinqApiName = typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.NotaFiscalSaidaDomainService).Assembly.FullName,
			ModelName = repository.Context.GetModelAssemblyName()
		};
	}

	[Route("GetClientDomains")]
	[HttpGet]
	public string[] GetClientDomains(bool erp = false)
	{
		// Forwards the erp flag unchanged, and it is false when the query string omits it;
		// GetClientService, GetClientFactory and GetClientFactoryCustomEvents below follow the
		// same pattern.
		return repository.Context.GetClientDomains(erp);
	}

	[Route("GetClientService")]
	[HttpGet]
	public string[] GetClientService(bool erp = false)
	{
		return repository.Context.GetClientService(erp);
	}

	[Route("GetClientFactory")]
	[HttpGet]
	public string[] GetClientFactory(string entityName, bool erp = false)
	{
		return repository.Context.GetClientFactory(entityName, erp);
	}

	[Route("GetClientFactoryCustomEvents")]
	[HttpGet]
	public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
	{
		return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
	}

	[Route("GetMetaData")]
	[HttpGet]
	public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
	{
		// The entity name is appended to a fixed namespace prefix, so "LnfNotaFiscalSaida" becomes
		// "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", and the default empty name
		// leaves a name that ends with the dot.
		var refsInfo = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida." + entityName, false, true);
		// When allComposition is true the whole list is returned; otherwise only entries whose
		// ClassName equals entityName exactly are kept, and with the default empty name only
		// entries with an empty ClassName survive.
		if (allComposition)
			return refsInfo;
		else
			return refsInfo.Where(e => e.ClassName == entityName).ToList();
	}

	[Route("GetSecurityInfo")]
	[HttpGet]
	public string[] GetSecurityInfo()
	{
		// Returns the same three fixed strings on every call and touches no repository or request
		// data.
		return new string[]{"Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalSaida", "BeltaroAdmNfNotaFiscalSaida/ActionName"};
	}

	[Route("GetEntities")]
	[HttpGet]
	public object[] GetEntities()
	{
		// This action always throws, with a message saying the service has no 'LocalServices', so
		// any client call to this route ends in an error response.
		throw new Exception("Não há 'LocalServices' para este serviço.");
	}

	[Route("GetTemplateReport")]
	[HttpGet]
	public string GetTemplateReport(string reportPath)
	{
		// Packs the resolved report template together with two assemblies from the site's bin
		// folder into one zip archive.
		BeltaroZip beltaroZip = new BeltaroZip();
		beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
		// HttpContext.Current is only available while serving a request under System.Web, so these
		// path lookups depend on being called from a live request.
		beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
		beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
		// The zip bytes are base64-encoded so the archive can be returned as a plain string in the
		// response.
		return Convert.ToBase64String(beltaroZip.GetZipBytes());
	}

	[Route("GetReportDataSource")]
	[HttpGet]
	public string GetReportDataSource()
	{
		// Same packaging as GetTemplateReport but without the template file, so only the two
		// assemblies are zipped and base64-encoded.
		BeltaroZip beltaroZip = new BeltaroZip();
		beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
		beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));
		return Convert.ToBase64String(beltaroZip.GetZipBytes());
	}

	[Route("GetDomainsInfo")]
	[HttpGet]
	public string[] GetDomainsInfo(string domainNames)
	{
		// Answered by a static helper, without using the repository, so calling this does not
		// create it.
		return DomainHelper.GetDomainsInfo(domainNames);
	}

	[Route("GetDomainValues")]
	[HttpGet]
	public Dictionary<string, string> GetDomainValues(string domainName)
	{
		// Also a static helper call that leaves the repository unbuilt.
		return DomainHelper.GetDomainValues(domainName);
	}
	#region CommandMethods
	#endregion
	#region Auxiliares

	#region Contratos
	[Route("ObterImpostoRegraParaImpostoManual")]
	[HttpGet]
	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	public ImpostoRegraSimpleResponse ObterImpostoRegraParaImpostoManual()
	{
		// The new response is replaced right away by the use case result, so the one assigned here
		// is never returned.
		var response = new ImpostoRegraSimpleResponse();
		response = ImpostoRegraUseCase.ObterImpostoRegraParaImpostoManual();
		return response;
	}

	[Route("NovoGerarImpostos")]
	[HttpPost]
	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	public ImpostoResponse NovoGerarImpostos()
	{
		// Created before the try block so the catch block has an object to fill in when parsing or
		// tax generation fails.
		var response = new ImpostoResponse();
		try
		{
			// Blocks on the asynchronous body read through Result and takes the raw JSON text of
			// the request.
			string content = Request.Content.ReadAsStringAsync().Result;
			// Parsed as a dynamic object first so that only its NfOperacoes property needs a typed
			// shape; if that property is absent, the ToString call below fails and the catch block
			// handles it.
			dynamic data = JsonConvert.DeserializeObject(content);
			// The NfOperacoes sub-object is turned back into JSON text and read again as the
			// nested NfOperacoes type declared on the entry-invoice controller.
			BeltaroAdmNfNotaFiscalEntradaController.NfOperacoes nfOperacoes = JsonConvert.DeserializeObject<BeltaroAdmNfNotaFiscalEntradaController.NfOperacoes>(data.NfOperacoes.ToString());
			// Copies the invoice, its operations and the origin outgoing-invoice id from the
			// parsed object into the request type the use case takes.
			var request = new NfOperacoesResponseData()
			{
				nf = nfOperacoes.nf,
				operacoes = nfOperacoes.operacoes,
				IdNotaFiscalSaidaOrigem = nfOperacoes.IdNotaFiscalSaidaOrigem,
			};

			// The use case result replaces the prepared response on success, with true passed as
			// its second argument.
			response = ImpostoUseCase.GerarImposto(request, true);
		}
		catch (Exception e)
		{
			// Any exception from reading, parsing or generating becomes a failed response: a
			// validation summary joins a fixed message, saying the taxes could not be generated,
			// with the exception text, and the action still returns normally rather than raising
			// an HTTP error.
			var validationSummary = Beltaro.Adm.NF.BV.Helper.HelperBase.ValidationInternal("Não foi possível Gerar impostos", e.Message);
			response.ValidationSummary = validationSummary;
			response.Success = false;
		}
		
		return response;
	}

	#endregion

	#region ConsultasCustomizadas
	/// <summary>
	/// Each lookup below carries the same authorize attribute and returns the context's IQueryable
	/// as it is; the query is not run here but is enumerated when Web API serializes the result.
	/// </summary>
	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpDestinatario")]
	[HttpGet]
	public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
	{
		return repository.Context.GetAllLookUpDestinatario();
	}

	/// <summary>
	/// The jEntitySearch JSON string is parsed into an EntitySearch, always with true as the second
	/// argument, and passed with propertyName to the matching context search; every ByEntitySearch
	/// action below follows this pattern.
	/// </summary>
	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpDestinatarioByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpDestinatarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpEmissor")]
	[HttpGet]
	public IQueryable<NotaFiscalSaida.LookUpEmissor> GetAllLookUpEmissor()
	{
		// Returns the LookUpEmissor type from the NotaFiscalSaida namespace, spelled out with that
		// qualifier here and in its search action.
		return repository.Context.GetAllLookUpEmissor();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpEmissorByEntitySearch")]
	[HttpGet]
	public IQueryable<NotaFiscalSaida.LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLcfOperacaoFinalidade")]
	[HttpGet]
	public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
	{
		return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpRedespacho")]
	[HttpGet]
	public IQueryable<LookUpRedespacho> GetAllLookUpRedespacho()
	{
		return repository.Context.GetAllLookUpRedespacho();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpRedespachoByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpRedespacho> GetLookUpRedespachoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpRedespachoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpTransportadora")]
	[HttpGet]
	public IQueryable<LookUpTransportadora> GetAllLookUpTransportadora()
	{
		return repository.Context.GetAllLookUpTransportadora();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpTransportadoraByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpTransportadora> GetLookUpTransportadoraByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpTransportadoraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLcfOperacaoFinalidadeItem")]
	[HttpGet]
	public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
	{
		return repository.Context.GetAllLookUpLcfOperacaoFinalidadeItem();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLcfOperacaoFinalidadeItemByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpMvdDocumentoTipo")]
	[HttpGet]
	public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
	{
		return repository.Context.GetAllLookUpMvdDocumentoTipo();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpTbcFilial")]
	[HttpGet]
	public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
	{
		return repository.Context.GetAllLookUpTbcFilial();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpTbcFilialByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpMvdDocumentoSerie")]
	[HttpGet]
	public IQueryable<NotaFiscalSaida.LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
	{
		// Like the emissor lookups, this series type is qualified with NotaFiscalSaida in both its
		// list and search actions.
		return repository.Context.GetAllLookUpMvdDocumentoSerie();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
	[HttpGet]
	public IQueryable<NotaFiscalSaida.LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpPrdItemFiscal")]
	[HttpGet]
	public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
	{
		return repository.Context.GetAllLookUpPrdItemFiscal();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpPrdItemFiscalByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpPrdItemFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLnfCondicaoPagamento")]
	[HttpGet]
	public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
	{
		return repository.Context.GetAllLookUpLnfCondicaoPagamento();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLcfModeloFiscal")]
	[HttpGet]
	public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
	{
		return repository.Context.GetAllLookUpLcfModeloFiscal();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLcfModeloFiscalByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLnfNotaFiscalItemSaida")]
	[HttpGet]
	public IQueryable<LookUpLnfNotaFiscalItemSaida> GetAllLookUpLnfNotaFiscalItemSaida()
	{
		return repository.Context.GetAllLookUpLnfNotaFiscalItemSaida();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLnfNotaFiscalItemSaidaByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLnfNotaFiscalItemSaida> GetLookUpLnfNotaFiscalItemSaidaByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLnfNotaFiscalItemSaidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLcfImposto")]
	[HttpGet]
	public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
	{
		return repository.Context.GetAllLookUpLcfImposto();
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetLookUpLcfImpostoByEntitySearch")]
	[HttpGet]
	public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
	{
		return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
	}

	[BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
	[Route("GetAllLookUpLcfImpostoRegra")]
	[HttpGet]
	public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
	{
		// Unlike every lookup above it, this one is offered only in the full-set form; no
		// ByEntitySearch action for it appears in this controller.
		return repository.Context.GetAllLookUpLcfImpostoRegra();
	}
	#endregion ConsultasCustomizadas
	#endregion Auxiliares
    }
}
