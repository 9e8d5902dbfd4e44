using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller da classe Beltaro.Operacional.Loja.Caixa.ConferenciaCaixaOperador.Conferencias Domain. Fornecido aos dataservices dos aplicativos
    /// </summary>
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        /// <summary>
        /// Chamada para Web API [Conferencias] GetConferenciasToExcel. Exporta para Excel todos os registros da tabela Conferencias utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="parameters">
        /// parameters[0]: filtro em JEntitySearch
        /// parameters[1]: filtro em jExpression
        /// parameters[2]: captions em dicionário separado por vírgula, no formato equivalente a [PropertyName:Caption,CaptionPropertyName:OutraCaption,OutraPropertyName:OutraCaption] onde PropertyName é o nome da propriedade e Caption é o a ser exibido no Excel.
        /// </param>
        /// <returns>Excel codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetConferenciasToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetConferenciasToExcel(string[] parameters)
        {
            // The positions in parameters are fixed by the client contract. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            String jEntitySearch = parameters[0];
            String jExpression = parameters[1];
            String captionsdict = parameters[2];
            // The comma-separated "Name:Caption" list becomes a dictionary whose key order decides
            // the column order below.
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            // The JEntitySearch is parsed against the Conferencias type. The parsed filter and the
            // raw text are both passed on to the repository.
            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Conferencias));
            // The fixed sort gives the spreadsheet a stable row order by movement date, payment
            // type and store. This ordering is a dynamic LINQ string, so renaming any of these
            // properties breaks it only at runtime.
            IQueryable<Conferencias> propertiesToView = repository.Context.GetConferenciasByEntitySearchNoAssociations(filter, jEntitySearch).AsQueryable().OrderBy("DataMov asc, TipoPagamento asc, IdLoja asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias", false, false);

            // With no captions the metadata is used unchanged, so the default visible columns,
            // captions and order apply.
            if (captions.Count > 0)
            {
                // The properties are mutated in place on the first metadata entry, which is the
                // one passed to the exporter below. Any change to which entry is exported must be
                // matched here.
                foreach (var property in metadata[0].Properties)
                {
                    // When any caption is given, the caption list becomes the whitelist of
                    // exported columns. Every metadata property not named in it is hidden, even if
                    // it was browsable by default. A caption key that matches no property is
                    // silently ignored.
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    // An empty caption value, as in "DataMov:", shows the column but keeps the
                    // default caption from the metadata.
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    // Column order follows the order in which keys appear in the caption string.
                    // For "Valor:Total,DataMov:" this gives Valor order 0 and DataMov order 1.
                    // Hidden properties get -1. Captions.Keys.ToArray() is rebuilt for every
                    // property, so the cost grows as properties times captions.
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The cell estimate is rows times visible columns. Count() runs the filtered query
            // once here and the export enumerates it again, so both see the database at different
            // moments. Below the limit the workbook is built in memory and returned as Base64. At
            // or above it the paged exporter is used instead, and it returns whatever string
            // CreateExcelDocumentFileMapPath produces rather than the file bytes. For example,
            // 5,000 rows with 12 visible columns make 60,000 cells.
            if (propertiesToView.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                                                                        new ExcelExport.EntitiesToExport
                                                                            {
                                                                                Entities = propertiesToView,
                                                                                Metadata = metadata.First(),
                                                                                JExpressionTranslated = jExpression
                                                                            }));
            else
                return ExcelExportPagination<Conferencias>.CreateExcelDocumentFileMapPath("Conferencias", new ExcelExportPagination<Conferencias>.EntitiesToExport
                {
                    Entities = propertiesToView,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                });            
        }

        /// <summary>
        /// Chamada para Web API [Conferencias] GetConferenciasToReportXml. Exporta para um report em xml informado para determinada query informada
        /// </summary>
        /// <returns>Zip com o report codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetConferenciasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetConferenciasToReportXml(string[] parameters)
        {
            // This action expects six positional parameters, one more than the Excel export, with
            // the report name first and the media flag last.
            String reportName = parameters[0];
            String jEntitySearch = parameters[1];
            String jExpression = parameters[2];
            String captionsdict = parameters[3];
            String serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any case, or null. Any other
            // text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            String filter = jEntitySearch.ParseFromJEntitySearch(typeof(Conferencias));
            // Unlike the Excel export, no ordering is applied here. Rows go to the report in the
            // order the repository returns them.
            IEnumerable<Conferencias> propertiesToView = repository.Context.GetConferenciasByEntitySearchNoAssociations(filter, jEntitySearch);

            // The second argument is true here but false in the Excel export, so the report
            // metadata is requested differently from the spreadsheet metadata.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Conferencias", true, false);

            if (captions.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The report definition is stored as "<reportName>.trdx" inside the zip. It names its
            // data source by assembly, type and method ("GetConferencias"), so it can load the
            // rows itself through the service bus URL instead of embedding them.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
                DataSourceObject = "GetConferencias",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The report assembly and the domain assembly are shipped next to the definition so
            // the data source type named above can be loaded. Server.MapPath needs a live
            // HttpContext, so this runs only inside a web request.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip is returned as a Base64 string, matching the base64Binary shape of the other
            // exports.
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Chamada para Web API [Conferencias] GetSampleConferencias. Retorna uma amostra da tabela ConferenciaCaixa utilizados pelos dataservices dos aplicativos.
        /// </summary>
        /// <remarks>Utilizado para testes em outros sistemas. Não deverá ser utilizada pelo sistema fonte em projetos de cliente pois existe a possiblidade de apresentar valores que nao existem na base</remarks>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetSampleConferencias")]
        [HttpGet]
        public IQueryable<Conferencias> GetSampleConferencias(string details)
        {
            // The sample takes at most the first 100 unfiltered rows in repository order. It is
            // materialised so that details can be filled in on these objects.
            List<Conferencias> conferenciasCaixa = repository.Context.GetConferenciasByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details value returns the bare rows without filling anything.
            if (!details.IsNullOrEmpty())
            {
                foreach (Conferencias con in conferenciasCaixa)
                {
                    // The details text is a dash-separated list of names, for example
                    // "Detalhes-Pagamentos", and empty segments are dropped. Each of the up to 100
                    // rows is filled with one call, passing 5 as the last argument.
                    con.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return conferenciasCaixa.AsQueryable();
        }
                
        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhes. Retorna uma todos os registros da tabela Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetDetalhes")]
        [HttpGet]
        public IQueryable<Detalhes> GetDetalhes()
        {
            // AsQueryable over the repository result lets Breeze apply client query options on top
            // of it.
            return repository.Context.GetDetalhes().AsQueryable();
        }
        
        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhesNoAssociations. Retorna uma todos os registros da tabela Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetDetalhesNoAssociations")]
        [HttpGet]
        public IQueryable<Detalhes> GetDetalhesNoAssociations()
        {
            return repository.Context.GetDetalhesNoAssociations().AsQueryable();
        }
       
        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhesByEntitySearch. Retorna registros da tabela Detalhes para a JEntitySearch fornecida utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch que define quais registros serão filtrados</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetDetalhesByEntitySearch")]
        [HttpGet]
        public IQueryable<Detalhes> GetDetalhesByEntitySearch(string jEntitySearch)
        {
            // The filter is parsed against Detalhes, so property names in the search must belong
            // to that type.
            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Detalhes));
            return repository.Context.GetDetalhesByEntitySearch(filter, jEntitySearch).AsQueryable();
        }


        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhesByEntitySearchNoAssociations. Retorna registros da tabela Detalhes para a JEntitySearch fornecida utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch que define quais registros serão filtrados</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetDetalhesByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Detalhes> GetDetalhesByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Detalhes));
            return repository.Context.GetDetalhesByEntitySearchNoAssociations(filter, jEntitySearch).AsQueryable();
        }
        
        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhesToExcel. Exporta para Excel todos os registros da tabela Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="parameters">
        /// parameters[0]: filtro em JEntitySearch
        /// parameters[1]: filtro em jExpression
        /// parameters[2]: captions em dicionário separado por vírgula, no formato equivalente a [PropertyName:Caption,CaptionPropertyName:OutraCaption,OutraPropertyName:OutraCaption] onde PropertyName é o nome da propriedade e Caption é o a ser exibido no Excel.
        /// </param>
        /// <returns>Excel codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetDetalhesToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetDetalhesToExcel(string[] parameters)
        {
            String jEntitySearch = parameters[0];
            String jExpression = parameters[1];
            String captionsdict = parameters[2];
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Detalhes));
            // Detail lines are exported ordered by Data only, so lines sharing a date keep
            // whatever order the database returns.
            IQueryable<Detalhes> propertiesToView = repository.Context.GetDetalhesByEntitySearchNoAssociations(filter, jEntitySearch).AsQueryable().OrderBy("Data asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes", false, false);

            if (captions.Count > 0)
            {
                // Captions act as the column whitelist and order, as in the Conferencias export.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            // This uses the same rows-times-visible-columns threshold as the Conferencias export,
            // and the large path names its output "Detalhes".
            if (propertiesToView.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                                                                        new ExcelExport.EntitiesToExport
                                                                            {
                                                                                Entities = propertiesToView,
                                                                                Metadata = metadata.First(),
                                                                                JExpressionTranslated = jExpression
                                                                            }));
            else
                return ExcelExportPagination<Detalhes>.CreateExcelDocumentFileMapPath("Detalhes", new ExcelExportPagination<Detalhes>.EntitiesToExport
                {
                    Entities = propertiesToView,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                });            
        }

        /// <summary>
        /// Chamada para Web API [Detalhes] GetDetalhesToReportXml. Exporta para um report em xml informado para determinada query informada
        /// </summary>
        /// <returns>Zip com o report codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetDetalhesToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetDetalhesToReportXml(string[] parameters)
        {
            String reportName = parameters[0];
            String jEntitySearch = parameters[1];
            String jExpression = parameters[2];
            String captionsdict = parameters[3];
            String serviceBusUrl = parameters[4];
            // The flag must parse as a boolean, or the request fails before any query runs.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            String filter = jEntitySearch.ParseFromJEntitySearch(typeof(Detalhes));
            IEnumerable<Detalhes> propertiesToView = repository.Context.GetDetalhesByEntitySearchNoAssociations(filter, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Detalhes", true, false);

            if (captions.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
                DataSourceObject = "GetDetalhes",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Chamada para Web API [Detalhes] GetSampleDetalhes. Retorna uma amostra da tabela Detalhes utilizados pelos dataservices dos aplicativos.
        /// </summary>
        /// <remarks>Utilizado para testes em outros sistemas. Não deverá ser utilizada pelo sistema fonte em projetos de cliente pois existe a possiblidade de apresentar valores que nao existem na base</remarks>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetSampleDetalhes")]
        [HttpGet]
        public IQueryable<Detalhes> GetSampleDetalhes(string details)
        {
            // The details argument is accepted but not used. The sample is just the first 100
            // unfiltered detail rows.
            List<Detalhes> conferenciasCaixa = repository.Context.GetDetalhesByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return conferenciasCaixa.AsQueryable();
        }
                
        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_Detalhes. Retorna uma todos os registros da tabela Pagamentos_Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetPagamentos_Detalhes")]
        [HttpGet]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_Detalhes()
        {
            // This returns the repository query directly with no AsQueryable wrapper, so it stays
            // composable for Breeze.
            return repository.Context.GetPagamentos_Detalhes();
        }
        
        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_DetalhesNoAssociations. Retorna uma todos os registros da tabela Pagamentos_Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetPagamentos_DetalhesNoAssociations")]
        [HttpGet]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesNoAssociations()
        {
            return repository.Context.GetPagamentos_DetalhesNoAssociations();
        }
       
        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_DetalhesByEntitySearch. Retorna registros da tabela Pagamentos_Detalhes para a JEntitySearch fornecida utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch que define quais registros serão filtrados</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetPagamentos_DetalhesByEntitySearch")]
        [HttpGet]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearch(string jEntitySearch)
        {
            // The filter is parsed against Pagamentos_Detalhes, so property names in the search
            // must belong to that type.
            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Pagamentos_Detalhes));
            return repository.Context.GetPagamentos_DetalhesByEntitySearch(filter, jEntitySearch);
        }


        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_DetalhesByEntitySearchNoAssociations. Retorna registros da tabela Pagamentos_Detalhes para a JEntitySearch fornecida utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="jEntitySearch">JEntitySearch que define quais registros serão filtrados</param>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetPagamentos_DetalhesByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Pagamentos_Detalhes> GetPagamentos_DetalhesByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Pagamentos_Detalhes));
            return repository.Context.GetPagamentos_DetalhesByEntitySearchNoAssociations(filter, jEntitySearch);
        }
        
        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_DetalhesToExcel. Exporta para Excel todos os registros da tabela Pagamentos_Detalhes utilizados pelos dataservices dos aplicativos
        /// </summary>
        /// <param name="parameters">
        /// parameters[0]: filtro em JEntitySearch
        /// parameters[1]: filtro em jExpression
        /// parameters[2]: captions em dicionário separado por vírgula, no formato equivalente a [PropertyName:Caption,CaptionPropertyName:OutraCaption,OutraPropertyName:OutraCaption] onde PropertyName é o nome da propriedade e Caption é o a ser exibido no Excel.
        /// </param>
        /// <returns>Excel codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetPagamentos_DetalhesToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetPagamentos_DetalhesToExcel(string[] parameters)
        {
            String jEntitySearch = parameters[0];
            String jExpression = parameters[1];
            String captionsdict = parameters[2];
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            var filter = jEntitySearch.ParseFromJEntitySearch(typeof(Pagamentos_Detalhes));
            // The repository result is already queryable, so it is sorted in the query by date,
            // store and number of titles before counting and export.
            IQueryable<Pagamentos_Detalhes> propertiesToView = repository.Context.GetPagamentos_DetalhesByEntitySearchNoAssociations(filter, jEntitySearch).OrderBy("DataMov asc, IdLoja asc, QtdeTitulos asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes", false, false);

            if (captions.Count > 0)
            {
                // The caption rules are identical to the other exports: only listed columns show,
                // an empty caption keeps the default, and position in the list gives the order.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            // This uses the same cell-count threshold. The large path writes under the name
            // "Pagamentos_Detalhes".
            if (propertiesToView.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
                                                                        new ExcelExport.EntitiesToExport
                                                                            {
                                                                                Entities = propertiesToView,
                                                                                Metadata = metadata.First(),
                                                                                JExpressionTranslated = jExpression
                                                                            }));
            else
                return ExcelExportPagination<Pagamentos_Detalhes>.CreateExcelDocumentFileMapPath("Pagamentos_Detalhes", new ExcelExportPagination<Pagamentos_Detalhes>.EntitiesToExport
                {
                    Entities = propertiesToView,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                });            
        }

        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetPagamentos_DetalhesToReportXml. Exporta para um report em xml informado para determinada query informada
        /// </summary>
        /// <returns>Zip com o report codificado em Base64 simulando o retorno de um webservice soap (string/base64Binary)</returns>
        [Route("GetPagamentos_DetalhesToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public String GetPagamentos_DetalhesToReportXml(string[] parameters)
        {
            String reportName = parameters[0];
            String jEntitySearch = parameters[1];
            String jExpression = parameters[2];
            String captionsdict = parameters[3];
            String serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<String, String> captions = captionsdict.ConvertToDictionary();

            String filter = jEntitySearch.ParseFromJEntitySearch(typeof(Pagamentos_Detalhes));
            // The query is unsorted, so row order in the report is up to the data source and the
            // database.
            IQueryable<Pagamentos_Detalhes> propertiesToView = repository.Context.GetPagamentos_DetalhesByEntitySearchNoAssociations(filter, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Pagamentos_Detalhes", true, false);

            if (captions.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = captions.ContainsKey(property.Name);
                    if (property.IsBrowsable && !captions[property.Name].IsNullOrEmpty())
                        property.Caption = captions[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(captions.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaOperadorDataSource",
                DataSourceObject = "GetPagamentos_Detalhes",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        /// <summary>
        /// Chamada para Web API [Pagamentos_Detalhes] GetSamplePagamentos_Detalhes. Retorna uma amostra da tabela Pagamentos_Detalhes utilizados pelos dataservices dos aplicativos.
        /// </summary>
        /// <remarks>Utilizado para testes em outros sistemas. Não deverá ser utilizada pelo sistema fonte em projetos de cliente pois existe a possiblidade de apresentar valores que nao existem na base</remarks>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("GetSamplePagamentos_Detalhes")]
        [HttpGet]
        public IQueryable<Pagamentos_Detalhes> GetSamplePagamentos_Detalhes(string details)
        {
            // At most 100 unfiltered payment detail rows are returned, and the details argument is
            // ignored.
            List<Pagamentos_Detalhes> conferenciasCaixa = repository.Context.GetPagamentos_DetalhesByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return conferenciasCaixa.AsQueryable();
        }
                        
    }
}
