/*
 * Serves read and export endpoints over four sales-summary views through the shared `repository`
 * context. The plain GET endpoints pass straight through to context methods. The search variants
 * first parse a JSON entity-search string for the entity type, then hand both the parsed and raw
 * forms to the context. The POST export endpoints read positional string arrays and append a
 * property-restriction clause built from a view description. They reshape the entity metadata so
 * only the named columns show, in the given order, then return either an Excel file or a zipped
 * report definition as Base64 text.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Web;
using Beltaro.Tools;
using Beltaro.DataService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
    {
		#region [ Methods ]

		#region [ VResumoVendas_Sku ]

		/// <summary>
		/// Expects at least six entries: report name, query expression, translated expression, view
		/// description, service bus URL and a boolean as text; a shorter array throws
		/// IndexOutOfRangeException. Convert.ToBoolean accepts "True"/"False" in any case, turns
		/// null into false and throws FormatException on other text.
		/// </summary>
		[Route("GetVResumoVendas_SkuToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_SkuToReportXml([FromBody] string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string viewDescription = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			// The keys become the property names to display and the values become optional
			// captions, as the metadata loop below uses them.
			Dictionary<string, string> dictionary = viewDescription.ConvertToDictionary(",", "[", ":", "]");
			// The clause is glued directly onto the caller's expression with no separator, listing
			// the keys comma-joined. For keys Loja and Valor the suffix is
			// "LinqValidProperties{LinqValidProperties#==#SLoja,Valor}". With an empty description
			// the list is empty and the suffix ends in "#S}".
			jQueryExpression = jQueryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictionary.Keys) + "}";
			// Parses the combined expression, restriction clause included, for the Sku type; the
			// context call below receives both this parsed form and the raw text.
			string jESExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), jQueryExpression);
			IQueryable<VResumoVendas_Sku> entitiesQuery = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(jESExpression, jQueryExpression);
			// The report exports pass true as the second argument, while the Excel exports pass
			// false for the same metadata lookup.
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Sku", true);

            // With no description, the metadata keeps its own visibility, captions and order
            // untouched.
            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // Visibility is overwritten for every property, so any property not named in
                    // the description is hidden even if the metadata showed it.
                    p.IsBrowsable = dictionary.ContainsKey(p.Name);
					// The caption is replaced only when a non-empty value was given for that name;
					// otherwise the metadata caption stays.
					if(p.IsBrowsable && !dictionary[p.Name].IsNullOrEmpty()) p.Caption = dictionary[p.Name];
					// Order is the name's position in the key sequence, and hidden properties get
					// -1. For keys [Valor, Loja], Valor gets 0, Loja gets 1 and every other
					// property gets -1. The keys array is rebuilt on each iteration.
					p.Order = p.IsBrowsable == true ? Array.IndexOf(dictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			// The zip holds the generated ".trdx" definition plus the two assemblies copied from
			// the site's bin folder.
			BeltaroZip beltaroZip = new BeltaroZip();
            // The definition carries no rows. It is given the data source assembly, class and
            // method name, both query forms, the service bus URL and the media flag, along with
            // the reshaped metadata.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_Sku", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // Server.MapPath goes through HttpContext.Current, so this only resolves while running
            // on a request thread that has an HTTP context.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are returned as Base64 so the binary archive travels as a JSON string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

		/// <summary>
		/// Runs an unfiltered search (null parsed expression, empty raw text) and keeps the first
		/// 100 rows. Take is applied before ToList, so the limit goes into the query rather than
		/// trimming after loading.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Sku")]
		[HttpGet]
		public IQueryable<VResumoVendas_Sku> GetSampleVResumoVendas_Sku(string details)
		{
			var entities = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
			// The result is materialised into a list and then wrapped back as IQueryable, so later
			// operators run in memory over those 100 rows.
			return entities.AsQueryable();
		}

		#endregion

		#region [ VResumoVendas_Operador ]

		/// <summary>
		/// Returns the context's full Operador query, associations included, without filtering or
		/// ordering.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Operador")]
		[HttpGet]
		public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
		{
			return repository.Context.GetVResumoVendas_Operador();
		}

		/// <summary>
		/// Same view as the method above, but through the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperadorNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorNoAssociations()
		{
			return repository.Context.GetVResumoVendas_OperadorNoAssociations();
		}

		/// <summary>
		/// The JSON search text is parsed for the Operador type, and both the parsed and original
		/// strings go to the context.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperadorByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_OperadorByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Same parsing as the method above, routed to the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperadorByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Expects at least three entries: query expression, translated expression and view
		/// description. It applies the same restriction clause and metadata reshaping as the report
		/// endpoints.
		/// </summary>
		[Route("GetVResumoVendas_OperadorToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_OperadorToExcel([FromBody] string[] parameters)
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string viewDescription = parameters[2];

			Dictionary<string, string> dictionary = viewDescription.ConvertToDictionary(",", "[", ":", "]");
			jQueryExpression = jQueryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictionary.Keys) + "}";
			string jESExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jQueryExpression);
			// Sorts ascending by CodLoja using a dynamic LINQ string, so the exported rows come
			// out in a stable order in either export path.
			IQueryable<VResumoVendas_Operador> entitiesQuery = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(jESExpression, jQueryExpression).OrderBy("CodLoja asc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador", false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictionary[p.Name].IsNullOrEmpty()) p.Caption = dictionary[p.Name];
                    p.Order = p.IsBrowsable == true ? Array.IndexOf(dictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			string returnExportExcel;

			// The threshold counts cells, not rows: row count times visible columns. For example,
			// 2,000 rows by 5 columns gives 10,000 cells. Below maxObjectExcelReturned the file is
			// built in memory and its bytes are Base64-encoded. At or above it, the paginated
			// exporter's string is returned unchanged. Count() executes the query once before the
			// export enumerates it again.
			if (entitiesQuery.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				returnExportExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entitiesQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				returnExportExcel = ExcelExportPagination<VResumoVendas_Operador>.CreateExcelDocumentFileMapPath("VResumoVendas_Operador", new[] { new ExcelExportPagination<VResumoVendas_Operador>.EntitiesToExport { Entities = entitiesQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

            return returnExportExcel;
		}

		/// <summary>
		/// Same flow as the Sku report export, pointing the report definition at
		/// GetVResumoVendas_Operador.
		/// </summary>
		[Route("GetVResumoVendas_OperadorToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_OperadorToReportXml([FromBody] string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string viewDescription = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionary = viewDescription.ConvertToDictionary(",", "[", ":", "]");
			jQueryExpression = jQueryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictionary.Keys) + "}";
			// The parsed expression is built from the text that already includes the restriction
			// clause.
			string jESExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jQueryExpression);
			IQueryable<VResumoVendas_Operador> entitiesQuery = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(jESExpression, jQueryExpression);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Operador", true);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dictionary.ContainsKey(p.Name);
					if(p.IsBrowsable && !dictionary[p.Name].IsNullOrEmpty()) p.Caption = dictionary[p.Name];
					p.Order = p.IsBrowsable == true ? Array.IndexOf(dictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			BeltaroZip beltaroZip = new BeltaroZip();
            // Only the data source method name differs from the other report exports; the assembly
            // and class names are shared.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_Operador", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

		/// <summary>
		/// Returns the first 100 unfiltered Operador rows, limited in the query and then
		/// materialised into a list.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Operador")]
		[HttpGet]
		public IQueryable<VResumoVendas_Operador> GetSampleVResumoVendas_Operador(string details)
		{
			var entities = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return entities.AsQueryable();
		}

		#endregion

		#region [ VResumoVendas_Venda ]

		/// <summary>
		/// Returns the context's full Venda query, associations included.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Venda")]
		[HttpGet]
		public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
		{
			return repository.Context.GetVResumoVendas_Venda();
		}

		/// <summary>
		/// The same view through the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendaNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaNoAssociations()
		{
			return repository.Context.GetVResumoVendas_VendaNoAssociations();
		}

		/// <summary>
		/// Parses the JSON search for the Venda type and passes both forms to the context.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendaByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_VendaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Same parsing as the method above, routed to the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_VendaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Same three-entry layout and two-path size rule as the Operador Excel export, applied to
		/// the Venda view.
		/// </summary>
		[Route("GetVResumoVendas_VendaToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_VendaToExcel([FromBody] string[] parameters)
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string viewDescription = parameters[2];

			Dictionary<string, string> dictionary = viewDescription.ConvertToDictionary(",", "[", ":", "]");
			jQueryExpression = jQueryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictionary.Keys) + "}";
			string jESExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jQueryExpression);
			// Sorts ascending by IdAtendimento before the count and the export.
			IQueryable<VResumoVendas_Venda> entitiesQuery = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(jESExpression, jQueryExpression).OrderBy("IdAtendimento asc");
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda", false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !dictionary[p.Name].IsNullOrEmpty()) p.Caption = dictionary[p.Name];
                    p.Order = p.IsBrowsable == true ? Array.IndexOf(dictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			string returnExportExcel;

			// Row count times visible columns decides between the in-memory Base64 file and the
			// paginated exporter, whose string result is returned as is.
			if (entitiesQuery.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				returnExportExcel = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = entitiesQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } }));
			else
				returnExportExcel = ExcelExportPagination<VResumoVendas_Venda>.CreateExcelDocumentFileMapPath("VResumoVendas_Venda", new[] { new ExcelExportPagination<VResumoVendas_Venda>.EntitiesToExport { Entities = entitiesQuery, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });

            return returnExportExcel;
		}

		/// <summary>
		/// Same six-entry layout as the other report exports, generating a definition that points
		/// at GetVResumoVendas_Venda.
		/// </summary>
		[Route("GetVResumoVendas_VendaToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_VendaToReportXml([FromBody] string[] parameters)
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string viewDescription = parameters[3];
			string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);

			Dictionary<string, string> dictionary = viewDescription.ConvertToDictionary(",", "[", ":", "]");
			jQueryExpression = jQueryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", dictionary.Keys) + "}";
			string jESExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jQueryExpression);
			IQueryable<VResumoVendas_Venda> entitiesQuery = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(jESExpression, jQueryExpression);
			List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Venda", true);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    p.IsBrowsable = dictionary.ContainsKey(p.Name);
					if(p.IsBrowsable && !dictionary[p.Name].IsNullOrEmpty()) p.Caption = dictionary[p.Name];
					p.Order = p.IsBrowsable == true ? Array.IndexOf(dictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			BeltaroZip beltaroZip = new BeltaroZip();
            // The zip pairs the Venda report definition with the same two bin assemblies used by
            // the other report exports.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_Venda", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

		/// <summary>
		/// Returns the first 100 unfiltered Venda rows, limited in the query before materialising
		/// into a list.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Venda")]
		[HttpGet]
		public IQueryable<VResumoVendas_Venda> GetSampleVResumoVendas_Venda(string details)
		{
			var entities = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(null, "").Take(100).ToList();
			return entities.AsQueryable();
		}

		#endregion

		#region [ VResumoVendas_Cancelamento ]

		/// <summary>
		/// Returns the context's full Cancelamento query, associations included.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Cancelamento")]
		[HttpGet]
		public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
		{
			return repository.Context.GetVResumoVendas_Cancelamento();
		}

		/// <summary>
		/// The same view through the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_CancelamentoNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoNoAssociations()
		{
			return repository.Context.GetVResumoVendas_CancelamentoNoAssociations();
		}

		/// <summary>
		/// Parses the JSON search for the Cancelamento type, then passes both the parsed expression
		/// and the original text to the context.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_CancelamentoByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_CancelamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// Same parsing as the method above, routed to the context variant without associations.
		/// </summary>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_CancelamentoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			return repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jEntitySearch), jEntitySearch);
		}

		#endregion

		#endregion
    }
}
