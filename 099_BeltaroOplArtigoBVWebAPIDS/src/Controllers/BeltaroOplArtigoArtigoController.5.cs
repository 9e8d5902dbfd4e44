/*
 * Serves read-only Web API endpoints over the repository context for PrdArtigo, PrdArtigoBandeira,
 * PrdArtigoCanalVenda and PrdArtigoAtributo. The endpoints cover plain listings, listings filtered
 * by a JSON entity search, Excel exports, packaged report definitions and 100-row samples.
 * Filtered endpoints parse the JSON search against the entity type with
 * EntitySearch.ParseFromJEntitySearch and pass both the parsed object and the raw string to the
 * matching context method. Export endpoints take positional string arrays and adjust the entity
 * metadata in place before handing it to an exporter, so that adjustment must run before the
 * export call. They return Base64 or exporter-produced strings.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Web;
	using System.Web.Http;
	using System.Web.Http.OData;
	using System.Web.Http.OData.Routing;
	using System.Web.Http.OData.Query;
	using System.Web.Http.Results;
	using Breeze.WebApi2;
	using Breeze.ContextProvider;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions.Dynamic;
	using Beltaro.DataService;
	using Beltaro.Operacional.BM;
	using Beltaro.Documento.BM;
	using Beltaro.Opl.Artigo.BV.Artigo;

	using Beltaro.Opl.Artigo.BV.Artigo;
	using Beltaro.Opl.Artigo.BV;
	using Beltaro.Business.Tools;
	using System.Data.SqlClient;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Opl.Artigo.BV.Artigo;
	using System.Collections.Generic;
	using Beltaro.Opl.Artigo.BV;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using Newtonsoft.Json;
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
		#region Artigo.PrdArtigo
		#region GetPrdArtigoByEntitySearchNoAssociations
        
		/// <summary>
		/// Filters PrdArtigo by the JSON search in jEntitySearch, without associations. The parsed
		/// EntitySearch and the unparsed JSON both go to the context, and the resulting query is
		/// returned as the context builds it.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations (string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo), jEntitySearch),jEntitySearch);

		}
		#endregion GetPrdArtigoByEntitySearchNoAssociations
#region GetPrdArtigoToExcel
		
        /// <summary>
        /// Builds an Excel export of PrdArtigo. The positional parameters are: [0] the JSON search,
        /// [1] the translated expression text handed to the exporter, and [2] the field and caption
        /// list. An array shorter than three elements throws IndexOutOfRangeException before any
        /// query runs.
        /// </summary>
        [Route("GetPrdArtigoToExcel")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoToExcel(string[] parameters)
		{
            string jquery = parameters[0];
            string jExpressionTranslated = parameters[1];
            string metadataDisplay = parameters[2];
            // The separator arguments control how metadataDisplay is split into property names and
            // caption values. An empty result leaves the metadata's own visibility and captions
            // untouched, because of the Count check below.
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo), jquery);
            // Orders by IdArtigo ascending through the string-based dynamic OrderBy, so exported
            // rows follow key order whichever exporter is chosen.
            var queryToExcel = this.repository.Context.GetPrdArtigoByEntitySearchNoAssociations(entitySearch, jquery).OrderBy("IdArtigo asc");
            // The properties of metadata[0] are changed in place below. metadata.First() later
            // hands that same object to the exporter, which is how the chosen columns and captions
            // reach the file.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo");

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                // A property is shown only if its name is a key. Its caption is replaced only when
                // the mapped value is non-empty, and its Order is its position among the keys. For
                // example, with keys enumerated as Descricao then IdArtigo, Descricao gets Order
                // 0, IdArtigo gets Order 1, and every other property is hidden with Order -1.
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            string excelFile;

            //18.04.2018 - Linhas agora multiplicadas pela contagem de colunas para verificar a quantidade de cellulas que serão exportadas. Antes só retornava Count, o que fazia com que a
            //exportação via ExcelExport fosse utilizada para pouquíssimas linhas.
            if ((queryToExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // The choice depends on cells, not rows: rows times visible columns. For example,
                // 3,000 rows with 8 visible columns gives 24,000 cells. Below
                // maxObjectExcelReturned, the whole file is built in memory and its bytes are
                // Base64-encoded. At or above it, the paginated exporter is used. Count() runs the
                // query once just to size it, and the export then enumerates it again.
                excelFile = Convert.ToBase64String(global::Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                    new global::Beltaro.Tools.ExcelExport.EntitiesToExport[]
                    {
                        new global::Beltaro.Tools.ExcelExport.EntitiesToExport
                        {
                            // Entities is the ordered query itself, so rows are read during
                            // generation, after the metadata changes above.
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // The paginated exporter's string result is returned unchanged; unlike the branch
                // above, this method applies no Base64 conversion here. The first argument names
                // the entity for the export.
                excelFile = ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo>.CreateExcelDocumentFileMapPath(
                    "PrdArtigo",
                    new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo>.EntitiesToExport
                        {
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }
            return excelFile;
        }
        #endregion                
#region GetPrdArtigoToReportXml

        /// <summary>
        /// Builds a zip holding a report definition plus the assemblies it needs. The parameters
        /// are: [0] report name, [1] JSON search, [2] translated expression, [3] field and caption
        /// list, [4] service bus address, and [5] media flag. Convert.ToBoolean accepts "true" or
        /// "false" in any letter case, returns false for null, and throws FormatException for other
        /// text.
        /// </summary>
        [Route("GetPrdArtigoToReportXml")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoToReportXml(string[] parameters)
		{
            string reportName = parameters[0];
            string jquery = parameters[1];
            string jExpressionTranslated = parameters[2];
            string metadataDisplay = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            // Same caption parsing and column selection as the Excel export, applied to the
            // metadata that is embedded in the report definition.
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo), jquery);
            var queryToExcel = this.repository.Context.GetPrdArtigoByEntitySearchNoAssociations(entitySearch, jquery);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", true);

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The report definition gets no rows. It gets the data source assembly, type and
            // method name, the query text and the service bus address, all serialized into the
            // file named reportName plus ".trdx" inside the zip.
            BeltaroZip lz = new Beltaro.Tools.BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", global::Beltaro.Tools.ReportExport.CreateXmlReport(
            new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdArtigo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jquery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
            ));

            // MapPath resolves ~/bin against the running application. Because this relies on
            // HttpContext.Current, it works only on a thread that is handling an ASP.NET request.
            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.dll"));

			// The zip bytes are Base64-encoded so the binary package can travel through an
			// endpoint that returns a string.
			return Convert.ToBase64String(lz.GetZipBytes());
        }
        #endregion                
		/// <summary>
		/// Returns up to 100 PrdArtigo rows from the unfiltered no-associations query. The context
		/// is called with a null search and an empty string instead of parsed JSON. When details is
		/// non-empty, each row's related data is filled in before returning.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigo")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo> GetSamplePrdArtigo(string details)
        {
            // ToList materializes the first 100 rows here, so FillDetails works on loaded objects
            // and no later step queries the source again.
            var sample = this.repository.Context.GetPrdArtigoByEntitySearchNoAssociations(null,"").Take(100).ToList();

            //Preenchendo as dependências
            if (!details.IsNullOrEmpty())
            {
                foreach (var item in sample)
                {
                    // details is split on '-' with empty entries removed, so "A-B--C" becomes A,
                    // B, C. The remaining arguments are passed through as they stand.
                    item.FillDetails(this.repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            // AsQueryable wraps the in-memory list, so any further query composition runs over
            // these rows in memory.
            return sample.AsQueryable();
        }
        #endregion Artigo.PrdArtigo

        #region Artigo.PrdArtigoBandeira

        /// <summary>
        /// Returns the context's complete PrdArtigoBandeira query, with no filtering at this layer.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoBandeira")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeira()
        {
            return this.repository.Context.GetPrdArtigoBandeira();
        }

        /// <summary>
        /// Same as the listing above, but uses the context's no-associations query.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoBandeiraNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraNoAssociations()
        {
            return this.repository.Context.GetPrdArtigoBandeiraNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against PrdArtigoBandeira and returns the context's filtered query,
        /// which includes associations.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoBandeiraByEntitySearch")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoBandeiraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), jEntitySearch),jEntitySearch);

        }

		#region GetPrdArtigoBandeiraByEntitySearchNoAssociations
		/// <summary>
		/// Filters PrdArtigoBandeira by the JSON search, without associations. This is the same
		/// query the export endpoints build on.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoBandeiraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchNoAssociations (string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), jEntitySearch),jEntitySearch);

		}
		#endregion GetPrdArtigoBandeiraByEntitySearchNoAssociations
#region GetPrdArtigoBandeiraToExcel
		
        /// <summary>
        /// Same flow and parameter layout as GetPrdArtigoToExcel. Rows are ordered by
        /// IdPrdArtigoBandeira, and the paginated path is labelled PrdArtigoBandeira.
        /// </summary>
        [Route("GetPrdArtigoBandeiraToExcel")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoBandeiraToExcel(string[] parameters)
		{
            string jquery = parameters[0];
            string jExpressionTranslated = parameters[1];
            string metadataDisplay = parameters[2];
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), jquery);
            // The sort key is the entity's own Id property, so the dynamic OrderBy string must
            // match a property name of PrdArtigoBandeira.
            var queryToExcel = this.repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(entitySearch, jquery).OrderBy("IdPrdArtigoBandeira asc");
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira");

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                // Visibility, caption and Order follow the key list exactly as in the PrdArtigo
                // export. Names absent from the list are hidden with Order -1.
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            string excelFile;

            //18.04.2018 - Linhas agora multiplicadas pela contagem de colunas para verificar a quantidade de cellulas que serão exportadas. Antes só retornava Count, o que fazia com que a
            //exportação via ExcelExport fosse utilizada para pouquíssimas linhas.
            if ((queryToExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Uses the same rows-times-visible-columns threshold as the PrdArtigo export: the
                // in-memory Base64 file below the limit, the paginated exporter at or above it.
                excelFile = Convert.ToBase64String(global::Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                    new global::Beltaro.Tools.ExcelExport.EntitiesToExport[]
                    {
                        new global::Beltaro.Tools.ExcelExport.EntitiesToExport
                        {
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // The paginated result is returned without Base64 conversion, matching the
                // PrdArtigo branch.
                excelFile = ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira>.CreateExcelDocumentFileMapPath(
                    "PrdArtigoBandeira",
                    new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira>.EntitiesToExport
                        {
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }
            return excelFile;
        }
        #endregion                
#region GetPrdArtigoBandeiraToReportXml

        /// <summary>
        /// Same six positional parameters and zip layout as GetPrdArtigoToReportXml. The data
        /// source method name embedded in the report is GetPrdArtigoBandeira.
        /// </summary>
        [Route("GetPrdArtigoBandeiraToReportXml")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoBandeiraToReportXml(string[] parameters)
		{
            string reportName = parameters[0];
            string jquery = parameters[1];
            string jExpressionTranslated = parameters[2];
            string metadataDisplay = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira), jquery);
            var queryToExcel = this.repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(entitySearch, jquery);
            // The metadata is adjusted below before being embedded in the report definition, so
            // column choices travel with the report.
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira", true);

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip gets the same two assemblies as the PrdArtigo report, since both reports
            // share the ArtigoDataSource type.
            BeltaroZip lz = new Beltaro.Tools.BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", global::Beltaro.Tools.ReportExport.CreateXmlReport(
            new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdArtigoBandeira",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jquery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
            ));

            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.dll"));

			return Convert.ToBase64String(lz.GetZipBytes());
        }
        #endregion                
		/// <summary>
		/// Returns up to 100 PrdArtigoBandeira rows from the unfiltered no-associations query.
		/// Unlike the PrdArtigo sample, details is accepted but no related data is filled.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoBandeira")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoBandeira> GetSamplePrdArtigoBandeira(string details)
        {
            // ToList loads the rows once, and AsQueryable then serves them from memory.
            var sample = this.repository.Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(null,"").Take(100).ToList();

            return sample.AsQueryable();
        }
        #endregion Artigo.PrdArtigoBandeira



        #region Artigo.PrdArtigoCanalVenda

        /// <summary>
        /// Returns the context's complete PrdArtigoCanalVenda query.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoCanalVenda")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVenda()
        {
            return this.repository.Context.GetPrdArtigoCanalVenda();
        }

        /// <summary>
        /// Returns PrdArtigoCanalVenda through the context's no-associations query.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoCanalVendaNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaNoAssociations()
        {
            return this.repository.Context.GetPrdArtigoCanalVendaNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against PrdArtigoCanalVenda and returns the context's filtered
        /// query with associations.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoCanalVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoCanalVendaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch),jEntitySearch);

        }

		#region GetPrdArtigoCanalVendaByEntitySearchNoAssociations
		/// <summary>
		/// Filters PrdArtigoCanalVenda without associations. The parsed search and the raw JSON are
		/// both forwarded, as in the other entities.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoCanalVendaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearchNoAssociations (string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), jEntitySearch),jEntitySearch);

		}
		#endregion GetPrdArtigoCanalVendaByEntitySearchNoAssociations
#region GetPrdArtigoCanalVendaToExcel
		
        /// <summary>
        /// Same flow as the other Excel exports, ordered by IdPrdArtigoCanalVenda. The parameters
        /// are the JSON search, the translated expression and the caption list, in that order.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaToExcel")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoCanalVendaToExcel(string[] parameters)
		{
            string jquery = parameters[0];
            string jExpressionTranslated = parameters[1];
            string metadataDisplay = parameters[2];
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), jquery);
            var queryToExcel = this.repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(entitySearch, jquery).OrderBy("IdPrdArtigoCanalVenda asc");
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda");

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                // Only listed property names stay visible, and their Order follows their position
                // among the dictionary keys.
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            string excelFile;

            //18.04.2018 - Linhas agora multiplicadas pela contagem de colunas para verificar a quantidade de cellulas que serão exportadas. Antes só retornava Count, o que fazia com que a
            //exportação via ExcelExport fosse utilizada para pouquíssimas linhas.
            if ((queryToExcel.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                // Exports in memory when rows times visible columns stays below
                // maxObjectExcelReturned. An empty result gives zero cells and so always takes
                // this branch.
                excelFile = Convert.ToBase64String(global::Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                    new global::Beltaro.Tools.ExcelExport.EntitiesToExport[]
                    {
                        new global::Beltaro.Tools.ExcelExport.EntitiesToExport
                        {
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }));
            }
            else
            {
                // The paginated path is labelled PrdArtigoCanalVenda, and its string is returned
                // as the exporter produces it.
                excelFile = ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda>.CreateExcelDocumentFileMapPath(
                    "PrdArtigoCanalVenda",
                    new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda>.EntitiesToExport
                        {
                            Entities = queryToExcel,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }
            return excelFile;
        }
        #endregion                
#region GetPrdArtigoCanalVendaToReportXml

        /// <summary>
        /// Same report package as the other entities. Parameter [5] must be parseable by
        /// Convert.ToBoolean, and the embedded data source method is GetPrdArtigoCanalVenda.
        /// </summary>
        [Route("GetPrdArtigoCanalVendaToReportXml")]
        [HttpPost]
		[BeltaroOplArtigoArtigoControllerAuthorize]
		public string GetPrdArtigoCanalVendaToReportXml(string[] parameters)
		{
            string reportName = parameters[0];
            string jquery = parameters[1];
            string jExpressionTranslated = parameters[2];
            string metadataDisplay = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> metadataCaptions = metadataDisplay.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = global::Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda), jquery);
            var queryToExcel = this.repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(entitySearch, jquery);
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda", true);

            //Aplica configurações personalizadas de quais campos exportar e qual será o caption de cada campo
            if (metadataCaptions.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = metadataCaptions.ContainsKey(p.Name);
                    if (p.IsBrowsable && !metadataCaptions[p.Name].IsNullOrEmpty())
                        p.Caption = metadataCaptions[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(metadataCaptions.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the .trdx definition plus the reports assembly and the business
            // assembly, both resolved from the site's bin folder.
            BeltaroZip lz = new Beltaro.Tools.BeltaroZip();
            lz.AddStringContent(reportName + ".trdx", global::Beltaro.Tools.ReportExport.CreateXmlReport(
            new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                DataSourceObject = "GetPrdArtigoCanalVenda",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jquery,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
            ));

            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Artigo.BV.dll"));

			// Base64-encodes the zip so it fits the string return type.
			return Convert.ToBase64String(lz.GetZipBytes());
        }
        #endregion                
		/// <summary>
		/// Returns up to 100 PrdArtigoCanalVenda rows with no filter. The details argument is not
		/// used here.
		/// </summary>
		[BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoCanalVenda")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoCanalVenda> GetSamplePrdArtigoCanalVenda(string details)
        {
            var sample = this.repository.Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(null,"").Take(100).ToList();

            return sample.AsQueryable();
        }
        #endregion Artigo.PrdArtigoCanalVenda


        #region Artigo.PrdArtigoAtributo

        /// <summary>
        /// Returns the context's complete PrdArtigoAtributo query.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoAtributo")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributo()
        {
            return this.repository.Context.GetPrdArtigoAtributo();
        }

        /// <summary>
        /// Returns PrdArtigoAtributo through the context's no-associations query.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoAtributoNoAssociations")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoNoAssociations()
        {
            return this.repository.Context.GetPrdArtigoAtributoNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against PrdArtigoAtributo and returns the context's filtered query,
        /// forwarding the raw JSON as well.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoAtributoByEntitySearch")]
        [HttpGet]
        public IQueryable<global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch(string jEntitySearch)
        {
            return this.repository.Context.GetPrdArtigoAtributoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(global::Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoAtributo), jEntitySearch),jEntitySearch);

        }
		#endregion Artigo.PrdArtigoAtributo
    }
}
