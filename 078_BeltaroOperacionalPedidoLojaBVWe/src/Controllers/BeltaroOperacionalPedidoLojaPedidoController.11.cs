/*
 * Exposes endpoints for GalralioPedido rows: an Excel export, a zipped report definition, a
 * 100-row sample, a Breeze save and OData feed queries. It also holds JSON shapes for order status
 * and invoices, a helper that maps a list onto Fulfillments properties, and an authorization
 * attribute. The two exports follow the same steps: parse the entity-search JSON into a query
 * expression and fetch rows without associations. They then reshape the entity metadata
 * (visibility, captions, column order) from a name-to-caption dictionary before handing rows and
 * metadata to an exporter. The feed controller uses its own lazily created domain service rather
 * than the repository used by the API controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.PedidoLoja.BV.Pedido;
using Beltaro.Tools;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Expects parameters[0] as the entity-search JSON, [1] as the expression passed to the
        /// exporter and [2] as the column list; an array with fewer than three elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        [HttpPost]
        [Route("GetGalralioPedidoToExcel")]
        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public string GetGalralioPedidoToExcel(string[] parameters)
        {
            var _jEntitySearch = parameters[0];
            var _jQueryExpression = parameters[1];
            var _jExpressionTranslated = parameters[2];

            // The column list becomes a dictionary keyed by property name, with captions as
            // values. An empty dictionary skips the reshaping below, so every column keeps its
            // loaded visibility and caption.
            var _resources = _jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");
            var _queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), _jEntitySearch);
            // Sorting by IdGalralioPedido keeps rows in a stable order, which a paged export needs so
            // that pages neither overlap nor skip rows.
            var _result = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(_queryExpression, _jEntitySearch).OrderBy("IdGalralioPedido asc");

            var _metaDataTable = repository.Context.GetMetaDataObject("Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido");

            if (_resources.Count > 0)
            {
                // A property is shown only if its name is a key, and a non-empty value replaces
                // its caption. Order becomes the key's position among the dictionary keys, and
                // hidden properties get -1. For keys [B, A], B gets order 0 and A gets order 1.
                foreach (var propertieDef in _metaDataTable[0].Properties)
                {
                    propertieDef.IsBrowsable = _resources.ContainsKey(propertieDef.Name);
                    if (propertieDef.IsBrowsable && !_resources[propertieDef.Name].IsNullOrEmpty())
                        propertieDef.Caption = _resources[propertieDef.Name];

                    propertieDef.Order = propertieDef.IsBrowsable ? Array.IndexOf(_resources.Keys.ToArray(), propertieDef.Name) : -1;
                }
            }

            // The limit counts cells, not rows: 2,000 rows with 15 visible columns gives 30,000,
            // which is compared with maxObjectExcelReturned. Count() runs the query once here, and
            // the export enumerates it again.
            if (_result.Count() * _metaDataTable[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Below the limit the workbook is built in memory and its bytes go back as base64
                // text.
                var file = ExcelExport.CreateExcelDocumentFile(new[] { new ExcelExport.EntitiesToExport { Entities = _result, Metadata = _metaDataTable.First(), JExpressionTranslated = _jQueryExpression } });
                return Convert.ToBase64String(file);
            }
            else
            {
                // At or above the limit the paginated exporter handles the stably sorted query,
                // and its string result is returned in place of base64 content.
                return ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", new[] { new ExcelExportPagination<GalralioPedido>.EntitiesToExport { Entities = _result, Metadata = _metaDataTable.First(), JExpressionTranslated = _jQueryExpression } });
            }
        }

        /// <summary>
        /// Parameters are, in order, report name, query JSON, translated expression, column list,
        /// service bus URL and a media flag. Convert.ToBoolean throws FormatException unless the
        /// flag is "true" or "false" in any case; a null flag gives false.
        /// </summary>
        [HttpPost]
        [Route("GetGalralioPedidoToReportXml")]
        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public string GetGalralioPedidoToReportXml(string[] parameters)
        {
            var _reportName = parameters[0];
            var _jQueryExpression = parameters[1];
            var _jExpressionTranslated = parameters[2];
            var _jReportProps = parameters[3];
            var _serviceBusUrl = parameters[4];
            var _hasMedia = Convert.ToBoolean(parameters[5]);

            var _resources = _jReportProps.ConvertToDictionary(",", "[", ":", "]");
            var _queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), _jQueryExpression);

            var _result = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(_queryExpression, _jQueryExpression);

            var _metaDataTable = repository.Context.GetMetaDataObject("Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido", true);

            // Same column reshaping as the Excel export, driven here by the report properties in
            // parameters[3].
            if (_resources.Count > 0)
            {
                foreach (var propertieDef in _metaDataTable[0].Properties)
                {
                    propertieDef.IsBrowsable = _resources.ContainsKey(propertieDef.Name);
                    if (propertieDef.IsBrowsable && !_resources[propertieDef.Name].IsNullOrEmpty())
                        propertieDef.Caption = _resources[propertieDef.Name];

                    propertieDef.Order = propertieDef.IsBrowsable ? Array.IndexOf(_resources.Keys.ToArray(), propertieDef.Name) : -1;
                }
            }

            var _zip = new BeltaroZip();

            // The zip carries the report definition, which is given the data source assembly, type
            // and method name, the query and the service bus URL. It also carries the two
            // assemblies added below.
            _zip.AddStringContent($"{_reportName}.trdx",
                            ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                            {
                                ReportName = _reportName,
                                Metadata = _metaDataTable.First(),
                                DataSourceAssembly = "Beltaro.Operacional.PedidoLoja.BV.Reports",
                                DataSourceFullName = "Beltaro.Operacional.PedidoLoja.BV.Reports.PedidoDataSource",
                                DataSourceObject = $"GetGalralioPedido",
                                JExpressionTranslated = _jExpressionTranslated,
                                JQueryExpression = _jQueryExpression,
                                ServiceBusUrl = _serviceBusUrl,
                                HasMedia = _hasMedia
                            }));

            // MapPath resolves the DLLs in the site's bin folder and needs HttpContext.Current, so
            // this works only inside an ASP.NET request.
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.PedidoLoja.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.PedidoLoja.BV.dll"));

            return Convert.ToBase64String(_zip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered rows. ToList runs the query immediately, so the returned
        /// IQueryable works over an in-memory list.
        /// </summary>
        [HttpGet]
        [Route("GetSampleGalralioPedido")]
        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {
            var _result = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "")
                .Take(100).ToList();

            return _result.AsQueryable();
        }


        /// <summary>
        /// Applies the Breeze save bundle through the repository and disposes the context only
        /// after the result has been captured.
        /// </summary>
        [HttpPost]
        [Route("SaveChanges")]
        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            var _result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return _result;
        }



        public class GuidPedidoLista
        {
            public List<Guid> Pedidos { get; set; }
        }

        public class Ibge_Codigo
        {
            public string Ibge_Codigo_Municipio { get; set; }
            public string Ibge_Codigo_UF { get; set; }
        }

        public class DevolucaoSKU
        {
            public string cod_artigo { get; set; }
            public string cod_atributo { get; set; }
            public string label { get; set; }
            public byte posicao { get; set; }

        }
        /// <summary>
        /// Shape of an order-status JSON payload; NotaDevolucaoOMSJSON below has the same fields
        /// except status.
        /// </summary>
        public class Statuspedido
        {
            public String id { get; set; }
            public String orderId { get; set; }
            public String channelId { get; set; }
            public String clientId { get; set; }
            public StatusPedidoOperador operador { get; set; }
            public DateTime processedAt { get; set; }
            public  List<Invoices> invoices { get; set; }

            public string status { get; set; }
            public long? fulfillmentExceptionId { get; set; }

        }

        public class NotaDevolucaoOMSJSON
        {
            public String id { get; set; }
            public String orderId { get; set; }
            public String channelId { get; set; }
            public String clientId { get; set; }
            public StatusPedidoOperador operador { get; set; }
            public DateTime processedAt { get; set; }
            public List<Invoices> invoices { get; set; }
         
            public long? fulfillmentExceptionId { get; set; }

        }
        public class StatusPedidoOperador
        {
            public String Id { get; set; }
            public String name { get; set; }


        }
        public class Invoices
        {
            public String id { get; set; }
            public String number { get; set; }
            public String series { get; set; }
            public NFE nfe { get; set; }
            public DateTime createdAt { get; set; }
            public DateTime updatedAt { get; set; }
            public DateTime? processedAt { get; set; }
            public DateTime issuedAt { get; set; }
            public String type { get; set; }


        }
        public class NFE
        {
            public String operation { get; set; }
            public String invoiceXml { get; set; }
            public String eletronicKey { get; set; }
            public String serialNumber { get; set; }
            public String authorizationProtocol { get; set; }
            


        }


    }

    public static class HelperFulfillments
    {

        /// <summary>
        /// Assigns list items one-to-one to Fulfillments properties, in the order GetProperties
        /// returns them. A null or empty list gives a new Fulfillments with nothing set. Items
        /// beyond the property count are ignored, and properties beyond the item count keep their
        /// defaults. With three items and two properties, items 0 and 1 are assigned and item 2 is
        /// dropped.
        /// </summary>
        public static Fulfillments HelperConvertToFulfillments(List<F1> f1)
        {
            Fulfillments var = new Fulfillments();
            if (f1 != null)
            {
                if (f1.Count > 0)
                {
                    int count = 0;

                    var type = typeof(Fulfillments);
                    var properties = type.GetProperties();
                    foreach (var property in properties)
                    {
                        if (count < f1.Count)
                        {
                            // Sets id, idReserve and reservationId to the upper-cased property
                            // name. The items are changed in place, so the caller's objects carry
                            // these ids too.
                            f1[count].id = property.Name?.ToUpper();
                            f1[count].idReserve = property.Name?.ToUpper();
                            f1[count].reservationId = property.Name?.ToUpper();
                            property.SetValue(var, f1[count], null);
                            count += 1;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            return var;

        }
    }

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalPedidoLojaPedidoFeedController: ODataController{
	    private PedidoDomainService _context;
        public PedidoDomainService Context
        {
            get
            {
                // Created on first access and reused for the rest of the controller instance's
                // life, always with IsSecure set.
                if (_context == null)
                {
                    _context = new PedidoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] int key0)
        {
			// A key with no match yields null rather than an empty sequence.
			var _result = Context.GetGalralioPedidoByKey(key0);
			if (_result != null)
				return new GalralioPedido[] { _result }.AsQueryable();
			else
				return null;
        }

        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null, and so does a null query result.
            if (! jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not valid base64 makes Convert.FromBase64String throw
                // FormatException before any query runs.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch)); // Transforma base64 em bytes e depois em string
                var _queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch);
                var _result = Context.GetGalralioPedidoByEntitySearchNoAssociations(_queryExpression, jEntitySearch);
                if (_result != null)
                    return _result.AsQueryable();
            }
            return null;
        }

        [BeltaroOperacionalPedidoLojaPedidoControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // A null expression and an empty search string mean no filter is applied.
            var _result = Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "");
            return _result.AsQueryable();
        }
    }

    public class BeltaroOperacionalPedidoLojaPedidoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the permission key from the action name, with {1} used twice. The SaveChanges
            // action checks
            // "Beltaro.Operacional.PedidoLoja.BV#BeltaroOperacionalPedidoLojaPedido#BeltaroOperacionalPedidoLojaPedido/SaveChanges".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.PedidoLoja.BV", "BeltaroOperacionalPedidoLojaPedido", actionContext.ActionDescriptor.ActionName));
        }
    }
}
