/*
 * Serves a web API over the PrdSkuLimiteDesconto data service: spreadsheet import, entity queries
 * and lookups, metadata, Excel and report export, and saving of change bundles. Import runs
 * ImportarArquivo, then GetFile, which reads the multipart upload, converts Excel to CSV and
 * parses rows. It then calls ImportarDados, which hands the rows to the import rules and wraps the
 * outcome in a Retorno. Every data endpoint goes through the lazily built `repository` property,
 * so one repository and context are shared by all calls on a controller instance. The export
 * endpoints take positional string arrays and may rewrite metadata visibility, captions and order
 * from a field selection before exporting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Filters;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using Beltaro.Tools;
using System.Reflection;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData;
using Beltaro.Operacional.ArtigoPreco.BV.Rules;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.ArtigoPreco.BV.Models;
using Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU;
using Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Infrastructure;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalArtigoPrecoLimiteDescontoSKU")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalArtigoPrecoLimiteDescontoSKUController : ApiController
	{	
		/// <summary>
		/// Cap on rows times visible columns for an in-memory Excel export. For example, 100,000
		/// rows × 23 visible columns = 2,300,000, which is not below the cap, so that export takes
		/// the paginated path instead.
		/// </summary>
		private const int maxObjectExcelReturned = 2300000;
		/// <summary>
		/// Holds the multipart provider filled by the most recent GetFile call on this instance.
		/// </summary>
		private MultipartFormDataMemoryStreamProvider _provider = null;
        /// <summary>
        /// Backing field for the `repository` property; stays null until first use.
        /// </summary>
        private DataServiceRepository<LimiteDescontoSKUDomainService> _repository = null;
		
		/// <summary>
		/// Reads an uploaded CSV or Excel file into parsed rows. A non-multipart request is
		/// rejected with 415 before anything is read. Only the first file part is used; any other
		/// parts are ignored.
		/// </summary>
		public async Task<Object> GetFile()
		{
			if(!Request.Content.IsMimeMultipartContent())
				throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);

			_provider = new MultipartFormDataMemoryStreamProvider();
			await Request.Content.ReadAsMultipartAsync(_provider);

			// `file` and `fileRetorno` both take the first part, so they refer to the same
			// uploaded content.
			var file = _provider.Files.First();
			var fileRetorno = _provider.Files.First();

			// The check tests the Content-Disposition Name, lower-cased, for ".csv" or ".xls".
			// ".xlsx" also passes because it contains ".xls". It runs outside the try, so this
			// message is not given the import prefix.
			if (!(file.Headers.ContentDisposition.Name.ToLower().Contains(".csv") || file.Headers.ContentDisposition.Name.ToLower().Contains(".xls")))
				throw new Exception("Para importação de arquivo, os tipos permitidos são *.csv|*.xlsx");

			List<DadosArquivoCSV> registrosArquivo = new List<DadosArquivoCSV>();
			Stream streamArquivo;

			try
			{
				var stream = await file.ReadAsStreamAsync();
				// This is the stream handed back to the caller as StreamArquivo next to the parsed
				// rows.
				streamArquivo = await fileRetorno.ReadAsStreamAsync();

				// Excel input is first turned into a CSV stream, so ReadCSV is the single parser
				// for both formats.
				if (file.Headers.ContentDisposition.Name.ToLower().Contains(".xls"))
					stream = CsvHelper.ConvertExcelToCSV(stream);


				registrosArquivo = CsvHelper.ReadCSV(stream);

				// This throws inside the try, so an empty file also ends up reported through the
				// generic import message below.
				if (!registrosArquivo.Any())
					throw new Exception("Arquivo não contem dados para importação.");

			}
			catch (Exception ex)
			{
				// Every failure in the try is rethrown with a fixed prefix plus the original
				// message. The original exception is not kept as InnerException.
				throw new Exception("Impossível importar o arquivo, verifique se o mesmo não possui dados corrompidos ou inválidos:" + ex.Message.ToString());
			}

			// Anonymous type: ImportarArquivo reads these members by name through
			// GetPropertyValue, so renaming either one breaks that caller at runtime, not at
			// compile time.
			return new { ListaDadosArquivo = registrosArquivo, StreamArquivo = streamArquivo };
		}

        [Route("ImportarArquivo")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public async Task<Object> ImportarArquivo(string bandeiras, Boolean salvarDados = false)
        {
            var retorno = new Retorno();

            try
            {
                var file = await GetFile();

                var dadosArquivo = (List<DadosArquivoCSV>)file.GetPropertyValue("ListaDadosArquivo");
                var streamArquivo = (Stream)file.GetPropertyValue("StreamArquivo");

                // GetFile throws when there are no rows, so this branch is taken whenever it
                // returns. The final `return retorno` is then reached only after an exception.
                if (dadosArquivo.Any())
                {
                    // Returns ImportarDados' own result directly. That method catches its own
                    // exceptions, so import-rule failures come back in its Retorno, not through
                    // the catch here.
                    return ImportarDados(dadosArquivo, bandeiras, salvarDados);
                }
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.Mensagem = ex.Message.ToString();
            }

            return retorno;
        }


        [Route("ImportarDados")]
        [HttpPost]
        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public Object ImportarDados(List<DadosArquivoCSV> dadosArquivo, string bandeiras, Boolean salvarDados = false)
        {
            var retorno = new Retorno();

            try
            {
                var rules = new Rules.RegraImportacaoLimiteDesconto(new BM.BeltaroOperacional());

                var objetos = rules.Importar(new Models.RegraImportacaoLimiteDesconto.ImportacaoLimiteDescontoRequest { dadosArquivo = dadosArquivo, bandeira = bandeiras });

                // Sucesso and Data are set only after Importar returns without throwing.
                retorno.Sucesso = true;
                retorno.Data = objetos;
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.Mensagem = "";
                // Walks the exception chain from outermost to innermost, appending each message.
                // The verbatim literal @"\r\n" adds the four characters backslash, r, backslash,
                // n, not a real line break. For example, outer "A" with inner "B" gives the text
                // A\r\nB\r\n.
                do
                {
                    retorno.Mensagem += (ex.Message.ToString() + @"\r\n");
                    ex = ex.InnerException;

                } while (ex != null);
            }
            return retorno;
        }

		#region "Generic methods"

		/// <summary>
		/// Builds the repository on first access and reuses it for the rest of this controller
		/// instance. It registers only PrdSkuLimiteDesconto, and its context is marked IsSecure at
		/// creation, before any caller can use it.
		/// </summary>
		private DataServiceRepository<LimiteDescontoSKUDomainService> repository
		{
			get
			{
				if (this._repository == null)
				{
					this._repository = new DataServiceRepository<LimiteDescontoSKUDomainService>(new Type[] {
						typeof(PrdSkuLimiteDesconto)
					});
					
					this._repository.Context.IsSecure = true;
					
				}
				return this._repository;
			}
		}

		public BeltaroOperacionalArtigoPrecoLimiteDescontoSKUController()
		{
		}

		[Route("AssemblyInfo")]
		[HttpGet]
		public object AssemblyInfo()
		{
			// Reading ModelName goes through `repository`, so this call also creates the
			// repository if it does not exist yet.
			return new
			{	
				DataContextName = typeof(BeltaroOperacionalArtigoPrecoLimiteDescontoSKUController).Assembly.FullName,
				ContextName = typeof(LimiteDescontoSKUDomainService).Assembly.FullName,
				ModelName = repository.Context.GetModelAssemblyName()
			};
		}

		[Route("GetClientDomains")]
		[HttpGet]
		public string[] GetClientDomains(Boolean erp = false)
		{
			return repository.Context.GetClientDomains(erp);
		}

		[Route("GetClientService")]
		[HttpGet]
		public string[] GetClientService(Boolean erp = false)
		{
			return repository.Context.GetClientService(erp);
		}

		[Route("GetClientFactory")]
		[HttpGet]
		public string[] GetClientFactory(String entityName, Boolean erp = false)
		{
            return repository.Context.GetClientFactory(entityName, erp);
        }

		[Route("GetClientFactoryCustomEvents")]
		[HttpGet]
		public string[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
		{
			return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
		}

		[Route("GetMetaData")]
		[HttpGet]
		public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
		{
			// The full metadata name is the fixed namespace prefix plus entityName. Unless
			// allComposition is set, the result is cut down to entries whose ClassName equals
			// entityName exactly, which drops related entries.
			var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU." + entityName, false, true);
			return (allComposition) ? result : result.Where(e => e.ClassName == entityName).ToList();
		}

		[Route("GetSecurityInfo")]
		[HttpGet]
		public string[] GetSecurityInfo()
		{
			return new string[] { "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoLimiteDescontoSKU", "BeltaroOperacionalArtigoPrecoLimiteDescontoSKU/ActionName" };
		}

		[Route("GetEntities")]
		[HttpGet]
        public object[] GetEntities()
        {
            // Always throws; this endpoint never returns entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

		[Route("GetTemplateReport")]
		[HttpGet]
		public string GetTemplateReport(string reportPath)
		{
			// Returns a base64 zip holding the requested report template and the two
			// report-related assemblies from the site's bin folder.
			var zip = new BeltaroZip();
			zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll")); 
			
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetReportDataSource")]
		[HttpGet]
		public string GetReportDataSource()
		{
			// Same zip as GetTemplateReport but without any template, just the two assemblies.
			var zip = new BeltaroZip();
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));

			return Convert.ToBase64String(zip.GetZipBytes());
		}

		[Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
		#endregion

		#region LookUp Methods
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetAllLookUpPrdSkuProduto")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			return repository.Context.GetAllLookUpPrdSkuProduto();
		}

		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetLookUpPrdSkuProdutoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
		{
			// The lookup searches parse the JSON search with the untyped overload. The
			// PrdSkuLimiteDesconto searches below use the typed overload instead.
			return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetAllLookUpPrdTabelaPreco")]
		[HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			return repository.Context.GetAllLookUpPrdTabelaPreco();
		}

		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetAllLookUpTbcFilial")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return repository.Context.GetAllLookUpTbcFilial();
		}

		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetLookUpTbcFilialByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetAllLookUpTbcGrupoEconomico")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return repository.Context.GetAllLookUpTbcGrupoEconomico();
		}

		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
		[HttpGet]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
		{
			return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
		}
		#endregion

        #region Metadata Methods

        [Route("GetBmEntityProperties")]
		[HttpGet]
		public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
		{
			return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
		}
		#endregion

		#region PrdSkuLimiteDesconto Service Methods
		
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetPrdSkuLimiteDesconto")]
		[HttpGet]
		public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDesconto()
		{
			return repository.Context.GetPrdSkuLimiteDesconto();
		}
		
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetPrdSkuLimiteDescontoNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoNoAssociations()
		{
			return repository.Context.GetPrdSkuLimiteDescontoNoAssociations();
		}
		
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetPrdSkuLimiteDescontoByEntitySearch")]
		[HttpGet]
		public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoByEntitySearch(string jEntitySearch)
		{
			// Passes both the parsed expression and the raw JSON string on to the context.
			return repository.Context.GetPrdSkuLimiteDescontoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLimiteDesconto), jEntitySearch), jEntitySearch);
		}
		
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetPrdSkuLimiteDescontoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLimiteDesconto), jEntitySearch), jEntitySearch);
		}
		#endregion

		#region Export Methods
		[Route("GetPrdSkuLimiteDescontoToExcel")]
		[HttpPost]
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		public string GetPrdSkuLimiteDescontoToExcel(string[] parameters)
		{
			// Positional parameters: [0] search JSON, [1] translated expression text, [2] field
			// selection. Fewer than three elements throws IndexOutOfRangeException.
			var jSearch = parameters[0];
			var JExpressionTranslated = parameters[1];
			var strJediOption = parameters[2];

            // As used below, keys are property names and values are optional caption overrides; an
            // empty selection leaves the metadata unchanged.
            var jediSelectedFields = strJediOption.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLimiteDesconto), jSearch);
			// Export rows come in ascending IdPrdSkuLimiteDesconto order.
			var data = repository.Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(expression, jSearch).OrderBy("IdPrdSkuLimiteDesconto asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU." + "PrdSkuLimiteDesconto", false, false);

            // With a selection, each property is shown only if its name is a key, gets the key's
            // value as caption when that value is non-empty, and takes its key's position in the
            // Keys array as Order (-1 when hidden). For example, with keys Id, Valor, Filial,
            // Filial gets Order 2.
            if (jediSelectedFields.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = jediSelectedFields.ContainsKey(property.Name);

                    if (property.IsBrowsable && !jediSelectedFields[property.Name].IsNullOrEmpty())
                        property.Caption = jediSelectedFields[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(jediSelectedFields.Keys.ToArray(), property.Name) : -1;
                }
            }

            // data.Count() runs a count over the filtered query, and the product with the
            // visible-column count picks the export path. Below the cap the workbook is built in
            // memory and returned as base64; otherwise the paginated exporter's return string is
            // passed back.
            return ((data.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned) ?
				Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport { Entities = data, Metadata = metaData.First(), JExpressionTranslated = JExpressionTranslated } }))
				: ExcelExportPagination<PrdSkuLimiteDesconto>.CreateExcelDocumentFileMapPath("PrdSkuLimiteDesconto", new ExcelExportPagination<PrdSkuLimiteDesconto>.EntitiesToExport[] { new ExcelExportPagination<PrdSkuLimiteDesconto>.EntitiesToExport { Entities = data, Metadata = metaData.First(), JExpressionTranslated = JExpressionTranslated } });
		}

		[Route("GetPrdSkuLimiteDescontoToReportXml")]
		[HttpPost]
        [BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
        public string GetPrdSkuLimiteDescontoToReportXml(string[] parameters)
		{
			// Six positional parameters. [5] goes through Convert.ToBoolean, which throws
			// FormatException for text other than true or false, in any case.
			var reportName = parameters[0];
			var jSearch = parameters[1];
			var JExpressionTranslated = parameters[2];
            var JediOption = parameters[3];
            var serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            var jediSelectedFields = JediOption.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLimiteDesconto), jSearch);
			var data = repository.Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(expression, jSearch);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU." + "PrdSkuLimiteDesconto", true, false);

            // Same field-selection rewrite as in the Excel export: visibility, caption and order
            // all come from the selection.
            if (jediSelectedFields.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = jediSelectedFields.ContainsKey(property.Name);

                    if (property.IsBrowsable && !jediSelectedFields[property.Name].IsNullOrEmpty())
                        property.Caption = jediSelectedFields[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(jediSelectedFields.Keys.ToArray(), property.Name) : -1;

                }
            }

            var zip = new BeltaroZip();
			// The .trdx entry holds report XML that names the data source assembly, class and
			// method plus the search expressions. Rows are not embedded; the two assemblies added
			// next go into the same base64 zip.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
			{
				ReportName = reportName,
				Metadata = metaData.First(),
				DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.LimiteDescontoSKUDataSource",
				DataSourceObject = "GetPrdSkuLimiteDesconto",
				JExpressionTranslated = JExpressionTranslated,
				JQueryExpression = jSearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia

            }));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
			zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
			return Convert.ToBase64String(zip.GetZipBytes());
		}

		#endregion

		#region Misc
		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("GetSamplePrdSkuLimiteDesconto")]
		[HttpGet]
		public IQueryable<PrdSkuLimiteDesconto> GetSamplePrdSkuLimiteDesconto(string details)
		{
			// Null search and empty JSON give an unfiltered query. Take(100).ToList() materialises
			// at most 100 rows, and AsQueryable makes any further query operators run in memory
			// over that list.
			var result = repository.Context.GetPrdSkuLimiteDescontoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
			return result.AsQueryable();
		}

		[BeltaroOperacionalArtigoPrecoLimiteDescontoSKUControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
			// Applies the change bundle through the repository. The shared context is disposed
			// before the already computed result is returned.
			var result = repository.SaveChanges(saveBundle, null);
			repository.Context.Dispose();
			return result;
		}
		#endregion
		
	}
}
