/*
 * Serves the outbound romaneio/NF screens over HTTP: lookup lists, searches over StkRomaneio
 * records, and two file exports. Every endpoint hands its work to repository.Context, and the
 * search endpoints first turn a JSON search string into the form that context expects using
 * EntitySearch.ParseFromJEntitySearch. Both POST exports take the same path: run the search
 * without associations, load the StkRomaneio metadata, and optionally rewrite which properties
 * show, with what caption and in what order, from a caller-supplied field map. One export then
 * builds an Excel file, and the other builds a zipped report definition; each is returned as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
	{ 
		/// <summary>
		/// Lookups come in pairs: a GetAll action and a ByEntitySearch action for the same type.
		/// Each action returns an IQueryable, so nothing is queried inside the method body; the
		/// query runs when the response is enumerated for serialization.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkDepositoOrigemByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkDepositoOrigem> GetLookUpStkDepositoOrigemByEntitySearch(string propertyName, string jEntitySearch)
		{
			// propertyName is passed through unchanged. The search string goes through the
			// two-argument ParseFromJEntitySearch overload with true, which every lookup search
			// here uses; the StkRomaneio searches use a different overload.
			return repository.Context.GetLookUpStkDepositoOrigemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpStkDepositoDestino")]
		[HttpGet]
		public IQueryable<LookUpStkDepositoDestino> GetAllLookUpStkDepositoDestino()
		{
			// Adds no filter of its own, so the response holds whatever the context's full lookup
			// query yields.
			return repository.Context.GetAllLookUpStkDepositoDestino();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkDepositoDestinoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkDepositoDestino> GetLookUpStkDepositoDestinoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkDepositoDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpStkRomaneioDetalheLista")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
		{
			return repository.Context.GetAllLookUpStkRomaneioDetalheLista();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkRomaneioDetalheListaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneioDetalheListaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpLjvLojaDestino")]
		[HttpGet]
		public IQueryable<LookUpLjvLojaDestino> GetAllLookUpLjvLojaDestino()
		{
			// Same GetAll pattern, for the destination store lookup.
			return repository.Context.GetAllLookUpLjvLojaDestino();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpLjvLojaDestinoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLjvLojaDestino> GetLookUpLjvLojaDestinoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLjvLojaDestinoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpStkRomaneio1")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneio1> GetAllLookUpStkRomaneio1()
		{
			return repository.Context.GetAllLookUpStkRomaneio1();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkRomaneio1ByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneio1> GetLookUpStkRomaneio1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneio1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// TbcPfj and CrmPfj further down are separate lookups with separate context methods and
		/// result types; they are not two routes to one set.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpTbcPfj")]
		[HttpGet]
		public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
		{
			return repository.Context.GetAllLookUpTbcPfj();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpTbcPfjByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return repository.Context.GetAllLookUpPrdSkuProduto();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Carrier lookup, following the same GetAll/ByEntitySearch pairing.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpTbcTransportadora")]
		[HttpGet]
		public IQueryable<LookUpTbcTransportadora> GetAllLookUpTbcTransportadora()
		{
			return repository.Context.GetAllLookUpTbcTransportadora();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpTbcTransportadoraByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcTransportadora> GetLookUpTbcTransportadoraByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcTransportadoraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpGeoUnidadeFederacao")]
		[HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
		{
			return repository.Context.GetAllLookUpGeoUnidadeFederacao();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpGeoUnidadeFederacaoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpGeoUnidadeFederacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpPrdSkuCodigoBarra")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
		{
			return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpStkRomaneioEntrada")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioEntrada> GetAllLookUpStkRomaneioEntrada()
		{
			return repository.Context.GetAllLookUpStkRomaneioEntrada();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkRomaneioEntradaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioEntrada> GetLookUpStkRomaneioEntradaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneioEntradaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpLnfCondicaoPagamento")]
		[HttpGet]
		public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
		{
			return repository.Context.GetAllLookUpLnfCondicaoPagamento();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Follows the lookup pattern even though the result type has no LookUp prefix.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllMvdDocumentoSerieFilial")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial()
		{
			return repository.Context.GetAllMvdDocumentoSerieFilial();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetMvdDocumentoSerieFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpCrmPfj")]
		[HttpGet]
		public IQueryable<LookUpCrmPfj> GetAllLookUpCrmPfj()
		{
			return repository.Context.GetAllLookUpCrmPfj();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpCrmPfjByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpCrmPfj> GetLookUpCrmPfjByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpCrmPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Pending romaneio items are exposed as an ordinary lookup, with the same delegation as
		/// the others.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpStkRomaneioItemPendente")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente()
		{
			return repository.Context.GetAllLookUpStkRomaneioItemPendente();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpStkRomaneioItemPendenteByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpStkRomaneioItemPendenteByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpLcfModeloFiscal")]
		[HttpGet]
		public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
		{
			return repository.Context.GetAllLookUpLcfModeloFiscal();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpLcfModeloFiscalByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// A separate lookup type and context method from the plain GeoUnidadeFederacao pair above.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpGeoUnidadeFederacaoEmbarque")]
		[HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacaoEmbarque> GetAllLookUpGeoUnidadeFederacaoEmbarque()
		{
			return repository.Context.GetAllLookUpGeoUnidadeFederacaoEmbarque();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpGeoUnidadeFederacaoEmbarqueByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpGeoUnidadeFederacaoEmbarque> GetLookUpGeoUnidadeFederacaoEmbarqueByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpGeoUnidadeFederacaoEmbarqueByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpLcfOperacaoFinalidade")]
		[HttpGet]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// This is the last lookup pair; the actions below work on metadata and on StkRomaneio
		/// itself.
		/// </summary>
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetAllLookUpTbcIntermediadorTransacao")]
		[HttpGet]
		public IQueryable<LookUpTbcIntermediadorTransacao> GetAllLookUpTbcIntermediadorTransacao()
		{
			return repository.Context.GetAllLookUpTbcIntermediadorTransacao();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetLookUpTbcIntermediadorTransacaoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacaoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcIntermediadorTransacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

		/// <summary>
		/// Unlike the other actions in this class, this one carries no
		/// BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize attribute. It returns a
		/// materialized List rather than an IQueryable.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneio")]
		[HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneio()
		{
			// Returns the full StkRomaneio query; the NoAssociations variant below calls its own
			// context method instead.
			return repository.Context.GetStkRomaneio();
		}
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
		{
			// Calls a separate context method from GetStkRomaneio; the exports below build on the
			// no-associations search.
			return repository.Context.GetStkRomaneioNoAssociations();
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearch")]
		[HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
		{
			// Uses the typed overload with StkRomaneio and three false flags, and then passes both
			// the parsed string and the raw jEntitySearch to the context.
			return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
		}

		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		[Route("GetStkRomaneioByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same parsing as the search above; this is the query shape the Excel and report
			// exports reuse.
			return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false), jEntitySearch);
		}

		[Route("GetStkRomaneioToExcel")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioToExcel(string[] parameters)
		{
			// parameters is positional: [0] search, [1] translated expression, [2] field map. An
			// array shorter than three throws IndexOutOfRangeException before any query runs.
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string jIncludeProperties = parameters[2];
			// The field map is keyed by property name, and each value is an optional caption.
			Dictionary<string, string> fieldDisplay = jIncludeProperties.ConvertToDictionary();

			string jEntitySearchNoAssociations = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
			// Sorting by IdStkRomaneio ascending gives the exported rows a fixed order whichever
			// branch writes the file.
			var data = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchNoAssociations, jEntitySearch).OrderBy("IdStkRomaneio asc");

			// Only the first entry of the returned metadata is read or edited from here on.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio");

			// An empty field map leaves the metadata's own IsBrowsable, Caption and Order values
			// untouched, so the export uses those defaults.
			if (fieldDisplay.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					// Example: for the map {"A":"", "B":"Total"}, A becomes browsable with its
					// caption kept and Order 0. B becomes browsable with caption "Total" and Order
					// 1. Every other property becomes hidden with Order -1.
					property.IsBrowsable = fieldDisplay.ContainsKey(property.Name);
					// A null or empty caption in the map keeps the metadata's existing Caption.
					if (property.IsBrowsable && !fieldDisplay[property.Name].IsNullOrEmpty())
						property.Caption = fieldDisplay[property.Name];
					// Order is the property's position in the map's key enumeration. The key array
					// is rebuilt once for each property in the loop.
					property.Order = property.IsBrowsable ? Array.IndexOf(fieldDisplay.Keys.ToArray(), property.Name) : -1;
				}
			}

			string s;
			// The size test is rows times browsable columns. For example, 500 rows × 8 columns =
			// 4000 cells: if that is below maxObjectExcelReturned, the file is built in memory and
			// Base64-encoded; otherwise the pagination exporter is used. data.Count() issues its
			// own query before the data is enumerated again for writing.
			if (data.Count() * metadata[0].Properties.Where(p => p.IsBrowsable).Count() < maxObjectExcelReturned)
				s = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
										new ExcelExport.EntitiesToExport
										{
											Entities = data,
											Metadata = metadata.First(),
											JExpressionTranslated = jExpressionTranslated
										}));
			else
				s = ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio",
										new ExcelExportPagination<StkRomaneio>.EntitiesToExport
										{
											Entities = data,
											Metadata = metadata.First(),
											JExpressionTranslated = jExpressionTranslated
										});

			// The two branches produce different kinds of string: Base64 file bytes, or whatever
			// CreateExcelDocumentFileMapPath returns.
			return s;
		}

		[Route("GetStkRomaneioToReportXml")]
		[HttpPost]
		[BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorize]
		public string GetStkRomaneioToReportXml(string[] parameters)
		{
			// parameters is positional and needs six elements: report name, search, translated
			// expression, field map, service bus URL, and a media flag.
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string jIncludeProperties = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and gives false for
			// null. Any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> fieldDisplay = jIncludeProperties.ConvertToDictionary();

			string jEntitySearchNoAssociations = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
			// Unlike the Excel export, this query gets no ordering here.
			var data = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(jEntitySearchNoAssociations, jEntitySearch);

			// The extra true argument sets this metadata load apart from the Excel one; the same
			// field-map rewrite then runs on its first entry.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio", true);

			// Same visibility, caption and order rewrite as the Excel export, so both outputs
			// present the field map the same way.
			if (fieldDisplay.Count > 0)
			{
				foreach (var property in metadata[0].Properties)
				{
					property.IsBrowsable = fieldDisplay.ContainsKey(property.Name);
					if (property.IsBrowsable && !fieldDisplay[property.Name].IsNullOrEmpty())
						property.Caption = fieldDisplay[property.Name];
					property.Order = property.IsBrowsable ? Array.IndexOf(fieldDisplay.Keys.ToArray(), property.Name) : -1;
				}
			}

			BeltaroZip zip = new BeltaroZip();
			// The entry name is reportName plus ".trdx". The report definition is built from the
			// metadata and names its data source by assembly, type and method ("GetStkRomaneio").
			// The raw search, translated expression, service bus URL and media flag are embedded
			// in it.
			zip.AddStringContent($"{reportName}.trdx",
								 ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
								 {
									 ReportName = reportName,
									 Metadata = metadata.First(),
									 DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
									 DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.RomaneioNfSaidaDataSource",
									 DataSourceObject = "GetStkRomaneio",
									 JExpressionTranslated = jExpressionTranslated,
									 JQueryExpression = jEntitySearch,
									 ServiceBusUrl = serviceBusUrl,
									 HasMedia = hasMedia
								 }));

			// MapPath goes through HttpContext.Current, so this works only while an ASP.NET
			// request is being handled. The two assemblies are read from the site's bin folder and
			// added next to the report definition.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

			// The whole archive goes back as one Base64 string, which the caller has to decode to
			// obtain the zip.
			return Convert.ToBase64String(zip.GetZipBytes());
		}

	}
}
