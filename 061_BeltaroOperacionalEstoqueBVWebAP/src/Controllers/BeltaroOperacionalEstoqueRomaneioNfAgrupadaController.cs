/*
 * Web API controller for grouped shipping manifests (romaneios). EmiteNotaFiscal merges several
 * open manifests into one combined manifest, asks for a single invoice for it, marks each source
 * manifest with that invoice, and then tries to authorize the invoice. Every other endpoint
 * delegates to a repository that is created lazily on first use and kept in the _repository field
 * for the life of the controller instance. Those endpoints cover metadata, lookup lists, manifest
 * queries, Excel and report exports, and Breeze saves. SaveChanges disposes that shared context,
 * so it should be the last call that touches repository on an instance.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Operacional.Estoque.BV.Rules;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	[BreezeController]
	[RoutePrefix("BeltaroOperacionalEstoqueRomaneioNfAgrupada")]
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalEstoqueRomaneioNfAgrupadaController : System.Web.Http.ApiController
	{
		/// <summary>
		/// Threshold that decides between the in-memory export and the paginated export in
		/// GetStkRomaneioToExcel. It is compared with rows times visible columns. For example,
		/// 10,000 rows × 20 columns = 200,000 stays below it and is exported in memory. 200,000
		/// rows × 12 columns = 2,400,000 goes to the paginated export.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;

		/// <summary>
		/// Accepts both GET and POST. The return value is always a human-readable message string,
		/// even on failure, and never an error status.
		/// </summary>
		[System.Web.Http.Route("EmiteNotaFiscal")]
		[System.Web.Http.HttpGet]
		[System.Web.Http.HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public string EmiteNotaFiscal(List<long> idRomaneios)
		{
			// Stays empty when an invoice is created but its creation message is non-empty. In
			// that case the authorization block is skipped and an empty string is returned.
			string retorno = string.Empty;

			// This service instance is used only to read the candidate manifests. Updates later go
			// through a separate instance per manifest.
			Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService RomaneioSaidaService = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService();
			RomaneioSaidaService.IsSecure = true;

			// Only manifests whose LxStatusRomaneio is 1 are picked up, so ids already finished or
			// in any other status drop out silently. If none qualify, a message is returned and
			// nothing is issued.
			List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio> romaneios = RomaneioSaidaService.GetStkRomaneio().Where(f => idRomaneios.Contains(f.IdStkRomaneio) && f.LxStatusRomaneio == 1).ToList();

			if (romaneios.Count == 0)
				return "Nenhum romaneio disponível para emissão da nota fiscal.";

			// One timestamp is shared by the combined manifest and by every source manifest, so
			// all of them carry the same movement date.
			DateTime databaseDateTime = DateTime.Now;

			// The combined manifest takes its header fields from the first qualifying manifest in
			// query order. The totals are then overwritten with sums across all of them, for
			// example volumes 3 and 5 give QtdeVolumes 8.
			Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio romaneio = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio();
			romaneio.CopyFrom(romaneios[0]);
			romaneio.DataStkMov = databaseDateTime;
			romaneio.QtdeVolumes = romaneios.Sum(f => f.QtdeVolumes);
			romaneio.ValorDespesa = romaneios.Sum(f => f.ValorDespesa);
			romaneio.ValorFrete = romaneios.Sum(f => f.ValorFrete);
			romaneio.ValorSeguro = romaneios.Sum(f => f.ValorSeguro);

			// Items of every qualifying manifest are concatenated in manifest order. This gives
			// the single invoice the lines of all grouped manifests.
			List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem> romaneioItemFull = new List<Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem>();

			foreach (var item in romaneios)
			{
				// The date set here on each source manifest is persisted only in the success
				// branch below. On failure it is never saved.
				item.DataStkMov = databaseDateTime;

				foreach (var item2 in item.StkRomaneioItemList)
				{
					romaneioItemFull.Add(item2);
				}
			}

			romaneio.StkRomaneioItemList = romaneioItemFull;

			// Both the combined manifest and the original list are passed in. The outcome is then
			// read from two places: romaneio.MensagemErro and the returned PedidoNFRetorno.
			PedidoNFRetorno pedidoNfRetorno = new RomaneioNFSaida().CriaNotaFiscal(romaneio, romaneios);

			// Success means no error was recorded on the combined manifest and an invoice id came
			// back. Anything else falls to the else branch and nothing is written to the source
			// manifests.
			if (romaneio.MensagemErro.IsNullOrEmpty() && !pedidoNfRetorno.IdNota.IsNullOrEmpty())
			{
				// The creation message is stored as MensagemErro, so a non-empty message here
				// suppresses the authorization attempt at the check further down.
				romaneio.MensagemErro = pedidoNfRetorno.Mensagem;

				// Each source manifest is saved through its own service instance with its own
				// SaveCustomChanges call. Manifests are therefore committed one at a time in list
				// order rather than together.
				foreach (var itemRomaneio in romaneios)
				{
					itemRomaneio.IndicaEmissaoAgrupada = true;
					itemRomaneio.ExIdNotaFiscalSaida = pedidoNfRetorno.IdNota;
					// Moving the status off 1 means these manifests no longer pass the filter at
					// the top, so a repeated call with the same ids finds nothing to issue.
					itemRomaneio.LxStatusRomaneio = Convert.ToByte(LX_STATUS_ROMANEIO.EstoqueFinalizado.Value);

					if (!pedidoNfRetorno.NfSerie.IsNullOrEmpty())
						itemRomaneio.NfSerie = pedidoNfRetorno.NfSerie;

					// Convert.ToInt64 throws FormatException if NfNumero is not numeric. That
					// would happen after earlier manifests in the loop were already saved.
					if (!pedidoNfRetorno.NfNumero.IsNullOrEmpty())
						itemRomaneio.NfNumero = Convert.ToInt64(pedidoNfRetorno.NfNumero);

					Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService RomaneioSaidaServiceUpdate = new Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.RomaneioNfSaidaDomainService();
					RomaneioSaidaServiceUpdate.IsSecure = true;
					RomaneioSaidaServiceUpdate.AddCustomChanges(itemRomaneio, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
					RomaneioSaidaServiceUpdate.SaveCustomChanges();
				}

				if (romaneio.MensagemErro.IsNullOrEmpty())
				{
					try
					{
						// Authorization runs only after all source manifests were updated. An
						// authorization error or exception still leaves the invoice generated and
						// linked, and only changes the wording of the returned message.
						var nf = new SaidaDeNota().AutorizaNota(pedidoNfRetorno.IdNota, true, false, false);

						if (!nf.Erro.IsNullOrEmpty())
							retorno = $"A Nota: {pedidoNfRetorno.NfNumero} Série: {pedidoNfRetorno.NfSerie} foi gerada, mas ocorreu um erro ao tentar autorizá-la: {nf.Erro}";
						else
							retorno = $"A Nota: {pedidoNfRetorno.NfNumero} Série: {pedidoNfRetorno.NfSerie} foi gerada";
					}
					catch (Exception ex)
					{
						retorno = $"A Nota: {pedidoNfRetorno.NfNumero} Série: {pedidoNfRetorno.NfSerie} foi gerada, mas ocorreu um erro ao tentar autorizá-la: {ex.Message}";
					}
				}
			}
			else
			{
				// When creation failed, the error recorded on the combined manifest takes
				// precedence. The message from PedidoNFRetorno is returned only if that error is
				// empty.
				retorno = romaneio.MensagemErro.IsNullOrEmpty() ? pedidoNfRetorno.Mensagem : romaneio.MensagemErro;
			}

			return retorno;
		}

		/// <summary>
		/// Created on first access and cached in _repository, with StkRomaneio as its registered
		/// type. All later endpoints on the same controller instance share this one context.
		/// </summary>
		private DataServiceRepository<RomaneioNfAgrupadaDomainService> repository
		{
			get
			{
				if (_repository == null)
				{
					_repository = new DataServiceRepository<RomaneioNfAgrupadaDomainService>(new Type[] { typeof(StkRomaneio) });
					_repository.Context.IsSecure = true;
				}
				return _repository;
			}
		}
		private DataServiceRepository<RomaneioNfAgrupadaDomainService> _repository = null;

		/// <summary>
		/// Reading repository here forces the repository to be created, because the model assembly
		/// name comes from its context.
		/// </summary>
		[System.Web.Http.Route("AssemblyInfo")]
		[System.Web.Http.HttpGet]
		public object AssemblyInfo()
		{
			return new
			{
				controllerAssemblyName = typeof(BeltaroOperacionalEstoqueRomaneioNfAgrupadaController).Assembly.FullName,
				serviceAssemblyName = typeof(Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.RomaneioNfAgrupadaDomainService).Assembly.FullName,
				modelAssemblyName = repository.Context.GetModelAssemblyName()
			};
		}

		/// <summary>
		/// The GetClient* endpoints below pass their arguments straight to the context. The erp
		/// flag defaults to false when omitted from the query string.
		/// </summary>
		[System.Web.Http.Route("GetClientDomains")]
		[System.Web.Http.HttpGet]
		public string[] GetClientDomains(bool erp = false)
		{
			var result = repository.Context.GetClientDomains(erp);
			return result;
		}

		[System.Web.Http.Route("GetClientService")]
		[System.Web.Http.HttpGet]
		public string[] GetClientService(bool erp = false)
		{
			var result = repository.Context.GetClientService(erp);
			return result;
		}

		[System.Web.Http.Route("GetClientFactory")]
		[System.Web.Http.HttpGet]
		public string[] GetClientFactory(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactory(entityName, erp);
			return result;
		}

		[System.Web.Http.Route("GetClientFactoryCustomEvents")]
		[System.Web.Http.HttpGet]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
		{
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
			return result;
		}

		[System.Web.Http.Route("GetMetaData")]
		[System.Web.Http.HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
		{
			// The entity name is appended to the RomaneioNfAgrupada namespace to form a full type
			// name. Unless allComposition is true, only entries whose ClassName equals entityName
			// exactly are returned.
			var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada." + entityName, false, true);
			return !allComposition ? result.Where(e => e.ClassName == entityName).ToList() : result;
		}

		[System.Web.Http.Route("GetSecurityInfo")]
		[System.Web.Http.HttpGet]
		public string[] GetSecurityInfo()
		{
			// Fixed strings naming this module, this controller's route prefix and its action
			// pattern. Nothing here is computed.
			return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioNfAgrupada", "BeltaroOperacionalEstoqueRomaneioNfAgrupada/ActionName" };
		}

		[System.Web.Http.Route("GetEntities")]
		[System.Web.Http.HttpGet]
		public object[] GetEntities()
		{
			// This endpoint always throws, so callers receive an error rather than a list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

		[System.Web.Http.Route("GetTemplateReport")]
		[System.Web.Http.HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// The root gets a trailing separator so the prefix test below cannot accept a sibling
			// folder whose name merely starts with the root's name.
			string rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
			if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				rootPath += Path.DirectorySeparatorChar;

			// The requested path must resolve inside the application root and end in .trdx. For
			// example, "Reports/x.trdx" passes, while "../web.config" or "Reports/x.dll" throws
			// "Caminho de relatório inválido."
			string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath($"~/{reportPath}"));
			if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
				|| !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
				throw new Exception("Caminho de relatório inválido.");

			// The zip bundles the template together with the report and domain assemblies it
			// needs, and is returned as Base64 text.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(templatePath);
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[System.Web.Http.Route("GetReportDataSource")]
		[System.Web.Http.HttpGet]
		public string GetReportDataSource()
		{
			// Same bundle as GetTemplateReport but without a template: only the two assemblies.
			BeltaroZip beltaroZip = new BeltaroZip();
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[System.Web.Http.Route("GetDomainsInfo")]
		[System.Web.Http.HttpGet]
		public string[] GetDomainsInfo(string domainNames)
		{
			return DomainHelper.GetDomainsInfo(domainNames);
		}

		[System.Web.Http.Route("GetDomainValues")]
		[System.Web.Http.HttpGet]
		public Dictionary<string, string> GetDomainValues(string domainName)
		{
			return DomainHelper.GetDomainValues(domainName);
		}

		#region LookUps

		/// <summary>
		/// Each lookup comes as a pair. The GetAll variant returns the whole list, and the
		/// ByEntitySearch variant filters on propertyName using the parsed JSON search.
		/// </summary>
		[System.Web.Http.Route("GetAllLookUpLcfOperacaoFinalidade")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}

		[System.Web.Http.Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpLjvLojaOrigem")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLjvLojaOrigem> GetAllLookUpLjvLojaOrigem()
		{
			return repository.Context.GetAllLookUpLjvLojaOrigem();
		}

		[System.Web.Http.Route("GetLookUpLjvLojaOrigemByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLjvLojaOrigem> GetLookUpLjvLojaOrigemByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpTbcFilialOrigem")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcFilialOrigem> GetAllLookUpTbcFilialOrigem()
		{
			return repository.Context.GetAllLookUpTbcFilialOrigem();
		}

		[System.Web.Http.Route("GetLookUpTbcFilialOrigemByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcFilialOrigem> GetLookUpTbcFilialOrigemByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpLjvLojaDestino")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino()
		{
			return repository.Context.GetAllLookUpLjvLojaDestino();
		}

		[System.Web.Http.Route("GetLookUpLjvLojaDestinoByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpTbcPfj")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
		{
			return repository.Context.GetAllLookUpTbcPfj();
		}

		[System.Web.Http.Route("GetLookUpTbcPfjByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpTbcTransportadora")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora()
		{
			return repository.Context.GetAllLookUpTbcTransportadora();
		}

		[System.Web.Http.Route("GetLookUpTbcTransportadoraByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcTransportadoraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpMvdDocumentoTipo")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
		{
			return repository.Context.GetAllLookUpMvdDocumentoTipo();
		}

		[System.Web.Http.Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[System.Web.Http.Route("GetAllLookUpTbcGrupoEconomico")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		[System.Web.Http.Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		#endregion LookUps

		[System.Web.Http.Route("GetBmEntityProperties")]
		[System.Web.Http.HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		#region StkRomaneio

		[System.Web.Http.Route("GetStkRomaneio")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneio()
		{
			// Returns manifests with their associations. The NoAssociations variant that follows
			// omits them.
			return repository.Context.GetStkRomaneio();
		}

		[System.Web.Http.Route("GetStkRomaneioNoAssociations")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
		{
			return repository.Context.GetStkRomaneioNoAssociations();
		}

		[System.Web.Http.Route("GetStkRomaneioByEntitySearch")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
		{
			// Both the parsed search and the raw JSON string are passed to the context.
			return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
		}

		[System.Web.Http.Route("GetStkRomaneioByEntitySearchNoAssociations")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
		}

		[System.Web.Http.Route("GetStkRomaneioToExcel")]
		[System.Web.Http.HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public string GetStkRomaneioToExcel(string[] parameters)
		{
			// The parameters are positional: search JSON, translated expression, header
			// descriptions. An array shorter than three throws IndexOutOfRangeException.
			string entitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string headerDescriptions = parameters[2];
			Dictionary<string, string> POHeaderDescriptions = headerDescriptions.ConvertToDictionary();

			string jEntitySearchPath = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), entitySearch, false, false, false);

			// Ordering by IdStkRomaneio ascending gives the exported rows a stable order.
			var StkRomaneios = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchPath, entitySearch).OrderBy("IdStkRomaneio asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.StkRomaneio", false, false);

			// Header descriptions select, rename and order the columns. For example,
			// {"NfNumero":"Nota","ValorFrete":""} makes NfNumero visible with caption "Nota" and
			// order 0, and ValorFrete visible with its default caption and order 1. Every other
			// property is hidden with order -1. An empty dictionary leaves the metadata defaults
			// untouched.
			if (POHeaderDescriptions.Count > 0)
			{
				foreach (var prop in metaData[0].Properties)
				{
					prop.IsBrowsable = POHeaderDescriptions.ContainsKey(prop.Name);

					if (prop.IsBrowsable && !POHeaderDescriptions[prop.Name].IsNullOrEmpty())
						prop.Caption = POHeaderDescriptions[prop.Name];

					// Column order is the key's position in the dictionary's enumeration order.
					// The keys array is rebuilt for each property.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(POHeaderDescriptions.Keys.ToArray(), prop.Name) : -1;
				}
			}

			string response;

			// Count() runs the query to get the row count, which is multiplied by the number of
			// visible columns and compared with maxObjectExcelReturned.
			if (StkRomaneios.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			{
				response = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport
					{
						Entities = StkRomaneios,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			}
			else
			{
				// The paginated path returns the string from CreateExcelDocumentFileMapPath as is,
				// without the Base64 step used by the in-memory branch.
				response = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio", new ExcelExportPagination<StkRomaneio>.EntitiesToExport[]
				{
					new ExcelExportPagination<StkRomaneio>.EntitiesToExport
					{
						Entities = StkRomaneios,
						Metadata = metaData.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				});
			}

			return response;
		}

		[System.Web.Http.Route("GetStkRomaneioToReportXml")]
		[System.Web.Http.HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public string GetStkRomaneioToReportXml(string[] parameters)
		{
			// Six positional parameters are expected. The sixth goes through Convert.ToBoolean, so
			// it must read "True" or "False" (case-insensitive), or a FormatException is thrown.
			string reportName = parameters[0];
			string entitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string headerDescriptions = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> POHeaderDescriptions = headerDescriptions.ConvertToDictionary();

			string jEntitySearchPath = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), entitySearch, false, false, false);

			var StkRomaneios = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchPath, entitySearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.StkRomaneio", true, false);

			// Same column selection and ordering rules as the Excel export above, applied to the
			// report metadata.
			if (POHeaderDescriptions.Count > 0)
			{
				foreach (var prop in metaData[0].Properties)
				{
					prop.IsBrowsable = POHeaderDescriptions.ContainsKey(prop.Name);

					if (prop.IsBrowsable && !POHeaderDescriptions[prop.Name].IsNullOrEmpty())
						prop.Caption = POHeaderDescriptions[prop.Name];

					prop.Order = prop.IsBrowsable ? Array.IndexOf(POHeaderDescriptions.Keys.ToArray(), prop.Name) : -1;
				}
			}

			// The generated report definition is stored in the zip as "<reportName>.trdx", next to
			// the two assemblies it references, and the zip is returned as Base64.
			BeltaroZip beltaroZip = new BeltaroZip();
			// The data-source fields point the generated report at GetStkRomaneio on the
			// RomaneioNfAgrupadaDataSource class in the reports assembly. The search JSON and
			// service bus URL are embedded for use when the report runs.
			beltaroZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfAgrupadaDataSource",
				DataSourceObject = "GetStkRomaneio",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = entitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
			return System.Convert.ToBase64String(beltaroZip.GetZipBytes());
		}

		[System.Web.Http.Route("GetSampleStkRomaneio")]
		[System.Web.Http.HttpGet]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
		{
			// The sample is the first 100 manifests from an unfiltered search without
			// associations.
			var item = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// The list is already materialized, so any further query options applied to this
			// IQueryable run in memory over those 100 rows.
			IQueryable<StkRomaneio> ret = item.AsQueryable();

			return ret;
		}

		#endregion StkRomaneio

		[System.Web.Http.Route("SaveChanges")]
		[System.Web.Http.HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorize]
		public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
		{
			// The Breeze save bundle is applied through the repository, and then the shared
			// context is disposed. The _repository field still holds it afterward, so no other
			// repository use should follow on this instance.
			SaveResult retSaveResult = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return retSaveResult;
		}
	}
}
