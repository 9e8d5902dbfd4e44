namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Net.Http;
	using System.Web.Http;
	using Breeze.WebApi2;
	using Beltaro.DataService;
	using Beltaro.LinqExtensions.Dynamic;
	using Beltaro.Business.Tools;
	using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
	using Beltaro.Tools;

    /// <summary>
	/// <para>The BeltaroOperacionalLojaCons01ConsResumoVendasController class.</para>
	/// </summary>
	/// <remarks>
	/// This class is a DataService Controller.
	/// </remarks>
	public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
	{

		/// <summary>
		/// <para>Convert to Excel method for Beltaro Properties class <see cref="VResumoVendas_Cancelamento"/>.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para>
		/// </param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>
		[Route("GetVResumoVendas_CancelamentoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_CancelamentoToExcel(string[] parameters) 
		{
			// Expected positions are the search expression, its translated text for the header,
			// then the property:caption list. A shorter array throws IndexOutOfRangeException.
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string propertyInfos = parameters[2];
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			// A LinqValidProperties clause listing the requested property names is appended to the
			// search expression before parsing, so validation only covers the columns the caller
			// asked for. With no properties the list after "#S" is empty.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jQueryExpression);
			// The rows are sorted by CodCanalVenda so exports come out in a steady order whatever
			// the search expression contains.
			var entities = repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(linqValidations, jQueryExpression).OrderBy("CodCanalVenda asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento", false);
            		// An empty property list leaves the default metadata visibility, captions and
            		// order untouched, so every browsable column is exported.
            		if(properties.Count>0)
			{
				// Only the first metadata object is adjusted and exported. Property visibility,
				// caption and order are changed in place on the returned metadata.
				foreach(var p in metaData[0].Properties)
				{
					// When a property list is supplied, any metadata property not named in it is
					// hidden, even if it was browsable before.
					p.IsBrowsable = properties.ContainsKey(p.Name);
					// An empty caption in the request keeps the caption that already comes from
					// the metadata.
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					// Column order follows the position of the name in the request's key list, so
					// 'CodCanalVenda:Canal','DataVenda:' gives CodCanalVenda order 0 and DataVenda
					// order 1. Hidden properties get -1.
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			string fileInBase64String;
			// The export size is judged as rows times visible columns, so for example 5,000 rows
			// with 12 browsable columns counts as 60,000 cells. Below maxObjectExcelReturned the
			// workbook is built in memory and returned as Base64; at or above it the paged
			// exporter is used instead. Count() runs the filtered query once here and the export
			// enumerates it again.
			if(entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileInBase64String = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{ 
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated}));
			else
				fileInBase64String = ExcelExportPagination<VResumoVendas_Cancelamento>.CreateExcelDocumentFileMapPath("VResumoVendas_Cancelamento", new ExcelExportPagination<VResumoVendas_Cancelamento>.EntitiesToExport{
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated});
			return fileInBase64String; 
		}
		
		/// <summary>
		/// <para>Convert to Report method for Beltaro Properties class <see cref="VResumoVendas_Cancelamento" />.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para></param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>		
		[Route("GetVResumoVendas_CancelamentoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_CancelamentoToReportXml(string[] parameters) 
		{
			// Expected positions are the report name, the search expression, its translated text,
			// the property:caption list, the service bus URL and a boolean text for media. A
			// shorter array throws IndexOutOfRangeException.
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertyInfos = parameters[3];
			string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts only "True" or "False", ignoring case; any other text
			// throws FormatException, and null gives false.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jQueryExpression);
			IQueryable<VResumoVendas_Cancelamento> entities = repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(linqValidations, jQueryExpression);
			// Unlike the Excel export, the metadata is requested with true here.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Cancelamento", true);
            		if(properties.Count>0)
			{
				foreach(var p in metaData[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			// The zip holds the report definition together with the data source assembly and the
			// model assembly it depends on, so the report can be opened and run after download.
			BeltaroZip zip = new BeltaroZip();
			// The report definition is saved as reportName.trdx. It holds the search expression
			// with the property clause already appended, so the report repeats the same query
			// through the named data source method.
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ 
					ReportName = reportName, 
					Metadata = metaData.First(), 
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_Cancelamento",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
					}));
			// These paths are resolved through the current HTTP context, so this method has to run
			// inside a request.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return System.Convert.ToBase64String(zip.GetZipBytes()); 
		}		

		/// <summary>
		/// <para>Gets a sample list of VResumoVendas_Cancelamento.</para>
		/// </summary>
		/// <param name="details">
		/// <para> Parameter not used.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_Cancelamento.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Cancelamento")]
		[HttpGet]
		public IQueryable<VResumoVendas_Cancelamento> GetSampleVResumoVendas_Cancelamento(string details) 
		{
			// The 100 rows are loaded into a list right away, so the sample is fixed when returned
			// and later query options act on those rows in memory.
			var entities = repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations().Take(100).ToList();
			var sampleList = entities.AsQueryable();
			return sampleList;
		}


		/// <summary>
		/// <para>Gets a list of VResumoVendas_Devolucao.</para>
		/// </summary>
		/// <returns>
		/// <para> The list of VResumoVendas_Devolucao.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_Devolucao")]
		[HttpGet]
		public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao() 
		{
			return repository.Context.GetVResumoVendas_Devolucao();
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_Devolucao no associations.</para>
		/// </summary>
		/// <returns>
		/// <para> The list of VResumoVendas_Devolucao no associations.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoNoAssociations() 
		{
			return repository.Context.GetVResumoVendas_DevolucaoNoAssociations();
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_Devolucao, according to jsQueryable parameters.</para>
		/// <para>Example: $expand=PropriedadeA,PropriedadeB&$filter=PropriedadeA/Propriedade2 ne null&$select= PropriedadeA/Propriedade2, PropriedadeB/Propriedade4&$orderby= PropriedadeB/Propriedade4&$skip=10&$take=10</para>
		/// <para>$expand: PropriedadeA,PropriedadeB</para>
		/// <para>$filter: PropriedadeA/Propriedade2 ne null</para>
		/// <para>$select: PropriedadeA/Propriedade2, PropriedadeB/Propriedade4</para>
		/// <para>$orderby: PropriedadeB/Propriedade4</para>
		/// <para>$skip: 10</para>
		/// <para>$top: 10</para>
		/// <para>See jsqueryable standard for further details.</para>
		/// </summary>
		/// <param name="jEntitySearch">
		/// <para> The entity search expression.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_Devolucao.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch(string jEntitySearch) 
		{
			// The search text is passed in two forms: parsed into a LINQ validation string for the
			// type, and unchanged.
			return repository.Context.GetVResumoVendas_DevolucaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_Devolucao, according to jsQueryable parameters.</para>
		/// <para>Example: $expand=PropriedadeA,PropriedadeB&$filter=PropriedadeA/Propriedade2 ne null&$select= PropriedadeA/Propriedade2, PropriedadeB/Propriedade4&$orderby= PropriedadeB/Propriedade4&$skip=10&$take=10</para>
		/// <para>$expand: PropriedadeA,PropriedadeB</para>
		/// <para>$filter: PropriedadeA/Propriedade2 ne null</para>
		/// <para>$select: PropriedadeA/Propriedade2, PropriedadeB/Propriedade4</para>
		/// <para>$orderby: PropriedadeB/Propriedade4</para>
		/// <para>$skip: 10</para>
		/// <para>$top: 10</para>
		/// <para>See jsqueryable standard for further details.</para>
		/// </summary>
		/// <param name="jEntitySearch">
		/// <para> The entity search expression.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_Devolucao.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_DevolucaoByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(string jEntitySearch) 
		{
			return repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jEntitySearch), jEntitySearch);
		}
		/// <summary>
		/// <para>Convert to Excel method for Beltaro Properties class <see cref="VResumoVendas_Devolucao"/>.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para>
		/// </param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>
		[Route("GetVResumoVendas_DevolucaoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_DevolucaoToExcel(string[] parameters) 
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string propertyInfos = parameters[2];
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			// Same property clause as in the cancellation export; the search expression must be
			// fully formed before it is parsed.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jQueryExpression);
			var entities = repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(linqValidations, jQueryExpression).OrderBy("CodCanalVenda asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao", false);
            		if(properties.Count>0)
			{
				foreach(var p in metaData[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					// Order is the index of the name in the requested key list; hidden properties
					// get -1.
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			string fileInBase64String;
			// Same rows-times-columns limit as the cancellation export, so 2,000 rows with 30
			// visible columns counts as 60,000.
			if(entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileInBase64String = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{ 
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated}));
			else
				fileInBase64String = ExcelExportPagination<VResumoVendas_Devolucao>.CreateExcelDocumentFileMapPath("VResumoVendas_Devolucao", new ExcelExportPagination<VResumoVendas_Devolucao>.EntitiesToExport{
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated});
			return fileInBase64String; 
		}
		
		/// <summary>
		/// <para>Convert to Report method for Beltaro Properties class <see cref="VResumoVendas_Devolucao" />.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para></param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>		
		[Route("GetVResumoVendas_DevolucaoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_DevolucaoToReportXml(string[] parameters) 
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertyInfos = parameters[3];
			string serviceBusUrl = parameters[4];
			// Only "True" or "False", ignoring case, are accepted; other text throws
			// FormatException.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jQueryExpression);
			IQueryable<VResumoVendas_Devolucao> entities = repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(linqValidations, jQueryExpression);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Devolucao", true);
            		if(properties.Count>0)
			{
				foreach(var p in metaData[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ 
					ReportName = reportName, 
					Metadata = metaData.First(), 
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_Devolucao",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
					}));
			// The two assemblies are read from the site's bin folder, which needs a live HTTP
			// context.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return System.Convert.ToBase64String(zip.GetZipBytes()); 
		}		

		/// <summary>
		/// <para>Gets a sample list of VResumoVendas_Devolucao.</para>
		/// </summary>
		/// <param name="details">
		/// <para> Parameter not used.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_Devolucao.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetSampleVResumoVendas_Devolucao")]
		[HttpGet]
		public IQueryable<VResumoVendas_Devolucao> GetSampleVResumoVendas_Devolucao(string details) 
		{
			// Loaded right away with ToList, so the sample holds at most 100 rows.
			var entities = repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations().Take(100).ToList();
			var sampleList = entities.AsQueryable();
			return sampleList;
		}


		/// <summary>
		/// <para>Gets a list of VResumoVendas_OperacaoVenda.</para>
		/// </summary>
		/// <returns>
		/// <para> The list of VResumoVendas_OperacaoVenda.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperacaoVenda")]
		[HttpGet]
		public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda() 
		{
			return repository.Context.GetVResumoVendas_OperacaoVenda();
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_OperacaoVenda no associations.</para>
		/// </summary>
		/// <returns>
		/// <para> The list of VResumoVendas_OperacaoVenda no associations.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperacaoVendaNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaNoAssociations() 
		{
			return repository.Context.GetVResumoVendas_OperacaoVendaNoAssociations();
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_OperacaoVenda, according to jsQueryable parameters.</para>
		/// <para>Example: $expand=PropriedadeA,PropriedadeB&$filter=PropriedadeA/Propriedade2 ne null&$select= PropriedadeA/Propriedade2, PropriedadeB/Propriedade4&$orderby= PropriedadeB/Propriedade4&$skip=10&$take=10</para>
		/// <para>$expand: PropriedadeA,PropriedadeB</para>
		/// <para>$filter: PropriedadeA/Propriedade2 ne null</para>
		/// <para>$select: PropriedadeA/Propriedade2, PropriedadeB/Propriedade4</para>
		/// <para>$orderby: PropriedadeB/Propriedade4</para>
		/// <para>$skip: 10</para>
		/// <para>$top: 10</para>
		/// <para>See jsqueryable standard for further details.</para>
		/// </summary>
		/// <param name="jEntitySearch">
		/// <para> The entity search expression.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_OperacaoVenda.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperacaoVendaByEntitySearch")]
		[HttpGet]
		public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch(string jEntitySearch) 
		{
			return repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jEntitySearch), jEntitySearch);
		}

		/// <summary>
		/// <para>Gets a list of VResumoVendas_OperacaoVenda, according to jsQueryable parameters.</para>
		/// <para>Example: $expand=PropriedadeA,PropriedadeB&$filter=PropriedadeA/Propriedade2 ne null&$select= PropriedadeA/Propriedade2, PropriedadeB/Propriedade4&$orderby= PropriedadeB/Propriedade4&$skip=10&$take=10</para>
		/// <para>$expand: PropriedadeA,PropriedadeB</para>
		/// <para>$filter: PropriedadeA/Propriedade2 ne null</para>
		/// <para>$select: PropriedadeA/Propriedade2, PropriedadeB/Propriedade4</para>
		/// <para>$orderby: PropriedadeB/Propriedade4</para>
		/// <para>$skip: 10</para>
		/// <para>$top: 10</para>
		/// <para>See jsqueryable standard for further details.</para>
		/// </summary>
		/// <param name="jEntitySearch">
		/// <para> The entity search expression.</para>
		/// </param>
		/// <returns>
		/// <para> The list of VResumoVendas_OperacaoVenda.</para>
		/// </returns>
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		[Route("GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(string jEntitySearch) 
		{
			return repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jEntitySearch), jEntitySearch);
		}
		/// <summary>
		/// <para>Convert to Excel method for Beltaro Properties class <see cref="VResumoVendas_OperacaoVenda"/>.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para>
		/// </param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>
		[Route("GetVResumoVendas_OperacaoVendaToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_OperacaoVendaToExcel(string[] parameters) 
		{
			string jQueryExpression = parameters[0];
			string jExpressionTranslated = parameters[1];
			string propertyInfos = parameters[2];
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			// Same property clause as the other exports, appended before the expression is parsed.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jQueryExpression);
			var entities = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(linqValidations, jQueryExpression).OrderBy("CodCanalVenda asc");
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda", false);
            		if(properties.Count>0)
			{
				foreach(var p in metaData[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					// Column order follows the request list, and -1 marks hidden properties.
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			string fileInBase64String;
			// Same rows-times-columns limit; at or above maxObjectExcelReturned the paged exporter
			// is used.
			if(entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				fileInBase64String = System.Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{ 
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated}));
			else
				fileInBase64String = ExcelExportPagination<VResumoVendas_OperacaoVenda>.CreateExcelDocumentFileMapPath("VResumoVendas_OperacaoVenda", new ExcelExportPagination<VResumoVendas_OperacaoVenda>.EntitiesToExport{
					Entities = entities, 
					Metadata = metaData.First(), 
					JExpressionTranslated = jExpressionTranslated});
			return fileInBase64String; 
		}
		
		/// <summary>
		/// <para>Convert to Report method for Beltaro Properties class <see cref="VResumoVendas_OperacaoVenda" />.</para>
		/// </summary>
		/// <param name="parameters">
		/// <para>String array containing in the first position the parameters to be used within the Linq statement. 
		/// The second position contains the jsonExpression to be used into the Linq statement and the third position contains the properties and its caption to be used in the report, in a dictionary format. For example: </para>
		/// <para>['Property1:Caption1','Property2:Caption2']</para></param>
		/// <returns>
		/// <para>The File In Base64 String.</para>
		/// </returns>		
		[Route("GetVResumoVendas_OperacaoVendaToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
		public string GetVResumoVendas_OperacaoVendaToReportXml(string[] parameters) 
		{
			string reportName = parameters[0];
			string jQueryExpression = parameters[1];
			string jExpressionTranslated = parameters[2];
			string propertyInfos = parameters[3];
			string serviceBusUrl = parameters[4];
			// Only "True" or "False", ignoring case, are accepted; other text throws
			// FormatException.
			bool hasMedia = System.Convert.ToBoolean(parameters[5]);
			Dictionary<string, string> properties = propertyInfos.ConvertToDictionary();
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", properties.Keys) + "}";
			string linqValidations = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jQueryExpression);
			IQueryable<VResumoVendas_OperacaoVenda> entities = repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(linqValidations, jQueryExpression);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_OperacaoVenda", true);
            		if(properties.Count>0)
			{
				foreach(var p in metaData[0].Properties)
				{
					p.IsBrowsable = properties.ContainsKey(p.Name);
					if(p.IsBrowsable && !properties[p.Name].IsNullOrEmpty())
						p.Caption = properties[p.Name];
					p.Order = p.IsBrowsable? System.Array.IndexOf(properties.Keys.ToArray(), p.Name): -1;
				}
			}
			BeltaroZip zip = new BeltaroZip();
			zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{ 
					ReportName = reportName, 
					Metadata = metaData.First(), 
					DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
					DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
					DataSourceObject = "GetVResumoVendas_OperacaoVenda",
					JExpressionTranslated = jExpressionTranslated,
					JQueryExpression = jQueryExpression,
					ServiceBusUrl = serviceBusUrl,
					HasMedia = hasMedia
					}));
			// The report data source and model assemblies are added next to the .trdx file from
			// the bin folder.
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
			zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			return System.Convert.ToBase64String(zip.GetZipBytes()); 
		}		
	}
}
