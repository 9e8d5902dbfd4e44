/*
 * Exposes Web API routes for GalralioPedidoStatus records, backed by a lazily created
 * DataServiceRepository over CadastroStatusPedidoDomainService that the data actions of one
 * controller instance share. Descriptive endpoints return assembly names, client code strings,
 * metadata and domain values. Query endpoints turn a JSON entity search into a filter string with
 * EntitySearch.ParseFromJEntitySearch before asking the domain context. Export endpoints pack
 * Excel data or report files into bytes returned as Base64 strings. Actions with the authorize
 * attribute are checked per action name, and SaveChanges applies a Breeze save bundle and then
 * disposes the shared context.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.Data;
    using Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Compra.BV.Domains;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Http;

    [RoutePrefix("BeltaroOperacionalCompraCadastroStatusPedido")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraCadastroStatusPedidoController : ApiController
    {       
        /// <summary>
        /// Upper bound on rows times visible columns for building the Excel file in memory; at or
        /// above it GetGalralioPedidoStatusToExcel switches to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<CadastroStatusPedidoDomainService> repository
        {
            get
            {
                // Built on first use, so actions that never touch data, such as GetSecurityInfo,
                // create no repository; the type array registers GalralioPedidoStatus with it.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CadastroStatusPedidoDomainService>(new[] { typeof(GalralioPedidoStatus) });
                    // Set before the repository is handed out, so every caller gets a context with
                    // IsSecure already true.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        DataServiceRepository<CadastroStatusPedidoDomainService> _repository = null;
        #region | API |

        public BeltaroOperacionalCompraCadastroStatusPedidoController()
        {

        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the Web API and domain service assemblies plus the model
            // assembly name read from the context, which forces the repository to be created.
            return new
            {
                WebAPIAssemblyName = typeof(BeltaroOperacionalCompraCadastroStatusPedidoController).Assembly.FullName,
                DomainServiceAssemblyName = typeof(CadastroStatusPedidoDomainService).Assembly.FullName,
                ModelAssemblyName = this.repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag goes straight to the context; the next three client endpoints follow
            // the same pattern, and the factory ones also pass the entity name.
            return this.repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the CadastroStatusPedido namespace; with the default
            // empty name the path ends in a dot.
            var allMetaData = this.repository.Context.GetMetaDataObject($"Beltaro.Operacional.Compra.BV.CadastroStatusPedido.{entityName}", false, true);
            // Without allComposition only entries whose ClassName equals entityName are kept, e.g.
            // entityName GalralioPedidoStatus keeps just that class; with the default empty name
            // only entries with an empty ClassName would match.
            return allComposition ? allMetaData : allMetaData.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The three strings mirror the pieces the authorize attribute joins with '#': module,
            // route prefix, and prefix plus action name, here with the literal ActionName as
            // placeholder.
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraCadastroStatusPedido", "BeltaroOperacionalCompraCadastroStatusPedido/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so callers of this route get an error response instead of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region | Relatório |

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // ObtÃ©m os arquivos para serem enviados ao servidor do relatório.
            BeltaroZip zipToSend = new BeltaroZip();
            // The template path is resolved by ReportExport from reportPath and zipped together
            // with the two assemblies from the site's bin folder that GetReportDataSource also
            // ships.
            zipToSend.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            // The zip bytes are Base64-encoded so the archive travels as a plain string.
            return Convert.ToBase64String(zipToSend.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // ObtÃ©m os arquivos para serem enviados ao servidor do relatório.
            BeltaroZip zipToSend = new BeltaroZip();
            // Same assembly pair as GetTemplateReport, without any template file.
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zipToSend.GetZipBytes());
        }

        #endregion

        #region | Domains |

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Domain lookups go to the static DomainHelper and never touch the repository.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region | Bm |

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region | Métodos |

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [Route("GetGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatus()
        {
            // The query is returned unexecuted, so it can still be composed with query options
            // after the action returns.
            return this.repository.Context.GetGalralioPedidoStatus();
        }

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [Route("GetGalralioPedidoStatusNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusNoAssociations()
        {
            return this.repository.Context.GetGalralioPedidoStatusNoAssociations();
        }

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [Route("GetGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearch(string jEntitySearch)
        {
            // The JSON search is converted to a filter string for GalralioPedidoStatus, and both
            // the parsed and the raw JSON go to the context.
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), jEntitySearch, false);
            return this.repository.Context.GetGalralioPedidoStatusByEntitySearch(entitySearch, jEntitySearch);
        }

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [Route("GetGalralioPedidoStatusByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoStatus> GetGalralioPedidoStatusByEntitySearchNoAssociations(string jEntitySearch)
        {
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), jEntitySearch, false);
            return this.repository.Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [HttpPost]
        [Route("GetGalralioPedidoStatusToExcel")]
        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        public string GetGalralioPedidoStatusToExcel(string[] parameters)
        {            
            // Expects at least three entries in this order: search JSON, translated expression,
            // caption list; a shorter array throws IndexOutOfRangeException.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jPropertiesCaption = parameters[2];
            // Parsed into property name and caption pairs; an empty result leaves the metadata as
            // returned by the context.
            Dictionary<string, string> propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), jEntitySearch, false);
            // Rows are sorted by IdPedidoStatus ascending through a dynamic LINQ string, so the
            // exported rows follow key order.
            var galralioPedidoStatuses = repository.Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPedidoStatus asc");
            var allMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus");

            if (propertiesCaption.Count > 0)
            {
                // When captions are given they also pick the columns: a property is shown only if
                // its name is a key, takes the caption when it is non-empty, and gets its key's
                // position as Order; e.g. keys Descricao then IdPedidoStatus give Order 0 and 1,
                // and every other property is hidden with Order -1.
                foreach(PropertyDefinitions p in allMetaData[0].Properties)
                {                    
                    p.IsBrowsable = propertiesCaption.ContainsKey(p.Name);
                    if (p.IsBrowsable && !(propertiesCaption[p.Name]).IsNullOrEmpty())
                        p.Caption = propertiesCaption[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), p.Name) : -1;
                };
            }

            // Count() runs the query once to size the export; e.g. 1,000 rows with 8 visible
            // columns is 8,000 cells, far below the limit, so the file is built in memory and its
            // bytes returned as Base64.
            if ((galralioPedidoStatuses.Count() * allMetaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport()
                    {
                        Entities = galralioPedidoStatuses,
                        Metadata = allMetaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            }
            else
            {
                // Large exports go to the paginated exporter, whose returned string is passed back
                // as is, with no Base64 step here.
                return ExcelExportPagination<GalralioPedidoStatus>.CreateExcelDocumentFileMapPath("GalralioPedidoStatus", new ExcelExportPagination<GalralioPedidoStatus>.EntitiesToExport[]
                {
                    new ExcelExportPagination<GalralioPedidoStatus>.EntitiesToExport()
                    {
                        Entities = galralioPedidoStatuses,
                        Metadata = allMetaData.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                });
            }
        }

        [HttpPost]
        [Route("GetGalralioPedidoStatusToReportXml")]
        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        public string GetGalralioPedidoStatusToReportXml(string[] parameters)
        {
            // Requires six entries in this order; parameters[5] goes through Convert.ToBoolean,
            // which accepts True or False in any case, returns false for null and throws
            // FormatException for other text.
            string trdxReportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jPropertiesCaption = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> propertiesCaption = jPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");

            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoStatus), jEntitySearch, false);
            var galralioPedidoStatuses = repository.Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var allMetaData = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus", true);

            // Same caption rules as the Excel export, applied to the metadata that shapes the
            // report layout.
            if (propertiesCaption.Count > 0)
            {
                foreach(PropertyDefinitions p in allMetaData[0].Properties)
                {                    
                    p.IsBrowsable = propertiesCaption.ContainsKey(p.Name);
                    if (p.IsBrowsable && !(propertiesCaption[p.Name]).IsNullOrEmpty())
                        p.Caption = propertiesCaption[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), p.Name) : -1;
                };
            }

            #region | Cria xml do relatório |

            BeltaroZip zipToSend = new BeltaroZip();
            // The generated definition is stored in the zip as the report name plus .trdx; it
            // names the data source class and method in the reports assembly and carries the
            // search JSON, translated expression, service bus URL and media flag given by the
            // caller.
            zipToSend.AddStringContent(trdxReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = trdxReportName,
                Metadata = allMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.CadastroStatusPedidoDataSource",
                DataSourceObject = "GetGalralioPedidoStatus",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two assemblies as the other report endpoints travel with the definition.
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zipToSend.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zipToSend.GetZipBytes());
            #endregion
        }
        /// <summary>
        /// Reads at most the first 100 records with no filter, loads them into a list and returns
        /// it as an in-memory queryable, so later query options run against that list, not the data
        /// source.
        /// </summary>
        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [Route("GetSampleGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<GalralioPedidoStatus> GetSampleGalralioPedidoStatus(string details)
        {
            // _Retorna objetos GalralioPedidoStatus.

            // _Obtem os primeiros cem registros da tabela.
            List<GalralioPedidoStatus> GalralioPedidoStatuses = this.repository.Context.GetGalralioPedidoStatusByEntitySearchNoAssociations(null, String.Empty).Take(100).ToList();

            // _Retorna a lista.
            return GalralioPedidoStatuses.ToList().AsQueryable();
        }
        
        #endregion

        #region | Breeze |

        [BeltaroOperacionalCompraCadastroStatusPedidoControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The bundle is saved through the repository, and the context is disposed after the
            // SaveResult is obtained and before it is returned.
            var result = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return result;
        }

        #endregion

        #endregion
    }
}
