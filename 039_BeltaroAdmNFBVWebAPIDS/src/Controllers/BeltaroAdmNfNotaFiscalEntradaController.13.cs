/*
 * Serves the read, sample, Excel-export and report-export endpoints for three kinds of
 * incoming-invoice rows: fiscal observations, incoming items joined with their parent invoice, and
 * related items joined with their parent invoice. The search endpoints turn the client's JSON
 * search text into a filter with EntitySearch.ParseFromJEntitySearch and pass both the filter and
 * the raw text to the repository context, returning the query without running it. The export
 * endpoints share one flow. They unpack a positional string array, then narrow, rename and reorder
 * columns in the entity metadata from the client's field list. They then build an Excel file or a
 * zipped report package and return it as Base64 text. They rely on the class's repository and
 * maxObjectExcelReturned members.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemObsFiscoCont")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetSampleLnfNotaFiscalItemObsFiscoCont(string details)
		{
		        // Passing a null filter and empty search text asks for the unfiltered set.
		        // Take(100) caps it, and ToList runs the query here, so the IQueryable returned
		        // wraps an in-memory list of at most 100 rows, and any further client query
		        // options apply to that list and not to the database.
		        var r = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
		        return r;
		}

[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoCont")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoCont()
        {
            // Returns the repository query as is. Because the result is IQueryable, any filtering
            // or paging applied to it afterwards still runs against the query, not against
            // materialized rows.
            return repository.Context.GetLnfNotaFiscalObsFiscoCont();
        }
        
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContNoAssociations()
        {
            // Same as the endpoint above, but it uses the repository variant whose name says
            // associated entities are not loaded. That keeps each returned row small.
            return repository.Context.GetLnfNotaFiscalObsFiscoContNoAssociations();
        }

[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearch(string jEntitySearch)
        {
            // The raw jEntitySearch is passed alongside the parsed filter, so the repository
            // receives both forms of the same search.
            return repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false), jEntitySearch);
        }

[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as the search above, fed to the variant that does not load associations.
            // The export endpoints below build on this same call.
            return repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false), jEntitySearch);
        }
        
/// <summary>
/// Expects parameters in a fixed order: search JSON, translated expression, column list. A shorter
/// array throws IndexOutOfRangeException before any query runs.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContToExcel")]
        [HttpPost]
        public string GetLnfNotaFiscalObsFiscoContToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];//Parametro de origem para a busca das entidades a exportar
            string jExpressionTranslated = parameters[1];//Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            // Text holding the columns the user kept in the grid, as field names with optional
            // captions. Its key order sets the column order of the export.
            string jTextArrayBrowsFields = parameters[2];

            // An empty result from this conversion leaves the metadata defaults untouched further
            // down, so the export then shows the columns the metadata already marks as browsable.
            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false);

            // Sorting by the key alone gives every row a fixed position, so the direct file and
            // the paginated file list rows in the same order for the same search.
            var beltaroLnfNotaFiscalObsFiscoConts = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(where, jEntitySearch)//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
                .OrderBy("IdNotaFiscalObsFiscoCont asc");//Ordenacao de pesquisa para efeito de exportacao

            // The export passes false here, while the report endpoint asks for the same type with
            // true. The metadata list is read at index 0 below, so it must hold at least one
            // entry.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont", false);

            // The loop changes the metadata objects in place. Visibility, caption and order set
            // here are what the Excel writer later reads through metaData.First().
            if (arrayBrowsFields.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    // A property stays visible only if the client listed it. For example, with
                    // keys Numero and Valor, every other property is hidden.
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    // A listed field with an empty caption keeps its metadata caption. A non-empty
                    // value replaces it, for example a key Valor mapped to "Total" shows "Total"
                    // as the header.
                    if (property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    // The order is the key's position in the client list. With keys Numero and
                    // Valor, Numero gets 0, Valor gets 1, and hidden properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1; ;
                }

            }

            // The cost is rows times visible columns. For example, 2,000 rows times 6 columns
            // gives 12,000 cells. Below maxObjectExcelReturned the file is built in memory and
            // returned as Base64; at or above it the paginated writer produces it on the server
            // and its string result is returned instead. Count() sends a separate count query
            // before the export reads the rows.
            if (beltaroLnfNotaFiscalObsFiscoConts.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{Entities=beltaroLnfNotaFiscalObsFiscoConts,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated}));
            else// se o numero de registros * numero de colunas atingir o limite gera no servidor, pois pode morrer o servidor gerando na tela
                return ExcelExportPagination<LnfNotaFiscalObsFiscoCont>.CreateExcelDocumentFileMapPath("LnfNotaFiscalObsFiscoCont", new ExcelExportPagination<LnfNotaFiscalObsFiscoCont>.EntitiesToExport{Entities=beltaroLnfNotaFiscalObsFiscoConts,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated});
        }

/// <summary>
/// Expects six parameters: report name, search JSON, translated expression, column list, service
/// bus URL and a media flag.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContToReportXml")]
        [HttpPost]
        public string GetLnfNotaFiscalObsFiscoContToReportXml(string[] parameters)
        {
            string reportFileName = parameters[0];  //Nome do relatorio
            string jEntitySearch = parameters[1];           //Parametro de origem para a busca das entidades a imprimir
            string jExpressionTranslated = parameters[2];       //Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            string jTextArrayBrowsFields = parameters[3];
            // Handed on unchanged to the report definition together with the search text.
            var ServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoCont), jEntitySearch, false, false, false);

            // Builds the filtered query with the same search the report receives below as
            // JQueryExpression. The report data source is given the search text and the method
            // name GetLnfNotaFiscalObsFiscoCont.
            var LnfNotaFiscalObsFiscoCont = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(where, jEntitySearch);//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
            // Requests the metadata with true, where the Excel export of the same type passes
            // false.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont", true);

            // Same column narrowing as in the Excel export. Captions and order chosen by the user
            // end up in the report layout through metaData.First().
            if (arrayBrowsFields.Count > 0)
            {

                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1; ;
                }
            }

            // The generated definition names a data source assembly, type and method rather than
            // holding rows. The data is meant to be fetched again from the search text and
            // expression stored in it.
            var reportContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                                                                                     {
                                                                                         ReportName = reportFileName, 
                                                                                         Metadata = metaData.First(), 
                                                                                         DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                                                         DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", 
                                                                                         DataSourceObject = "GetLnfNotaFiscalObsFiscoCont", 
                                                                                         JExpressionTranslated = jExpressionTranslated,
                                                                                         JQueryExpression = jEntitySearch,
                                                                                         ServiceBusUrl = ServiceBusUrl,
                                                                                         HasMedia = hasMedia
                                                                                     });

            // Packs everything a report client needs into one archive, so the response is a single
            // Base64 string.
            var beltaroZip = new BeltaroZip();

            // The definition is stored as <reportFileName>.trdx. For example, a report named
            // Observacoes becomes Observacoes.trdx inside the zip.
            beltaroZip.AddStringContent(reportFileName + ".trdx", reportContent);

            // MapPath resolves the site's bin folder, so this needs HttpContext.Current, which
            // exists only inside a web request. The two assemblies go in so the data source named
            // in the definition can be loaded with the report.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            // Base64 lets the binary zip travel as the string return value of the action.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalObsFiscoCont")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalObsFiscoCont> GetSampleLnfNotaFiscalObsFiscoCont(string details)
		{
		        // Same capped sample as the first endpoint: at most 100 unfiltered rows, read into
		        // memory before they are returned.
		        var r = repository.Context.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
		        return r;
		}

[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Unlike the export endpoints below, this search does not rename entity names in
            // jEntitySearch. Search text written against the item or invoice type reaches the
            // parser unchanged.
            return repository.Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        
/// <summary>
/// Same three positional parameters as the other Excel exports. A null search throws at the Replace
/// calls below.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaParentCompositionToExcel")]
        [HttpPost]
        public string GetLnfNotaFiscalItemEntradaParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];//Parametro de origem para a busca das entidades a exportar
            string jExpressionTranslated = parameters[1];//Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            string jTextArrayBrowsFields = parameters[2];

            // The column list is converted before the search is rewritten, so field names in it
            // are not touched by the renaming that follows.
            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            // The client may describe the search with the item type or the parent invoice type.
            // Both are renamed to the composition type so the parser, given that type, finds
            // matching names. The trailing brace limits the change to type blocks, so a property
            // such as IdNotaFiscalItemEntrada stays as it is. For example, "LnfNotaFiscalEntrada{"
            // becomes "LnfNotaFiscalItemEntradaParentComposition{".
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), jEntitySearch, false, false, false);

            // The rows are sorted by item sequence so that the exported rows follow the order of
            // the items in the invoice, with the key breaking ties so that paged exports come out
            // in a repeatable order.
            var beltaroLnfNotaFiscalItemEntradaParentCompositions = repository.Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch)//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
                .OrderBy("ItemSequencia asc, IdNotaFiscalItemEntrada asc");//Ordenacao de pesquisa para efeito de exportacao

            //DECLARACAO DO OBJETO COM DESCRIÇÕES DOS ATRIBUTOS TANTO DO GRID MASTER QUANTO DOS DETAILS
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada", false);

            // The metadata used is the plain item type's, not the composition's. Only composition
            // properties that share names with it are matched by the client list and by the column
            // headers.
            if(arrayBrowsFields.Count > 0)
            {
                //AJUSTA ATRIBUTOS MASTER QUANTO DOS DETAILS
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    if(property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    // Order is the field's position in the client's list, or -1 for hidden fields.
                    // A field the client lists that the item metadata lacks adds no column.
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1;;
                }
            }

            // Same threshold as the other exports. For example, 10,000 rows times 4 columns gives
            // 40,000 cells, which goes to the paginated server-side writer whenever the limit is
            // 40,000 or lower. The paginated file is named after the item type, not the
            // composition type.
            if (beltaroLnfNotaFiscalItemEntradaParentCompositions.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{Entities=beltaroLnfNotaFiscalItemEntradaParentCompositions,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated}));
            else// se o numero de registros * numero de colunas atingir o limite gera no servidor, pois pode morrer o servidor gerando na tela
                return ExcelExportPagination<LnfNotaFiscalItemEntradaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntrada", new ExcelExportPagination<LnfNotaFiscalItemEntradaParentComposition>.EntitiesToExport{Entities=beltaroLnfNotaFiscalItemEntradaParentCompositions,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated});
        }

/// <summary>
/// Six positional parameters as in the other report endpoint. Here the search is rewritten to the
/// composition type before it is stored in the report.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaParentCompositionToReportXml")]
        [HttpPost]
        public string GetLnfNotaFiscalItemEntradaParentCompositionToReportXml(string[] parameters)
        {
            string reportFileName = parameters[0];  //Nome do relatorio
            string jEntitySearch = parameters[1];           //Parametro de origem para a busca das entidades a imprimir
            string jExpressionTranslated = parameters[2];       //Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            string jTextArrayBrowsFields = parameters[3];
            var ServiceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            // Same two renamings as in the Excel export. The rewritten text, not the client's
            // original, is what ends up as JQueryExpression in the report.
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemEntradaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemEntradaParentComposition), jEntitySearch, false, false, false);

            // Builds the query from the rewritten search. The report definition below does not
            // receive rows; it receives only the search text and the data source method name.
            var LnfNotaFiscalItemEntradaParentComposition = repository.Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
            
            //DECLARACAO DO OBJETO COM DESCRIÇÕES DOS ATRIBUTOS TANTO DO GRID MASTER QUANTO DOS DETAILS
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada", true);

            if (arrayBrowsFields.Count > 0)
            {
                //AJUSTA ATRIBUTOS MASTER QUANTO DOS DETAILS
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1; ;
                }

            }

            // The data source method named here, GetLnfNotaFiscalItemEntradaParentComposition, is
            // meant to read rows of the composition type, while the column metadata comes from the
            // plain item type.
            var reportContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                                                                                     {
                                                                                         ReportName = reportFileName, 
                                                                                         Metadata = metaData.First(), 
                                                                                         DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                                                         DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", 
                                                                                         DataSourceObject = "GetLnfNotaFiscalItemEntradaParentComposition", 
                                                                                         JExpressionTranslated = jExpressionTranslated,
                                                                                         JQueryExpression = jEntitySearch,
                                                                                         ServiceBusUrl = ServiceBusUrl,
                                                                                         HasMedia = hasMedia
                                                                                     });

            // Same packaging as the other report: the definition plus two assemblies from the
            // site's bin folder, which needs a live web request to resolve.
            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportFileName + ".trdx", reportContent);

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
/// <summary>
/// Sample of at most 100 composition rows, read into memory before they are returned.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
		[Route("GetSampleLnfNotaFiscalItemEntradaParentComposition")]
		[HttpGet]
		public IQueryable<LnfNotaFiscalItemEntradaParentComposition> GetSampleLnfNotaFiscalItemEntradaParentComposition(string details)
		{
		        // A null filter and empty text give the unfiltered set before Take(100) caps it.
		        var r = repository.Context.GetLnfNotaFiscalItemEntradaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
		        return r;
		}

[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemRelacionadaParentComposition> GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Passes the search straight through with no renaming, unlike the related-item exports
            // below.
            return repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        
/// <summary>
/// Mirrors the incoming-item export, but for related items.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRelacionadaParentCompositionToExcel")]
        [HttpPost]
        public string GetLnfNotaFiscalItemRelacionadaParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];//Parametro de origem para a busca das entidades a exportar
            string jExpressionTranslated = parameters[1];//Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            string jTextArrayBrowsFields = parameters[2];

            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            // Either the related-item or the invoice type name is rewritten to the related-item
            // composition type. Neither search string contains the other, so the order of the two
            // replacements does not change the result.
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRelacionada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), jEntitySearch, false, false, false);

            // Ordered by key only. Rows with equal values in other columns keep a stable position
            // across the direct and paginated exports.
            var beltaroLnfNotaFiscalItemRelacionadaParentCompositions = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch)//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
                .OrderBy("IdNotaFiscalItemRelacionada asc");//Ordenacao de pesquisa para efeito de exportacao

            //DECLARACAO DO OBJETO COM DESCRIÇÕES DOS ATRIBUTOS TANTO DO GRID MASTER QUANTO DOS DETAILS
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada", false);

            // Column selection reads the plain related-item metadata, so client field names must
            // match its properties.
            if(arrayBrowsFields.Count > 0)
            {
                //AJUSTA ATRIBUTOS MASTER QUANTO DOS DETAILS
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    if(property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1;;
                }
            }

            // Rows times visible columns against maxObjectExcelReturned chooses between an
            // in-memory Base64 file and the server-side paginated writer, whose file is named
            // after the related-item type.
            if (beltaroLnfNotaFiscalItemRelacionadaParentCompositions.Count() * metaData[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport{Entities=beltaroLnfNotaFiscalItemRelacionadaParentCompositions,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated}));
            else// se o numero de registros * numero de colunas atingir o limite gera no servidor, pois pode morrer o servidor gerando na tela
                return ExcelExportPagination<LnfNotaFiscalItemRelacionadaParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRelacionada", new ExcelExportPagination<LnfNotaFiscalItemRelacionadaParentComposition>.EntitiesToExport{Entities=beltaroLnfNotaFiscalItemRelacionadaParentCompositions,Metadata=metaData.First(), JExpressionTranslated=jExpressionTranslated});
        }

/// <summary>
/// Report counterpart for related items. It takes the same six positional parameters and applies
/// the same search rewriting.
/// </summary>
[BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRelacionadaParentCompositionToReportXml")]
        [HttpPost]
        public string GetLnfNotaFiscalItemRelacionadaParentCompositionToReportXml(string[] parameters)
        {
            string reportFileName = parameters[0];  //Nome do relatorio
            string jEntitySearch = parameters[1];           //Parametro de origem para a busca das entidades a imprimir
            string jExpressionTranslated = parameters[2];       //Parametro relativo as views customizadas para que o usuario possa customizar as colunas no front-end-end
            string jTextArrayBrowsFields = parameters[3];
            var ServiceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var arrayBrowsFields = jTextArrayBrowsFields.ConvertToDictionary();
            // As in the Excel export, the search names for the item and the invoice are mapped to
            // the composition type before parsing and before the text goes into the report.
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalItemRelacionada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalItemRelacionadaParentComposition{");
            var where = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRelacionadaParentComposition), jEntitySearch, false, false, false);

            // The query is built from the rewritten search. The report receives only that search
            // text and the data source method name.
            var LnfNotaFiscalItemRelacionadaParentComposition = repository.Context.GetLnfNotaFiscalItemRelacionadaParentCompositionByEntitySearchNoAssociations(where, jEntitySearch);//Metodo completo que busca as entidades conforme criterio do front-end sem carregar as references
            
            //DECLARACAO DO OBJETO COM DESCRIÇÕES DOS ATRIBUTOS TANTO DO GRID MASTER QUANTO DOS DETAILS
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemRelacionada", true);

            if (arrayBrowsFields.Count > 0)
            {
                //AJUSTA ATRIBUTOS MASTER QUANTO DOS DETAILS
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = arrayBrowsFields.ContainsKey(property.Name);
                    if (property.IsBrowsable && !arrayBrowsFields[property.Name].IsNullOrEmpty())
                        property.Caption = arrayBrowsFields[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(arrayBrowsFields.Keys.ToArray(), property.Name) : -1; ;
                }

            }

            // Points the report at GetLnfNotaFiscalItemRelacionadaParentComposition in the reports
            // assembly. The search text and the translated expression travel inside the
            // definition.
            var reportContent = ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                                                                                     {
                                                                                         ReportName = reportFileName, 
                                                                                         Metadata = metaData.First(), 
                                                                                         DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                                                                                         DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", 
                                                                                         DataSourceObject = "GetLnfNotaFiscalItemRelacionadaParentComposition", 
                                                                                         JExpressionTranslated = jExpressionTranslated,
                                                                                         JQueryExpression = jEntitySearch,
                                                                                         ServiceBusUrl = ServiceBusUrl,
                                                                                         HasMedia = hasMedia
                                                                                     });

            // The archive holds the .trdx definition plus the reports and business assemblies,
            // both resolved from ~/bin inside the current request.
            var beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent(reportFileName + ".trdx", reportContent);

            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Adm.NF.BV.dll"));

            // The whole zip is returned as one Base64 string. Its size grows with both assemblies,
            // whatever the number of rows.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
    }

}
