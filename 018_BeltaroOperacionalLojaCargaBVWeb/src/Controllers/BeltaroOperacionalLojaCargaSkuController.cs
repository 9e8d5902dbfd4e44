/*
 * Serves seventeen entity types over Breeze-enabled Web API routes, all through one lazily built
 * DataServiceRepository of SkuDomainService. Each type gets the same seven actions: plain and
 * NoAssociations queries, both again filtered by an EntitySearch parsed from JSON, an Excel
 * export, a report-definition export and a 100-row sample. Exports first reshape the type's
 * metadata from a client column mapping, then hand entities and metadata to ExcelExport,
 * ExcelExportPagination or ReportExport. Binary output travels as Base64, often zipped with the
 * assemblies from ~/bin. The repository field is the only state the actions share, and SaveChanges
 * disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Sku;
using StkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo;
using CatStkSaldo = Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo;
using Beltaro.Tools;

#region BeltaroUserCodeCompilerDirective

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action is reached as BeltaroOperacionalLojaCargaSku/&lt;Route&gt;. BreezeController
    /// sets up Breeze JSON formatting and lets Breeze apply client query options to the IQueryable
    /// actions before they execute.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCargaSku")]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaSkuController : ApiController
    {
        #region BeltaroUserCodeDecalarationOnController

        #endregion

        #region Repository
        /// <summary>
        /// Threshold for every Excel export, compared against rows × browsable columns. A product
        /// equal to or above it switches to ExcelExportPagination. For example, 100,000 rows × 23
        /// columns is exactly 2,300,000 and already takes the paginated branch, while 99,999 × 23 =
        /// 2,299,977 stays inline.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Parameterless, so Web API's default activator can build the controller without a
        /// dependency resolver; all setup is deferred to the repository getter.
        /// </summary>
        public BeltaroOperacionalLojaCargaSkuController()
        {

        }

        /// <summary>
        /// Backing field for the repository. It stays null until the first action reads repository,
        /// and nothing ever sets it back to null, including SaveChanges after disposing the
        /// context.
        /// </summary>
        private DataServiceRepository<SkuDomainService> _repository = null;
        /// <summary>
        /// Builds the repository only on first access, so actions that never touch it, such as
        /// GetSecurityInfo, GetDomainsInfo or GetDomainValues, never create a context.
        /// </summary>
        private DataServiceRepository<SkuDomainService> repository
        {
            get
            {
                // The null check is the only guard. Later reads in the same controller instance
                // get the same object, so all actions served by one instance share one context.
                if (_repository == null)
                {
                    // Lists the seventeen entity types the repository is built for, and each of
                    // them has its own block of seven actions further down. StkSaldo and
                    // CatStkSaldo resolve through the SkuEstoque aliases at the top of the file,
                    // not the Sku namespace.
                    _repository = new DataServiceRepository<SkuDomainService>(
                        new Type[]
                        {
                            typeof(CatRegraFiscal),
                            typeof(CatRegraFiscalImposto),
                            typeof(CatSku),
                            typeof(CatSkuCodigoBarra),
                            typeof(CatSkuEmbalagem),
                            typeof(CatSkuLookComposicao),
                            typeof(CatSkuPreco),
                            typeof(CatStkSaldo),
                            typeof(LjvLoja),
                            typeof(LjvLoteBancoLoja),
                            typeof(LjvOperacaoVenda),
                            typeof(PrdSkuCodigoBarra),
                            typeof(PrdSkuEmbalagem),
                            typeof(PrdSkuLookComposicao),
                            typeof(PrdSkuPreco),
                            typeof(PrdSkuProduto),
                            typeof(StkSaldo)
                        
                        }
                    );
                    // IsSecure is switched on once, right after construction and before the getter
                    // first returns. Every query and save made through this repository therefore
                    // runs with it set.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        /// <summary>
        /// Returns three assembly identities: this web assembly, the SkuDomainService assembly and
        /// the model assembly the context reports. Reading the last one forces the repository to be
        /// created.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                Web = typeof(BeltaroOperacionalLojaCargaSkuController).Assembly.FullName,
                DomainService = typeof(SkuDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }


        

        /// <summary>
        /// Pure pass-through to the context. erp is false when the query string omits it, and the
        /// sibling GetClient* actions forward the same flag unchanged.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Same shape as GetClientDomains, returning the context's service list for the given erp
        /// flag.
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// entityName is forwarded exactly as received, without the namespace prefix that
        /// GetMetaData adds.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Custom-event counterpart of GetClientFactory. It takes the same arguments and also
        /// passes entityName through unprefixed.
        /// </summary>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// Returns the metadata entries for one entity of this module. With allComposition true,
        /// the whole list the context builds for that key is returned; with false, it is narrowed
        /// to the entity itself.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The key is built by prefixing the Sku namespace, so entityName "CatSku" becomes
            // "Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku". The two trailing flags are passed as
            // false and true.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku." + entityName, false, true);
            // The filter keeps only entries whose ClassName equals entityName exactly and drops
            // any other entries the context returned for the key.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed triple of strings: the module namespace, the route prefix, and the
        /// prefix followed by an ActionName segment. Nothing here touches the repository.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaSku", "BeltaroOperacionalLojaCargaSku/ActionName" };
        }

        /// <summary>
        /// Always throws, so every call to this route ends in an error response carrying the fixed
        /// message shown.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Zips three files in this order: the template resolved by
        /// ReportExport.GetReportTemplateFullPath(reportPath), then the report and model assemblies
        /// from ~/bin. The archive is returned as a Base64 string.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // Server.MapPath resolves the app-relative ~/bin path against the site root. It goes
            // through HttpContext.Current, which is null outside an ASP.NET request, so these
            // calls rely on running inside one.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 keeps the zip bytes inside a JSON string that the caller must decode before
            // unzipping. It grows the payload by about a third, so a 3 MB archive travels as 4 MB
            // of text.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same bundle as GetTemplateReport without the template: just the report and model
        /// assemblies, zipped and Base64-encoded.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region BeltaroUserCodeOnDomainServices
        /// <summary>
        /// Static DomainHelper lookup with no repository involvement. domainNames travels as one
        /// string, and any splitting happens inside the helper.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Returns the key/value pairs DomainHelper holds for a single domain name.
        /// </summary>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Forwards entityName and parentDataPath to the context unchanged. This is the only
        /// metadata action here that takes a parent path.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region MetodoPrdSkuProduto


            #region PrdSkuProdutoRegion
            #region PrdSkuProdutoCRUD

        /// <summary>
        /// Unfiltered PrdSkuProduto query taken straight from the context. Returning IQueryable
        /// leaves filtering, paging and execution to Breeze and the query provider.
        /// </summary>
        [Route("GetPrdSkuProduto"), HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProduto()
        {
            
            return repository.Context.GetPrdSkuProduto();
        }

        /// <summary>
        /// Same entity through the context's NoAssociations query, the variant that every export
        /// and sample action of this block builds on.
        /// </summary>
        [Route("GetPrdSkuProdutoNoAssociations"), HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations()
        {

            return repository.Context.GetPrdSkuProdutoNoAssociations();
        }

        /// <summary>
        /// jEntitySearch is used twice: it is parsed against typeof(PrdSkuProduto) into an
        /// EntitySearch, and it is also forwarded raw, so the context receives both forms. Parsing
        /// runs before the context is called.
        /// </summary>
        [Route("GetPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetPrdSkuProdutoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same filtering as GetPrdSkuProdutoByEntitySearch, but routed through the NoAssociations
        /// query.
        /// </summary>
        [Route("GetPrdSkuProdutoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects a POSTed array of at least three strings: query JSON, translated expression and
        /// column mapping. A shorter array throws IndexOutOfRangeException at the first missing
        /// index. The result is Base64 workbook bytes, or the paginated exporter's string once the
        /// size threshold is reached.
        /// </summary>
        [Route("GetPrdSkuProdutoToExcel"), HttpPost]
        public string GetPrdSkuProdutoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            // Splits the mapping text, using the delimiters given here, into pairs keyed by
            // property name with a caption as the value. The loop below reads the pairs that way:
            // keys are compared with prop.Name and values are assigned to Caption.
            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jQueryString);
            // Sorts by IdSku ascending through the dynamic OrderBy string, which gives the sheet a
            // fixed row order. The query is still deferred at this point.
            var entities = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdSku asc");
            // Everything below reads entry 0 of this list, so the context must return at least one
            // entry for the PrdSkuProduto key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto");

            // Only a non-empty mapping changes the metadata. With no mapping, every property keeps
            // the IsBrowsable, Caption and Order it came with.
            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // Membership in the mapping decides visibility outright, so every property the
                    // mapping does not name is hidden, even one that is visible by default.
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    // An empty caption in the mapping keeps the metadata's own caption; only a
                    // non-empty value replaces it.
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    // Order is the key's position among the mapping's keys as enumerated. With
                    // keys X, Ghost, Y, where Ghost matches no property, X gets 0 and Y gets 2,
                    // and every hidden property gets -1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count() runs the filtered query once just to size it, and the export enumerates it
            // again afterwards. For example, 50,000 rows × 10 browsable columns = 500,000 takes
            // the Base64 path, while 115,000 × 20 = 2,300,000 reaches the limit.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<PrdSkuProduto>.CreateExcelDocumentFileMapPath("PrdSkuProduto", new ExcelExportPagination<PrdSkuProduto>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrdSkuProduto>.EntitiesToExport
                    {
                        // The paginated exporter receives the sorted query itself rather than a
                        // list, together with metadata entry 0 and the translated expression. Its
                        // string result is returned as is, not Base64-encoded.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Below the limit, ExcelExport builds the whole workbook in one call and its bytes go
            // back Base64-encoded in a single response.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Expects six strings in this order: report name, query JSON, translated expression,
        /// column mapping, service bus URL and a media flag. Here the query JSON sits at index 1,
        /// whereas the Excel action reads it at index 0.
        /// </summary>
        [Route("GetPrdSkuProdutoToReportXml"), HttpPost]
        public string GetPrdSkuProdutoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text, such as "1", throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jQueryString);
            var entities = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Adds a true argument that the Excel action's metadata call does not pass. The
            // mapping loop below then edits whatever entry 0 this call returns.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto", true);

            // Same reshaping as in the Excel action: visibility, caption and column order all come
            // from the mapping whenever it has entries.
            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // The zip holds a generated definition named reportName + ".trdx", followed by
                    // the two assemblies. A report name "R1" gives the entry "R1.trdx".
                    var zip = new BeltaroZip();
                    // CreateXmlReport renders the definition from metadata entry 0 and records the
                    // data source as type SkuDataSource in the Reports assembly, member
                    // GetPrdSkuProduto. It also records the raw query JSON, the translated
                    // expression, the service bus URL and the media flag. No entity rows go into
                    // the zip.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetPrdSkuProduto",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    // The definition names a data-source type in the Reports assembly, and both
                    // that assembly and the model assembly are packed next to it.
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Materialises at most 100 rows with ToList, using a null EntitySearch and an empty query
        /// string. No OrderBy is applied, so which rows come back is left to the query.
        /// </summary>
        [Route("GetSamplePrdSkuProduto"), HttpGet]
        public IQueryable<PrdSkuProduto> GetSamplePrdSkuProduto(string details)
        {
            var list = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // AsQueryable over the list means any further Breeze query options run in memory on
            // those rows, not against the data source.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoLjvLoja


            #region LjvLojaRegion
            #region LjvLojaCRUD

        /// <summary>
        /// Unfiltered LjvLoja query from the context, returned as IQueryable for Breeze to compose
        /// and execute.
        /// </summary>
        [Route("GetLjvLoja"), HttpGet]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            
            return repository.Context.GetLjvLoja();
        }

        /// <summary>
        /// LjvLoja through the NoAssociations query, the form the exports and the sample below rely
        /// on.
        /// </summary>
        [Route("GetLjvLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {

            return repository.Context.GetLjvLojaNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch for typeof(LjvLoja) and hands the context both the parsed
        /// EntitySearch and the original string.
        /// </summary>
        [Route("GetLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetLjvLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the LjvLoja entity search, with the same two-form argument
        /// passing.
        /// </summary>
        [Route("GetLjvLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Three-string Excel export for LjvLoja: index 0 is the query, index 1 the sheet
        /// expression and index 2 the column mapping.
        /// </summary>
        [Route("GetLjvLojaToExcel"), HttpPost]
        public string GetLjvLojaToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jQueryString);
            // Rows are ordered by IdLoja ascending before any count or export takes place.
            var entities = repository.Context.GetLjvLojaByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdLoja asc");
            // Metadata is looked up under the Sku-prefixed LjvLoja key, and only entry 0 is used
            // afterwards.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // A property stays visible only if its name appears as a mapping key.
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The product uses the column count left after the mapping step. For example, 230,000
            // stores × 10 columns = 2,300,000 goes paginated, while 229,999 × 10 = 2,299,990 stays
            // inline.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<LjvLoja>.CreateExcelDocumentFileMapPath("LjvLoja", new ExcelExportPagination<LjvLoja>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LjvLoja>.EntitiesToExport
                    {
                        // The paginated exporter receives the IdLoja-ordered query unexecuted,
                        // labelled "LjvLoja".
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline branch encodes ExcelExport's workbook bytes as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for LjvLoja, with the same six-string parameter layout as the other report
        /// actions.
        /// </summary>
        [Route("GetLjvLojaToReportXml"), HttpPost]
        public string GetLjvLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Only the text "true" or "false", in any case, or null is accepted for the media flag
            // without an exception.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jQueryString);
            var entities = repository.Context.GetLjvLojaByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The metadata is loaded with the extra true flag and then reshaped by the mapping
            // loop below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Builds one zip per call, with the definition added first and the assemblies
                    // after it.
                    var zip = new BeltaroZip();
                    // The definition's data-source member is GetLjvLoja, the same name as this
                    // block's unfiltered route.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetLjvLoja",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The whole archive is returned as one Base64 string.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 LjvLoja rows, fetched unfiltered and unsorted, then served from memory.
        /// </summary>
        [Route("GetSampleLjvLoja"), HttpGet]
        public IQueryable<LjvLoja> GetSampleLjvLoja(string details)
        {
            var list = repository.Context.GetLjvLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Re-wrapping the list keeps the IQueryable return type while the data is already
            // materialised.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoStkSaldo


            #region StkSaldoRegion
            #region StkSaldoCRUD

        /// <summary>
        /// Unfiltered StkSaldo query. The type comes from the SkuEstoque alias, not the Sku
        /// namespace.
        /// </summary>
        [Route("GetStkSaldo"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldo()
        {
            
            return repository.Context.GetStkSaldo();
        }

        /// <summary>
        /// StkSaldo through the NoAssociations query.
        /// </summary>
        [Route("GetStkSaldoNoAssociations"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoNoAssociations()
        {

            return repository.Context.GetStkSaldoNoAssociations();
        }

        /// <summary>
        /// Filters StkSaldo by an EntitySearch parsed from jEntitySearch, passing both the parsed
        /// object and the raw string.
        /// </summary>
        [Route("GetStkSaldoByEntitySearch"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetStkSaldoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations variant of the StkSaldo search.
        /// </summary>
        [Route("GetStkSaldoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkSaldo> GetStkSaldoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetStkSaldoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for StkSaldo. The array must carry the query, the sheet expression and the
        /// mapping, in that order.
        /// </summary>
        [Route("GetStkSaldoToExcel"), HttpPost]
        public string GetStkSaldoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jQueryString);
            // Rows are sorted by IdArtigo ascending.
            var entities = repository.Context.GetStkSaldoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdArtigo asc");
            // The metadata key still uses the ...Sku.StkSaldo prefix, even though the StkSaldo
            // type is imported from SkuEstoque.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.StkSaldo");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 1,000,000 rows × 2 columns = 2,000,000 stays inline, while the same
            // rows with 3 columns (3,000,000) go to the paginated exporter.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<StkSaldo>.CreateExcelDocumentFileMapPath("StkSaldo", new ExcelExportPagination<StkSaldo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<StkSaldo>.EntitiesToExport
                    {
                        // The paginated branch passes the IdArtigo-sorted query together with
                        // metadata entry 0.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Otherwise the workbook is built whole and Base64-encoded.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for StkSaldo, reading six positional strings.
        /// </summary>
        [Route("GetStkSaldoToReportXml"), HttpPost]
        public string GetStkSaldoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // An unparseable media flag throws before any metadata is fetched.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldo), jQueryString);
            var entities = repository.Context.GetStkSaldoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Metadata for the report is loaded with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.StkSaldo", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // The zip content is the definition first, then the two assemblies.
                    var zip = new BeltaroZip();
                    // The definition's data-source member is GetStkSaldo, which lives on the
                    // SkuDataSource type in the Reports assembly.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetStkSaldo",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // Base64 of the finished zip.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Sample of at most 100 StkSaldo rows, with no filter and no ordering.
        /// </summary>
        [Route("GetSampleStkSaldo"), HttpGet]
        public IQueryable<StkSaldo> GetSampleStkSaldo(string details)
        {
            var list = repository.Context.GetStkSaldoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Later query options apply to the in-memory list only.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoPrdSkuCodigoBarra


            #region PrdSkuCodigoBarraRegion
            #region PrdSkuCodigoBarraCRUD

        /// <summary>
        /// Unfiltered PrdSkuCodigoBarra query, returned deferred for Breeze.
        /// </summary>
        [Route("GetPrdSkuCodigoBarra"), HttpGet]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
        {
            
            return repository.Context.GetPrdSkuCodigoBarra();
        }

        /// <summary>
        /// PrdSkuCodigoBarra through the NoAssociations query.
        /// </summary>
        [Route("GetPrdSkuCodigoBarraNoAssociations"), HttpGet]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraNoAssociations()
        {

            return repository.Context.GetPrdSkuCodigoBarraNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against typeof(PrdSkuCodigoBarra), then calls the context with the
        /// parsed search and the raw string.
        /// </summary>
        [Route("GetPrdSkuCodigoBarraByEntitySearch"), HttpGet]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetPrdSkuCodigoBarraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the PrdSkuCodigoBarra search.
        /// </summary>
        [Route("GetPrdSkuCodigoBarraByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdSkuCodigoBarra, with parameters in query, expression, mapping order.
        /// </summary>
        [Route("GetPrdSkuCodigoBarraToExcel"), HttpPost]
        public string GetPrdSkuCodigoBarraToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarra), jQueryString);
            // Rows are sorted by CodigoBarra ascending, which is the sheet's row order.
            var entities = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("CodigoBarra asc");
            // Only entry 0 of this metadata list is read and modified below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 150,000 barcodes × 15 columns = 2,250,000 stays inline, while 160,000 ×
            // 15 = 2,400,000 crosses the limit.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<PrdSkuCodigoBarra>.CreateExcelDocumentFileMapPath("PrdSkuCodigoBarra", new ExcelExportPagination<PrdSkuCodigoBarra>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrdSkuCodigoBarra>.EntitiesToExport
                    {
                        // The paginated export gets the CodigoBarra-sorted query and the file
                        // label "PrdSkuCodigoBarra".
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline export is Base64-encoded before being returned.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for PrdSkuCodigoBarra, with six positional strings and the query at index
        /// 1.
        /// </summary>
        [Route("GetPrdSkuCodigoBarraToReportXml"), HttpPost]
        public string GetPrdSkuCodigoBarraToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag is parsed before any query or metadata work.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuCodigoBarra), jQueryString);
            var entities = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is loaded with the extra true flag, unlike the Excel path.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Assembles the report bundle for PrdSkuCodigoBarra.
                    var zip = new BeltaroZip();
                    // The definition points at member GetPrdSkuCodigoBarra of SkuDataSource and
                    // embeds the raw query JSON rather than any rows.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetPrdSkuCodigoBarra",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // Returns the zip as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Returns up to 100 unsorted PrdSkuCodigoBarra rows from an unfiltered NoAssociations
        /// query.
        /// </summary>
        [Route("GetSamplePrdSkuCodigoBarra"), HttpGet]
        public IQueryable<PrdSkuCodigoBarra> GetSamplePrdSkuCodigoBarra(string details)
        {
            var list = repository.Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The result is an in-memory IQueryable over the fetched list.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoPrdSkuEmbalagem


            #region PrdSkuEmbalagemRegion
            #region PrdSkuEmbalagemCRUD

        /// <summary>
        /// Unfiltered PrdSkuEmbalagem query for Breeze to compose.
        /// </summary>
        [Route("GetPrdSkuEmbalagem"), HttpGet]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagem()
        {
            
            return repository.Context.GetPrdSkuEmbalagem();
        }

        /// <summary>
        /// PrdSkuEmbalagem through the NoAssociations query.
        /// </summary>
        [Route("GetPrdSkuEmbalagemNoAssociations"), HttpGet]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemNoAssociations()
        {

            return repository.Context.GetPrdSkuEmbalagemNoAssociations();
        }

        /// <summary>
        /// Entity search for PrdSkuEmbalagem, with the JSON both parsed and forwarded raw.
        /// </summary>
        [Route("GetPrdSkuEmbalagemByEntitySearch"), HttpGet]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetPrdSkuEmbalagemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuEmbalagem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the PrdSkuEmbalagem search.
        /// </summary>
        [Route("GetPrdSkuEmbalagemByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuEmbalagem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdSkuEmbalagem, reading three positional strings.
        /// </summary>
        [Route("GetPrdSkuEmbalagemToExcel"), HttpPost]
        public string GetPrdSkuEmbalagemToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuEmbalagem), jQueryString);
            // This is a two-key sort: rows are ordered by IdSku, and ties are broken by
            // IdSkuUnidadeMenor. Pairs (7,2), (7,1), (3,9) come out as (3,9), (7,1), (7,2).
            var entities = repository.Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdSku asc, IdSkuUnidadeMenor asc");
            // Metadata comes from the Sku-prefixed PrdSkuEmbalagem key, and entry 0 must exist.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 76,667 rows × 30 columns = 2,300,010 is just over the limit and goes
            // paginated.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<PrdSkuEmbalagem>.CreateExcelDocumentFileMapPath("PrdSkuEmbalagem", new ExcelExportPagination<PrdSkuEmbalagem>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrdSkuEmbalagem>.EntitiesToExport
                    {
                        // Paginated branch: it receives the two-key-sorted query unexecuted.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Inline branch: ExcelExport's bytes are returned as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for PrdSkuEmbalagem, with parameters in the order name, query, expression,
        /// mapping, URL, media flag.
        /// </summary>
        [Route("GetPrdSkuEmbalagemToReportXml"), HttpPost]
        public string GetPrdSkuEmbalagemToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag must parse as a boolean, or the call fails here.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuEmbalagem), jQueryString);
            var entities = repository.Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The metadata for the report uses the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // The bundle starts empty for each request.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetPrdSkuEmbalagem, and the query JSON
                    // goes in unchanged as JQueryExpression.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetPrdSkuEmbalagem",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64 text.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 PrdSkuEmbalagem rows, unfiltered and with no ordering.
        /// </summary>
        [Route("GetSamplePrdSkuEmbalagem"), HttpGet]
        public IQueryable<PrdSkuEmbalagem> GetSamplePrdSkuEmbalagem(string details)
        {
            var list = repository.Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The rows are already in memory when this IQueryable is returned.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoPrdSkuLookComposicao


            #region PrdSkuLookComposicaoRegion
            #region PrdSkuLookComposicaoCRUD

        /// <summary>
        /// Unfiltered PrdSkuLookComposicao query, left deferred.
        /// </summary>
        [Route("GetPrdSkuLookComposicao"), HttpGet]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicao()
        {
            
            return repository.Context.GetPrdSkuLookComposicao();
        }

        /// <summary>
        /// PrdSkuLookComposicao through the NoAssociations query.
        /// </summary>
        [Route("GetPrdSkuLookComposicaoNoAssociations"), HttpGet]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoNoAssociations()
        {

            return repository.Context.GetPrdSkuLookComposicaoNoAssociations();
        }

        /// <summary>
        /// Entity search for PrdSkuLookComposicao, giving the context both the parsed and the raw
        /// form of jEntitySearch.
        /// </summary>
        [Route("GetPrdSkuLookComposicaoByEntitySearch"), HttpGet]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetPrdSkuLookComposicaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLookComposicao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the PrdSkuLookComposicao search.
        /// </summary>
        [Route("GetPrdSkuLookComposicaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLookComposicao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdSkuLookComposicao, with query, expression and mapping at indexes 0
        /// to 2.
        /// </summary>
        [Route("GetPrdSkuLookComposicaoToExcel"), HttpPost]
        public string GetPrdSkuLookComposicaoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLookComposicao), jQueryString);
            // Rows are sorted by IdSkuVendaSugestao ascending.
            var entities = repository.Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdSkuVendaSugestao asc");
            // Entry 0 of the PrdSkuLookComposicao metadata drives the columns.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    // Properties hidden by the mapping are parked at Order -1, and visible ones
                    // take their key index.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // If the mapping names no existing property, the browsable count is 0, the product is
            // 0, and the inline path runs whatever the row count.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<PrdSkuLookComposicao>.CreateExcelDocumentFileMapPath("PrdSkuLookComposicao", new ExcelExportPagination<PrdSkuLookComposicao>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrdSkuLookComposicao>.EntitiesToExport
                    {
                        // The paginated exporter gets the IdSkuVendaSugestao-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline workbook is returned Base64-encoded.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for PrdSkuLookComposicao, reading six positional strings.
        /// </summary>
        [Route("GetPrdSkuLookComposicaoToReportXml"), HttpPost]
        public string GetPrdSkuLookComposicaoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag is parsed with Convert.ToBoolean, so null counts as false.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuLookComposicao), jQueryString);
            var entities = repository.Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The report metadata call passes the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Creates a fresh zip for the report.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetPrdSkuLookComposicao.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetPrdSkuLookComposicao",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is handed back as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Unsorted sample of at most 100 PrdSkuLookComposicao rows.
        /// </summary>
        [Route("GetSamplePrdSkuLookComposicao"), HttpGet]
        public IQueryable<PrdSkuLookComposicao> GetSamplePrdSkuLookComposicao(string details)
        {
            var list = repository.Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The returned IQueryable wraps the in-memory list.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatSkuCodigoBarra


            #region CatSkuCodigoBarraRegion
            #region CatSkuCodigoBarraCRUD

        /// <summary>
        /// Unfiltered CatSkuCodigoBarra query, returned as IQueryable.
        /// </summary>
        [Route("GetCatSkuCodigoBarra"), HttpGet]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarra()
        {
            
            return repository.Context.GetCatSkuCodigoBarra();
        }

        /// <summary>
        /// CatSkuCodigoBarra through the NoAssociations query.
        /// </summary>
        [Route("GetCatSkuCodigoBarraNoAssociations"), HttpGet]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraNoAssociations()
        {

            return repository.Context.GetCatSkuCodigoBarraNoAssociations();
        }

        /// <summary>
        /// Entity search for CatSkuCodigoBarra, with the JSON parsed against
        /// typeof(CatSkuCodigoBarra) and also passed raw.
        /// </summary>
        [Route("GetCatSkuCodigoBarraByEntitySearch"), HttpGet]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatSkuCodigoBarraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatSkuCodigoBarra search.
        /// </summary>
        [Route("GetCatSkuCodigoBarraByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuCodigoBarra), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatSkuCodigoBarra, expecting three strings.
        /// </summary>
        [Route("GetCatSkuCodigoBarraToExcel"), HttpPost]
        public string GetCatSkuCodigoBarraToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuCodigoBarra), jQueryString);
            // Sorted by CodigoBarra ascending, the same key as the PrdSkuCodigoBarra export.
            var entities = repository.Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("CodigoBarra asc");
            // Metadata is looked up under the Sku-prefixed CatSkuCodigoBarra key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // With zero matching rows the product is 0, so an empty result always takes the inline
            // ExcelExport branch.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatSkuCodigoBarra>.CreateExcelDocumentFileMapPath("CatSkuCodigoBarra", new ExcelExportPagination<CatSkuCodigoBarra>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatSkuCodigoBarra>.EntitiesToExport
                    {
                        // The paginated exporter gets the CodigoBarra-sorted query and the label
                        // "CatSkuCodigoBarra".
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Below the limit the workbook bytes are returned as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatSkuCodigoBarra, with six positional parameters.
        /// </summary>
        [Route("GetCatSkuCodigoBarraToReportXml"), HttpPost]
        public string GetCatSkuCodigoBarraToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag; text other than true or false throws.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuCodigoBarra), jQueryString);
            var entities = repository.Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Loads the metadata with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the report bundle.
                    var zip = new BeltaroZip();
                    // The definition references member GetCatSkuCodigoBarra and carries the
                    // service bus URL taken from index 4.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatSkuCodigoBarra",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned Base64-encoded.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// At most 100 CatSkuCodigoBarra rows, taken without filter or order.
        /// </summary>
        [Route("GetSampleCatSkuCodigoBarra"), HttpGet]
        public IQueryable<CatSkuCodigoBarra> GetSampleCatSkuCodigoBarra(string details)
        {
            var list = repository.Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The caller gets an in-memory IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatSku


            #region CatSkuRegion
            #region CatSkuCRUD

        /// <summary>
        /// Unfiltered CatSku query, deferred for Breeze.
        /// </summary>
        [Route("GetCatSku"), HttpGet]
        public IQueryable<CatSku> GetCatSku()
        {
            
            return repository.Context.GetCatSku();
        }

        /// <summary>
        /// CatSku through the NoAssociations query.
        /// </summary>
        [Route("GetCatSkuNoAssociations"), HttpGet]
        public IQueryable<CatSku> GetCatSkuNoAssociations()
        {

            return repository.Context.GetCatSkuNoAssociations();
        }

        /// <summary>
        /// Entity search for CatSku, giving the context the parsed EntitySearch and the original
        /// JSON.
        /// </summary>
        [Route("GetCatSkuByEntitySearch"), HttpGet]
        public IQueryable<CatSku> GetCatSkuByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatSkuByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatSku), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatSku search.
        /// </summary>
        [Route("GetCatSkuByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatSku> GetCatSkuByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatSku), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatSku, expecting query, expression and mapping strings.
        /// </summary>
        [Route("GetCatSkuToExcel"), HttpPost]
        public string GetCatSkuToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSku), jQueryString);
            // Sorted by CodClassifFiscal ascending. Rows sharing a value have no further
            // tie-breaker in this sort.
            var entities = repository.Context.GetCatSkuByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("CodClassifFiscal asc");
            // Entry 0 of the CatSku metadata defines the sheet columns.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 57,500 rows × 40 columns = 2,300,000 meets the limit exactly and is
            // paginated.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatSku>.CreateExcelDocumentFileMapPath("CatSku", new ExcelExportPagination<CatSku>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatSku>.EntitiesToExport
                    {
                        // The paginated exporter receives the CodClassifFiscal-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline workbook is returned as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatSku, taking six positional strings.
        /// </summary>
        [Route("GetCatSkuToReportXml"), HttpPost]
        public string GetCatSkuToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag becomes HasMedia on the report definition.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSku), jQueryString);
            var entities = repository.Context.GetCatSkuByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts a new zip for the CatSku report.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatSku, and the mapped metadata entry
                    // 0 shapes the definition.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatSku",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The archive is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 CatSku rows, unfiltered and unsorted.
        /// </summary>
        [Route("GetSampleCatSku"), HttpGet]
        public IQueryable<CatSku> GetSampleCatSku(string details)
        {
            var list = repository.Context.GetCatSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The list is wrapped back into IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatRegraFiscal


            #region CatRegraFiscalRegion
            #region CatRegraFiscalCRUD

        /// <summary>
        /// Unfiltered CatRegraFiscal query, left deferred.
        /// </summary>
        [Route("GetCatRegraFiscal"), HttpGet]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscal()
        {
            
            return repository.Context.GetCatRegraFiscal();
        }

        /// <summary>
        /// CatRegraFiscal through the NoAssociations query.
        /// </summary>
        [Route("GetCatRegraFiscalNoAssociations"), HttpGet]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscalNoAssociations()
        {

            return repository.Context.GetCatRegraFiscalNoAssociations();
        }

        /// <summary>
        /// Entity search for CatRegraFiscal, with jEntitySearch passed both parsed and raw.
        /// </summary>
        [Route("GetCatRegraFiscalByEntitySearch"), HttpGet]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscalByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatRegraFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscal), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatRegraFiscal search.
        /// </summary>
        [Route("GetCatRegraFiscalByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatRegraFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscal), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatRegraFiscal, reading three positional strings.
        /// </summary>
        [Route("GetCatRegraFiscalToExcel"), HttpPost]
        public string GetCatRegraFiscalToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscal), jQueryString);
            // Rows are sorted by IdRegraFiscal ascending.
            var entities = repository.Context.GetCatRegraFiscalByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdRegraFiscal asc");
            // Metadata is looked up under the Sku-prefixed CatRegraFiscal key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 300,000 rules × 7 columns = 2,100,000 stays inline, while 8 columns
            // give 2,400,000 and switch to pagination.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatRegraFiscal>.CreateExcelDocumentFileMapPath("CatRegraFiscal", new ExcelExportPagination<CatRegraFiscal>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatRegraFiscal>.EntitiesToExport
                    {
                        // The paginated branch gets the IdRegraFiscal-sorted query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Inline branch: Base64 of the ExcelExport bytes.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatRegraFiscal, using the six-string layout.
        /// </summary>
        [Route("GetCatRegraFiscalToReportXml"), HttpPost]
        public string GetCatRegraFiscalToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag parsing can throw FormatException on text other than true or false.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscal), jQueryString);
            var entities = repository.Context.GetCatRegraFiscalByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The metadata for the report uses the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Creates the CatRegraFiscal report bundle.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatRegraFiscal, with the translated
                    // expression from index 2.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatRegraFiscal",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// At most 100 CatRegraFiscal rows, with no ordering.
        /// </summary>
        [Route("GetSampleCatRegraFiscal"), HttpGet]
        public IQueryable<CatRegraFiscal> GetSampleCatRegraFiscal(string details)
        {
            var list = repository.Context.GetCatRegraFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The rows are served from memory.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatRegraFiscalImposto


            #region CatRegraFiscalImpostoRegion
            #region CatRegraFiscalImpostoCRUD

        /// <summary>
        /// Unfiltered CatRegraFiscalImposto query for Breeze.
        /// </summary>
        [Route("GetCatRegraFiscalImposto"), HttpGet]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImposto()
        {
            
            return repository.Context.GetCatRegraFiscalImposto();
        }

        /// <summary>
        /// CatRegraFiscalImposto through the NoAssociations query.
        /// </summary>
        [Route("GetCatRegraFiscalImpostoNoAssociations"), HttpGet]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoNoAssociations()
        {

            return repository.Context.GetCatRegraFiscalImpostoNoAssociations();
        }

        /// <summary>
        /// Entity search for CatRegraFiscalImposto, with both the parsed and the raw form sent on.
        /// </summary>
        [Route("GetCatRegraFiscalImpostoByEntitySearch"), HttpGet]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatRegraFiscalImpostoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscalImposto), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatRegraFiscalImposto search.
        /// </summary>
        [Route("GetCatRegraFiscalImpostoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscalImposto), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatRegraFiscalImposto, with three positional strings.
        /// </summary>
        [Route("GetCatRegraFiscalImpostoToExcel"), HttpPost]
        public string GetCatRegraFiscalImpostoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscalImposto), jQueryString);
            // Rows are sorted by IdRegraFiscalImposto ascending.
            var entities = repository.Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdRegraFiscalImposto asc");
            // Entry 0 of this metadata list is the one reshaped below.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // With a mapping naming 4 valid columns, 575,000 rows give exactly 2,300,000 and are
            // paginated, while 574,999 rows give 2,299,996 and stay inline.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatRegraFiscalImposto>.CreateExcelDocumentFileMapPath("CatRegraFiscalImposto", new ExcelExportPagination<CatRegraFiscalImposto>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatRegraFiscalImposto>.EntitiesToExport
                    {
                        // The paginated exporter receives the IdRegraFiscalImposto-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline workbook is Base64-encoded.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatRegraFiscalImposto, taking six positional strings.
        /// </summary>
        [Route("GetCatRegraFiscalImpostoToReportXml"), HttpPost]
        public string GetCatRegraFiscalImpostoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag is parsed before any metadata lookup.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatRegraFiscalImposto), jQueryString);
            var entities = repository.Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the report zip.
                    var zip = new BeltaroZip();
                    // The definition's data-source member is GetCatRegraFiscalImposto.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatRegraFiscalImposto",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // Returns the archive as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Sample of up to 100 CatRegraFiscalImposto rows, unfiltered.
        /// </summary>
        [Route("GetSampleCatRegraFiscalImposto"), HttpGet]
        public IQueryable<CatRegraFiscalImposto> GetSampleCatRegraFiscalImposto(string details)
        {
            var list = repository.Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // The in-memory list is exposed as IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoLjvLoteBancoLoja


            #region LjvLoteBancoLojaRegion
            #region LjvLoteBancoLojaCRUD

        /// <summary>
        /// Unfiltered LjvLoteBancoLoja query, deferred.
        /// </summary>
        [Route("GetLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            
            return repository.Context.GetLjvLoteBancoLoja();
        }

        /// <summary>
        /// LjvLoteBancoLoja through the NoAssociations query.
        /// </summary>
        [Route("GetLjvLoteBancoLojaNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {

            return repository.Context.GetLjvLoteBancoLojaNoAssociations();
        }

        /// <summary>
        /// Entity search for LjvLoteBancoLoja, parsed for its type and forwarded raw as well.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the LjvLoteBancoLoja search.
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for LjvLoteBancoLoja, reading query, expression and mapping.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel"), HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryString);
            // Rows are sorted by IdLoteBancoLoja ascending.
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdLoteBancoLoja asc");
            // Metadata is looked up under the Sku-prefixed LjvLoteBancoLoja key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 46,000 rows × 50 columns = 2,300,000 reaches the limit.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<LjvLoteBancoLoja>.CreateExcelDocumentFileMapPath("LjvLoteBancoLoja", new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LjvLoteBancoLoja>.EntitiesToExport
                    {
                        // The paginated exporter gets the IdLoteBancoLoja-sorted query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Otherwise the Base64 workbook is returned inline.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for LjvLoteBancoLoja, with six positional strings.
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml"), HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jQueryString);
            var entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The report metadata carries the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the LjvLoteBancoLoja report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetLjvLoteBancoLoja.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetLjvLoteBancoLoja",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 LjvLoteBancoLoja rows, with no filter or ordering.
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja"), HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            var list = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served as an in-memory IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion

        #region MetodoPrdSkuPreco


            #region PrdSkuPrecoRegion
            #region PrdSkuPrecoCRUD

        /// <summary>
        /// Unfiltered PrdSkuPreco query, deferred for Breeze.
        /// </summary>
        [Route("GetPrdSkuPreco"), HttpGet]
        public IQueryable<PrdSkuPreco> GetPrdSkuPreco()
        {
            
            return repository.Context.GetPrdSkuPreco();
        }

        /// <summary>
        /// PrdSkuPreco through the NoAssociations query.
        /// </summary>
        [Route("GetPrdSkuPrecoNoAssociations"), HttpGet]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoNoAssociations()
        {

            return repository.Context.GetPrdSkuPrecoNoAssociations();
        }

        /// <summary>
        /// Entity search for PrdSkuPreco, with both forms of jEntitySearch passed on.
        /// </summary>
        [Route("GetPrdSkuPrecoByEntitySearch"), HttpGet]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetPrdSkuPrecoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPreco), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the PrdSkuPreco search.
        /// </summary>
        [Route("GetPrdSkuPrecoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<PrdSkuPreco> GetPrdSkuPrecoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetPrdSkuPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPreco), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for PrdSkuPreco, taking three positional strings.
        /// </summary>
        [Route("GetPrdSkuPrecoToExcel"), HttpPost]
        public string GetPrdSkuPrecoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPreco), jQueryString);
            // Rows are sorted by IdSkuPreco ascending.
            var entities = repository.Context.GetPrdSkuPrecoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdSkuPreco asc");
            // Entry 0 of the PrdSkuPreco metadata defines the columns.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 1,150,000 prices × 2 columns = 2,300,000 is already paginated.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<PrdSkuPreco>.CreateExcelDocumentFileMapPath("PrdSkuPreco", new ExcelExportPagination<PrdSkuPreco>.EntitiesToExport[]
                {
                    new ExcelExportPagination<PrdSkuPreco>.EntitiesToExport
                    {
                        // The paginated branch receives the IdSkuPreco-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Inline branch: Base64 workbook bytes.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for PrdSkuPreco, with six positional parameters.
        /// </summary>
        [Route("GetPrdSkuPrecoToReportXml"), HttpPost]
        public string GetPrdSkuPrecoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // The media flag parses case-insensitively.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuPreco), jQueryString);
            var entities = repository.Context.GetPrdSkuPrecoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the PrdSkuPreco report bundle.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetPrdSkuPreco.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetPrdSkuPreco",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// At most 100 PrdSkuPreco rows, unsorted.
        /// </summary>
        [Route("GetSamplePrdSkuPreco"), HttpGet]
        public IQueryable<PrdSkuPreco> GetSamplePrdSkuPreco(string details)
        {
            var list = repository.Context.GetPrdSkuPrecoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Wrapped as an in-memory IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatSkuEmbalagem


            #region CatSkuEmbalagemRegion
            #region CatSkuEmbalagemCRUD

        /// <summary>
        /// Unfiltered CatSkuEmbalagem query, deferred.
        /// </summary>
        [Route("GetCatSkuEmbalagem"), HttpGet]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagem()
        {
            
            return repository.Context.GetCatSkuEmbalagem();
        }

        /// <summary>
        /// CatSkuEmbalagem through the NoAssociations query.
        /// </summary>
        [Route("GetCatSkuEmbalagemNoAssociations"), HttpGet]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemNoAssociations()
        {

            return repository.Context.GetCatSkuEmbalagemNoAssociations();
        }

        /// <summary>
        /// Entity search for CatSkuEmbalagem, passing the parsed search and the raw string.
        /// </summary>
        [Route("GetCatSkuEmbalagemByEntitySearch"), HttpGet]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatSkuEmbalagemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuEmbalagem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatSkuEmbalagem search.
        /// </summary>
        [Route("GetCatSkuEmbalagemByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuEmbalagem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatSkuEmbalagem, with query, expression and mapping strings.
        /// </summary>
        [Route("GetCatSkuEmbalagemToExcel"), HttpPost]
        public string GetCatSkuEmbalagemToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuEmbalagem), jQueryString);
            // Same two-key order as PrdSkuEmbalagem: by IdSku first, then by IdSkuUnidadeMenor
            // within equal IdSku values.
            var entities = repository.Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdSku asc, IdSkuUnidadeMenor asc");
            // Metadata is looked up under the Sku-prefixed CatSkuEmbalagem key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 100,000 rows × 22 columns = 2,200,000 stays inline, while one more
            // column (2,300,000) switches to pagination.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatSkuEmbalagem>.CreateExcelDocumentFileMapPath("CatSkuEmbalagem", new ExcelExportPagination<CatSkuEmbalagem>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatSkuEmbalagem>.EntitiesToExport
                    {
                        // The paginated exporter gets the two-key-sorted query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline workbook is returned as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatSkuEmbalagem, using six positional strings.
        /// </summary>
        [Route("GetCatSkuEmbalagemToReportXml"), HttpPost]
        public string GetCatSkuEmbalagemToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuEmbalagem), jQueryString);
            var entities = repository.Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The report metadata uses the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the CatSkuEmbalagem report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatSkuEmbalagem.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatSkuEmbalagem",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 CatSkuEmbalagem rows, unfiltered and unsorted.
        /// </summary>
        [Route("GetSampleCatSkuEmbalagem"), HttpGet]
        public IQueryable<CatSkuEmbalagem> GetSampleCatSkuEmbalagem(string details)
        {
            var list = repository.Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served from memory as IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatSkuLookComposicao


            #region CatSkuLookComposicaoRegion
            #region CatSkuLookComposicaoCRUD

        /// <summary>
        /// Unfiltered CatSkuLookComposicao query for Breeze.
        /// </summary>
        [Route("GetCatSkuLookComposicao"), HttpGet]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicao()
        {
            
            return repository.Context.GetCatSkuLookComposicao();
        }

        /// <summary>
        /// CatSkuLookComposicao through the NoAssociations query.
        /// </summary>
        [Route("GetCatSkuLookComposicaoNoAssociations"), HttpGet]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoNoAssociations()
        {

            return repository.Context.GetCatSkuLookComposicaoNoAssociations();
        }

        /// <summary>
        /// Entity search for CatSkuLookComposicao, forwarding both the parsed and the raw form.
        /// </summary>
        [Route("GetCatSkuLookComposicaoByEntitySearch"), HttpGet]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatSkuLookComposicaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuLookComposicao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatSkuLookComposicao search.
        /// </summary>
        [Route("GetCatSkuLookComposicaoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuLookComposicao), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatSkuLookComposicao, with three positional strings.
        /// </summary>
        [Route("GetCatSkuLookComposicaoToExcel"), HttpPost]
        public string GetCatSkuLookComposicaoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuLookComposicao), jQueryString);
            // Rows are sorted by IdArtigo ascending.
            var entities = repository.Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdArtigo asc");
            // Entry 0 of this metadata is what the mapping edits.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The mapping runs before this check, so it can change the outcome. For example,
            // 200,000 rows × 25 default columns would be 5,000,000, but a mapping that keeps 10
            // columns gives 2,000,000 and stays inline.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatSkuLookComposicao>.CreateExcelDocumentFileMapPath("CatSkuLookComposicao", new ExcelExportPagination<CatSkuLookComposicao>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatSkuLookComposicao>.EntitiesToExport
                    {
                        // The paginated exporter gets the IdArtigo-sorted query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Inline branch: Base64 workbook.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatSkuLookComposicao, taking six positional strings.
        /// </summary>
        [Route("GetCatSkuLookComposicaoToReportXml"), HttpPost]
        public string GetCatSkuLookComposicaoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuLookComposicao), jQueryString);
            var entities = repository.Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the CatSkuLookComposicao report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatSkuLookComposicao.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatSkuLookComposicao",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// At most 100 CatSkuLookComposicao rows, with no ordering.
        /// </summary>
        [Route("GetSampleCatSkuLookComposicao"), HttpGet]
        public IQueryable<CatSkuLookComposicao> GetSampleCatSkuLookComposicao(string details)
        {
            var list = repository.Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served as an in-memory IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatStkSaldo


            #region CatStkSaldoRegion
            #region CatStkSaldoCRUD

        /// <summary>
        /// Unfiltered CatStkSaldo query. The type comes from the SkuEstoque alias.
        /// </summary>
        [Route("GetCatStkSaldo"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldo()
        {
            
            return repository.Context.GetCatStkSaldo();
        }

        /// <summary>
        /// CatStkSaldo through the NoAssociations query.
        /// </summary>
        [Route("GetCatStkSaldoNoAssociations"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoNoAssociations()
        {

            return repository.Context.GetCatStkSaldoNoAssociations();
        }

        /// <summary>
        /// Entity search for CatStkSaldo, with the parsed and raw forms both passed.
        /// </summary>
        [Route("GetCatStkSaldoByEntitySearch"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatStkSaldoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatStkSaldo search.
        /// </summary>
        [Route("GetCatStkSaldoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatStkSaldo, reading three positional strings.
        /// </summary>
        [Route("GetCatStkSaldoToExcel"), HttpPost]
        public string GetCatStkSaldoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jQueryString);
            // Rows are sorted by IdArtigo ascending, the same key as the StkSaldo export.
            var entities = repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdArtigo asc");
            // As with StkSaldo, the metadata key uses the ...Sku. prefix, even though the type is
            // aliased from SkuEstoque.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatStkSaldo");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 460,000 rows × 5 columns = 2,300,000 reaches the limit.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatStkSaldo>.CreateExcelDocumentFileMapPath("CatStkSaldo", new ExcelExportPagination<CatStkSaldo>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatStkSaldo>.EntitiesToExport
                    {
                        // The paginated branch gets the IdArtigo-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Otherwise the Base64 workbook is returned.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatStkSaldo, with six positional strings.
        /// </summary>
        [Route("GetCatStkSaldoToReportXml"), HttpPost]
        public string GetCatStkSaldoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatStkSaldo), jQueryString);
            var entities = repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatStkSaldo", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the CatStkSaldo report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatStkSaldo.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatStkSaldo",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 CatStkSaldo rows, unfiltered.
        /// </summary>
        [Route("GetSampleCatStkSaldo"), HttpGet]
        public IQueryable<CatStkSaldo> GetSampleCatStkSaldo(string details)
        {
            var list = repository.Context.GetCatStkSaldoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served from memory.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoLjvOperacaoVenda


            #region LjvOperacaoVendaRegion
            #region LjvOperacaoVendaCRUD

        /// <summary>
        /// Unfiltered LjvOperacaoVenda query, deferred.
        /// </summary>
        [Route("GetLjvOperacaoVenda"), HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVenda()
        {
            
            return repository.Context.GetLjvOperacaoVenda();
        }

        /// <summary>
        /// LjvOperacaoVenda through the NoAssociations query.
        /// </summary>
        [Route("GetLjvOperacaoVendaNoAssociations"), HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaNoAssociations()
        {

            return repository.Context.GetLjvOperacaoVendaNoAssociations();
        }

        /// <summary>
        /// Entity search for LjvOperacaoVenda, giving both forms of jEntitySearch to the context.
        /// </summary>
        [Route("GetLjvOperacaoVendaByEntitySearch"), HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetLjvOperacaoVendaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the LjvOperacaoVenda search.
        /// </summary>
        [Route("GetLjvOperacaoVendaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for LjvOperacaoVenda, with three positional strings.
        /// </summary>
        [Route("GetLjvOperacaoVendaToExcel"), HttpPost]
        public string GetLjvOperacaoVendaToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), jQueryString);
            // Rows are sorted by IdOperacaoVenda ascending.
            var entities = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("IdOperacaoVenda asc");
            // Metadata is looked up under the Sku-prefixed LjvOperacaoVenda key.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // For example, 92,000 rows × 25 columns = 2,300,000 is paginated.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<LjvOperacaoVenda>.CreateExcelDocumentFileMapPath("LjvOperacaoVenda", new ExcelExportPagination<LjvOperacaoVenda>.EntitiesToExport[]
                {
                    new ExcelExportPagination<LjvOperacaoVenda>.EntitiesToExport
                    {
                        // The paginated exporter gets the IdOperacaoVenda-ordered query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // Inline branch: Base64 workbook bytes.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for LjvOperacaoVenda, taking six positional strings.
        /// </summary>
        [Route("GetLjvOperacaoVendaToReportXml"), HttpPost]
        public string GetLjvOperacaoVendaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVenda), jQueryString);
            var entities = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(entitySearch, jQueryString);
            // The report metadata uses the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the LjvOperacaoVenda report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetLjvOperacaoVenda.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetLjvOperacaoVenda",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// At most 100 LjvOperacaoVenda rows, unsorted.
        /// </summary>
        [Route("GetSampleLjvOperacaoVenda"), HttpGet]
        public IQueryable<LjvOperacaoVenda> GetSampleLjvOperacaoVenda(string details)
        {
            var list = repository.Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served as an in-memory IQueryable.
            return list.AsQueryable();
        }
        #endregion
            #endregion
        #endregion


        #region MetodoCatSkuPreco


            #region CatSkuPrecoRegion
            #region CatSkuPrecoCRUD

        /// <summary>
        /// Unfiltered CatSkuPreco query for Breeze.
        /// </summary>
        [Route("GetCatSkuPreco"), HttpGet]
        public IQueryable<CatSkuPreco> GetCatSkuPreco()
        {
            
            return repository.Context.GetCatSkuPreco();
        }

        /// <summary>
        /// CatSkuPreco through the NoAssociations query.
        /// </summary>
        [Route("GetCatSkuPrecoNoAssociations"), HttpGet]
        public IQueryable<CatSkuPreco> GetCatSkuPrecoNoAssociations()
        {

            return repository.Context.GetCatSkuPrecoNoAssociations();
        }

        /// <summary>
        /// Entity search for CatSkuPreco, forwarding the parsed and the raw form.
        /// </summary>
        [Route("GetCatSkuPrecoByEntitySearch"), HttpGet]
        public IQueryable<CatSkuPreco> GetCatSkuPrecoByEntitySearch(string jEntitySearch)
        {
            
            return repository.Context.GetCatSkuPrecoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuPreco), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// NoAssociations form of the CatSkuPreco search.
        /// </summary>
        [Route("GetCatSkuPrecoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<CatSkuPreco> GetCatSkuPrecoByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetCatSkuPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CatSkuPreco), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Excel export for CatSkuPreco, with query, expression and mapping strings.
        /// </summary>
        [Route("GetCatSkuPrecoToExcel"), HttpPost]
        public string GetCatSkuPrecoToExcel(string[] parameters)
        {
            var jQueryString = parameters[0];
            var excelString = parameters[1];
            var columnMappingString = parameters[2];

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuPreco), jQueryString);
            // The only export here sorted by a date-like field rather than an Id or code: rows are
            // ordered by DataFimVigencia ascending.
            var entities = repository.Context.GetCatSkuPrecoByEntitySearchNoAssociations(entitySearch, jQueryString).OrderBy("DataFimVigencia asc");
            // Entry 0 of the CatSkuPreco metadata defines the columns.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco");

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Even a single visible column triggers pagination at 2,300,000 rows, since 2,300,000
            // × 1 meets the limit.
            if (entities.Count() * metaData[0].Properties.Count(p=> p.IsBrowsable) >= maxObjectExcelReturned)
                return ExcelExportPagination<CatSkuPreco>.CreateExcelDocumentFileMapPath("CatSkuPreco", new ExcelExportPagination<CatSkuPreco>.EntitiesToExport[]
                {
                    new ExcelExportPagination<CatSkuPreco>.EntitiesToExport
                    {
                        // The paginated branch receives the DataFimVigencia-sorted query.
                        Entities = entities,
                        Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                });

            // The inline workbook is returned as Base64.
            return Convert.ToBase64String(
                ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = entities,
						Metadata = metaData.First(),
                        JExpressionTranslated = excelString
                    }
                })
            );
        }


        /// <summary>
        /// Report export for CatSkuPreco, using the six-string layout.
        /// </summary>
        [Route("GetCatSkuPrecoToReportXml"), HttpPost]
        public string GetCatSkuPrecoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryString = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnMappingString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Parses the media flag.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnMappingDict = columnMappingString.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CatSkuPreco), jQueryString);
            var entities = repository.Context.GetCatSkuPrecoByEntitySearchNoAssociations(entitySearch, jQueryString);
            // Report metadata is fetched with the extra true flag.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco", true);

            if (columnMappingDict.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = columnMappingDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnMappingDict[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnMappingDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnMappingDict.Keys.ToArray(), prop.Name) : -1;
                }
            }


                    // Starts the CatSkuPreco report zip.
                    var zip = new BeltaroZip();
                    // The data-source member recorded is GetCatSkuPreco.
                    zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                            new ReportExport.EntitiesToExport
                            {
                                ReportName = reportName,
                                Metadata = metaData.First(),
                                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.SkuDataSource",
                                DataSourceObject = "GetCatSkuPreco",
                                JExpressionTranslated = jExpressionTranslated,
                                JQueryExpression = jQueryString,
                                ServiceBusUrl = serviceBusUrl,
                                HasMedia = hasMedia
                            }
                        )
                    );
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
                    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));
                    // The zip is returned as Base64.
                    return Convert.ToBase64String(zip.GetZipBytes());


                }

        /// <summary>
        /// Up to 100 CatSkuPreco rows, with no filter or order.
        /// </summary>
        [Route("GetSampleCatSkuPreco"), HttpGet]
        public IQueryable<CatSkuPreco> GetSampleCatSkuPreco(string details)
        {
            var list = repository.Context.GetCatSkuPrecoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // Served from memory as IQueryable.
            return list.AsQueryable();
        }
        #endregion

            #endregion
        #endregion

        #region Save

        /// <summary>
        /// Breeze save endpoint. saveBundle is the client's JSON change set and goes to the
        /// repository whole. The SaveResult it produces is sent back to the client.
        /// </summary>
        [Route("SaveChanges"),HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Saves through the same lazily built repository, so IsSecure is already on when the
            // save runs.
            var result = repository.SaveChanges(saveBundle);
            // Disposal only happens after a save that returns; if SaveChanges throws, this line is
            // skipped. Because _repository still holds the disposed context and the getter never
            // rebuilds it, nothing in this controller instance may use repository after this
            // point.
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}
