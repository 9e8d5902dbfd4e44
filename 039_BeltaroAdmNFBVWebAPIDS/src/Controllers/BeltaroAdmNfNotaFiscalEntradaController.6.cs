/*
 * Serves HTTP endpoints for incoming invoices and their lookup lists, handing back queries from
 * repository.Context for the LnfNotaFiscalEntrada and LnfNotaFiscalItemEntrada entities and for
 * each lookup type. Search endpoints turn a JSON search string into a filter with
 * EntitySearch.ParseFromJEntitySearch before calling the context. The Excel and report exports
 * follow the same pipeline: read the positional parameters array, build the filter, query the
 * entity, then reshape the entity metadata from the requested column map. The Excel export returns
 * either a pagination result string or Base64 workbook bytes, and the report export returns a
 * Base64 zip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.WebAPI.DS;
using System.Web.Http;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
	{
		/// <summary>
		/// Each lookup type below has a pair of endpoints, and the GetAll endpoint returns the
		/// context's query as it is, with no filter built here.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpTbcFilialRateioNota")]
		[HttpGet]
		public IQueryable<LookUpTbcFilialRateioNota> GetAllLookUpTbcFilialRateioNota()
		{
			return repository.Context.GetAllLookUpTbcFilialRateioNota ();
		}
		/// <summary>
		/// The ByEntitySearch endpoint parses jEntitySearch with true as the second argument and
		/// passes the result with propertyName to the matching context method. Every lookup search
		/// in this file uses this untyped form, while the LnfNotaFiscalEntrada searches pass
		/// typeof(LnfNotaFiscalEntrada) and false.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpTbcFilialRateioNotaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNotaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialRateioNotaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpFinContaNota")]
		[HttpGet]
		public IQueryable<LookUpFinContaNota> GetAllLookUpFinContaNota()
		{
			return repository.Context.GetAllLookUpFinContaNota ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpFinContaNotaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpFinContaNota> GetLookUpFinContaNotaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpFinContaNotaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpCtbCentroResultadoNota")]
		[HttpGet]
		public IQueryable<LookUpCtbCentroResultadoNota> GetAllLookUpCtbCentroResultadoNota()
		{
			return repository.Context.GetAllLookUpCtbCentroResultadoNota ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpCtbCentroResultadoNotaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNotaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpCtbCentroResultadoNotaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLnfNotaFiscalRateio")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalRateio> GetAllLookUpLnfNotaFiscalRateio()
		{
			return repository.Context.GetAllLookUpLnfNotaFiscalRateio ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLnfNotaFiscalRateioByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateioByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLnfNotaFiscalRateioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpFinContaItem")]
		[HttpGet]
		public IQueryable<LookUpFinContaItem> GetAllLookUpFinContaItem()
		{
			return repository.Context.GetAllLookUpFinContaItem ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpFinContaItemByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpFinContaItem> GetLookUpFinContaItemByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpFinContaItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpCtbCentroResultadoItem")]
		[HttpGet]
		public IQueryable<LookUpCtbCentroResultadoItem> GetAllLookUpCtbCentroResultadoItem()
		{
			return repository.Context.GetAllLookUpCtbCentroResultadoItem ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpCtbCentroResultadoItemByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpCtbCentroResultadoItem> GetLookUpCtbCentroResultadoItemByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpCtbCentroResultadoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpTbcFilialRateioItem")]
		[HttpGet]
		public IQueryable<LookUpTbcFilialRateioItem> GetAllLookUpTbcFilialRateioItem()
		{
			return repository.Context.GetAllLookUpTbcFilialRateioItem ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpTbcFilialRateioItemByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItemByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialRateioItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLnfNotaFiscalItemRateio")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio()
		{
			return repository.Context.GetAllLookUpLnfNotaFiscalItemRateio ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLnfNotaFiscalItemRateioByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLnfNotaFiscalItemRateioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}

        /// <summary>
        /// This pair follows the same pattern as the lookups above; only its indentation differs.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetAllLookUpLnfNotaFiscalEntradaAlteraRateio")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntradaAlteraRateio> GetAllLookUpLnfNotaFiscalEntradaAlteraRateio()
        {
            return repository.Context.GetAllLookUpLnfNotaFiscalEntradaAlteraRateio();
        }
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLookUpLnfNotaFiscalEntradaAlteraRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfNotaFiscalEntradaAlteraRateio> GetLookUpLnfNotaFiscalEntradaAlteraRateioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfNotaFiscalEntradaAlteraRateioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpNotaFiscalEntrada")]
		[HttpGet]
		public IQueryable<LookUpNotaFiscalEntrada> GetAllLookUpNotaFiscalEntrada()
		{
			return repository.Context.GetAllLookUpNotaFiscalEntrada ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpNotaFiscalEntradaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpNotaFiscalEntrada> GetLookUpNotaFiscalEntradaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpNotaFiscalEntradaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpTransportadora")]
		[HttpGet]
		public IQueryable<LookUpTransportadora> GetAllLookUpTransportadora()
		{
			return repository.Context.GetAllLookUpTransportadora ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpTransportadoraByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTransportadora> GetLookUpTransportadoraByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTransportadoraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLcfImposto1")]
		[HttpGet]
		public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1()
		{
			return repository.Context.GetAllLookUpLcfImposto1 ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLcfImposto1ByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfImposto1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLcfRtClassificacaoTributaria")]
		[HttpGet]
		public IQueryable<LookUpLcfRtClassificacaoTributaria> GetAllLookUpLcfRtClassificacaoTributaria()
		{
			return repository.Context.GetAllLookUpLcfRtClassificacaoTributaria ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLcfRtClassificacaoTributariaByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributariaByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfRtClassificacaoTributariaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLcfRtCreditoPresumido")]
		[HttpGet]
		public IQueryable<LookUpLcfRtCreditoPresumido> GetAllLookUpLcfRtCreditoPresumido()
		{
			return repository.Context.GetAllLookUpLcfRtCreditoPresumido ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLcfRtCreditoPresumidoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumidoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfRtCreditoPresumidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		/// <summary>
		/// The numbered lookup types, such as LookUpLcfRtClassificacaoTributaria1, are distinct
		/// types with their own routes and context methods, not overloads of the unnumbered ones.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLcfRtClassificacaoTributaria1")]
		[HttpGet]
		public IQueryable<LookUpLcfRtClassificacaoTributaria1> GetAllLookUpLcfRtClassificacaoTributaria1()
		{
			return repository.Context.GetAllLookUpLcfRtClassificacaoTributaria1 ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLcfRtClassificacaoTributaria1ByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfRtClassificacaoTributaria1> GetLookUpLcfRtClassificacaoTributaria1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfRtClassificacaoTributaria1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetAllLookUpLcfRtCreditoPresumido1")]
		[HttpGet]
		public IQueryable<LookUpLcfRtCreditoPresumido1> GetAllLookUpLcfRtCreditoPresumido1()
		{
			return repository.Context.GetAllLookUpLcfRtCreditoPresumido1 ();
		}
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLookUpLcfRtCreditoPresumido1ByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpLcfRtCreditoPresumido1> GetLookUpLcfRtCreditoPresumido1ByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpLcfRtCreditoPresumido1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
					
		/// <summary>
		/// Returns a List instead of a query, so the context builds the whole property list for
		/// entityName under parentDataPath before the response is serialized.
		/// </summary>
		[Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath); 
			
		}
		/// <summary>
		/// Returns the context's full LnfNotaFiscalEntrada query, and the NoAssociations endpoint
		/// below calls a separate context method for the same entity type.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalEntrada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntrada()
		{
			return repository.Context.GetLnfNotaFiscalEntrada ();
		}

		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalEntradaNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalEntradaNoAssociations ();
		}

		/// <summary>
		/// Unlike the lookup searches, the parse is typed to LnfNotaFiscalEntrada with false. The
		/// context receives both the parsed filter expression and the original JSON.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalEntradaByEntitySearch")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalEntradaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch, false), jEntitySearch);
        }
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalEntradaByEntitySearchNoAssociations")]
		[HttpGet]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string jEntitySearch)
        {
			// The parsed filter is a string expression. The exports repeat this parse-then-query
			// sequence, and the sample endpoint calls the same context method with null in its
			// place.
			string filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jEntitySearch, false);
			return repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filterExpression, jEntitySearch);
        }
			
		/// <summary>
		/// Settings are read from fixed positions in parameters: 0 is the search JSON, 1 the
		/// translated expression text and 2 the column map. An array shorter than three elements
		/// throws IndexOutOfRangeException before any query runs.
		/// </summary>
		[Route("GetLnfNotaFiscalEntradaToExcel")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalEntradaToExcel(string[] parameters)
		{
			//Configurações recebidas
			string jSearch = parameters[0];
			string jExpression = parameters[1];
			string jSchemaTable = parameters[2];

			//Converte os Parâmetros no formato JSON para um Dictionary
			Dictionary<string, string> schemaTable = jSchemaTable.ConvertToDictionary(",", "[", ":", "]");

			//Obtém informações de navegação
			string filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jSearch, false);

			// Uses the same query that the NoAssociations search endpoint returns for jSearch, so
			// the workbook holds the rows that search would give.
			var allDataToExport = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filterExpression, jSearch);

			// The string overload from Beltaro.LinqExtensions.Dynamic adds a fixed ascending sort
			// on IdNotaFiscalEntrada. The report export below adds no ordering.
			allDataToExport = allDataToExport.OrderBy("IdNotaFiscalEntrada asc");

			//Obtém metadados da entidade
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada", false);

            //Atribui as colunas que devem ser exibidas
            if (schemaTable.Count > 0)
            {
                // Only metaData[0] is reshaped, and only when the map has entries. With an empty
                // map the columns keep the IsBrowsable, Caption and Order values the metadata
                // arrived with. Otherwise every property is overwritten, so a column the map omits
                // is hidden even if it was visible before.
                foreach (var propDefition in metaData[0].Properties)
                {
                    // Visibility depends only on whether the property name is a key of the map, so
                    // a name must match the key exactly as the dictionary compares them.
                    propDefition.IsBrowsable = schemaTable.ContainsKey(propDefition.Name);
                    // A non-empty map value renames the column, and an empty value keeps the
                    // caption already in the metadata.
                    if (propDefition.IsBrowsable && !schemaTable[propDefition.Name].IsNullOrEmpty())
                        propDefition.Caption = schemaTable[propDefition.Name];

                    // Order is the position of the name among the map's keys, and hidden columns
                    // get -1. For keys enumerated as A, B, C, a property named C gets Order 2. The
                    // key array is rebuilt with ToArray on every iteration.
                    propDefition.Order = propDefition.IsBrowsable ? Array.IndexOf(schemaTable.Keys.ToArray(), propDefition.Name) : -1;
                }
            }

			// Despite its name, retError holds the export result on both branches: the pagination
			// call's return value, or the Base64 text of the generated workbook bytes.
			string retError;
			//Realiza a exportação com paginação apenas se tiver ao menos a quantidade de registros da constante 'maxObjectExcelReturned'
			if (allDataToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned)
			{
				// The paged path is chosen by cell count, not row count: Count() rows times
				// browsable columns. For example, 2000 rows with 5 visible columns give 10000,
				// which takes this branch whenever maxObjectExcelReturned is 10000 or less.
				// Count() executes the filtered query once here, and the export then enumerates
				// allDataToExport again. Below the threshold the workbook is built in memory by
				// ExcelExport and Base64-encoded.
				retError = ExcelExportPagination<LnfNotaFiscalEntrada>.CreateExcelDocumentFileMapPath("LnfNotaFiscalEntrada", new ExcelExportPagination<LnfNotaFiscalEntrada>.EntitiesToExport[1] { 
					new ExcelExportPagination<LnfNotaFiscalEntrada>.EntitiesToExport() { Entities = allDataToExport, Metadata = metaData.First(), JExpressionTranslated = jExpression } 
				});
			}
			else
				retError = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1] {
					new ExcelExport.EntitiesToExport() { Entities = allDataToExport, Metadata = metaData.First(), JExpressionTranslated = jExpression
				} }));

			// Either form goes straight back to the caller as the response string.
			return retError;
		}

		/// <summary>
		/// Parameters are positional: 0 report name, 1 search JSON, 2 translated expression, 3
		/// column map, 4 service bus URL and 5 a boolean string for hasMedia. An array with fewer
		/// than six elements throws IndexOutOfRangeException.
		/// </summary>
		[Route("GetLnfNotaFiscalEntradaToReportXml")]
		[HttpPost]
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		public string GetLnfNotaFiscalEntradaToReportXml(string[] parameters)
		{
			//Configurações recebidas
			string reportName = parameters[0];
			string jSearch = parameters[1];
			string jExpression = parameters[2];
			string jSchemaTable = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and throws
			// FormatException for other text. A null element yields false.
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			//Converte os Parâmetros no formato JSON para um Dictionary
			Dictionary<string, string> schemaTable = jSchemaTable.ConvertToDictionary(",", "[", ":", "]");

			//Obtém informações de navegação
			string filterExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), jSearch, false);

			// The metadata below comes from the one-argument GetMetaDataObject call, while the
			// Excel export passes false as a second argument.
			var allDataToExport = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filterExpression, jSearch);

			//Obtém metadados da entidade
			List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada");

            //Atribui as colunas que devem ser exibidas
            if (schemaTable.Count > 0)
            {
                // The column reshaping matches the Excel export: map keys pick the visible
                // columns, non-empty values replace captions and key position sets Order.
                foreach (var propDefition in metaData[0].Properties)
                {
                    propDefition.IsBrowsable = schemaTable.ContainsKey(propDefition.Name);
                    if (propDefition.IsBrowsable && !schemaTable[propDefition.Name].IsNullOrEmpty())
                        propDefition.Caption = schemaTable[propDefition.Name];

                    propDefition.Order = propDefition.IsBrowsable ? Array.IndexOf(schemaTable.Keys.ToArray(), propDefition.Name) : -1;
                }
            }

            #region export to zip
            // The zip bundles the generated .trdx report definition with two assemblies from the
            // site's bin folder, and its bytes are returned Base64-encoded.
            BeltaroZip zipReport = new BeltaroZip();

            // The entry is named reportName plus ".trdx". No entity rows are passed to
            // CreateXmlReport; the definition holds the data source assembly, type and method
            // names plus jSearch and serviceBusUrl instead.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
            new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalEntrada",
                JExpressionTranslated = jExpression,
                JQueryExpression = jSearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // MapPath is reached through HttpContext.Current, which is set only while ASP.NET
            // serves a request, so this method depends on that request context. Both paths resolve
            // under the application's bin folder.
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
			zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());

            #endregion
		}

		/// <summary>
		/// Returns at most 100 entities, optionally with detail views filled in. The list is
		/// materialized first so that FillDetails works on loaded objects.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalEntrada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalEntrada> GetSampleLnfNotaFiscalEntrada(string details)
		{
			// No search JSON is parsed here: the context gets null as the filter expression and an
			// empty search string. Take(100) caps the rows, and ToList executes the query
			// immediately.
			List<LnfNotaFiscalEntrada> listResult = repository.Context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
			// A null or empty details string skips the filling entirely. Otherwise details is
			// split on '-' with empty parts dropped, so "A-B--C" gives the view names A, B and C.
			if(!details.IsNullOrEmpty())
			{
				foreach(LnfNotaFiscalEntrada item in listResult)
				{
					// FillDetails runs once per loaded item with the shared repository.Context,
					// and the split of details is repeated for each item.
					item.FillDetails(repository.Context, viewNames: details.Split(new char[]{'-'}, StringSplitOptions.RemoveEmptyEntries));
				}
			}
			
			// AsQueryable wraps the in-memory list, so any further query on the result runs over
			// these at most 100 objects.
			return listResult.AsQueryable();
		}
			
		/// <summary>
		/// The item endpoints mirror the entity pair above, one returning the full query and one
		/// the NoAssociations query, with no search variant in this file.
		/// </summary>
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntrada")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntrada()
		{
			return repository.Context.GetLnfNotaFiscalItemEntrada ();
		}
			
		[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetLnfNotaFiscalItemEntradaNoAssociations")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaNoAssociations()
		{
			return repository.Context.GetLnfNotaFiscalItemEntradaNoAssociations ();
		}
	}
}
