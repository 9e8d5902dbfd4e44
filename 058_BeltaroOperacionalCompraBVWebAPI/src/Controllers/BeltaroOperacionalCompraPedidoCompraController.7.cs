using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using LogPedido = Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido;
  /// <summary>
  /// Controller for: BeltaroOperacionalCompraPedidoCompra
  /// </summary>
  public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
  {
    #region Custom Service Route
    /// <summary>
    /// Custom Service Route GetCriticasSKUToReportXml
    /// </summary>
    /// <returns>Zip file (Base64 string) with report info</returns>
    [Route("GetCriticasSKUToReportXml")]
    [HttpPost]
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    public string GetCriticasSKUToReportXml(string[] parameters)
    {
      var reportName = parameters[0];
      var queryString = parameters[1];
      var jExpressionTranslated = parameters[2];
      var details = parameters[3];
      var serviceBusUrl = parameters[4];
      var reportHasMedia = Convert.ToBoolean(parameters[5]);

      var dataColumns = details.ConvertToDictionary(",", "[", ":", "]");

      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), queryString, false, false, false);
      var result      = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(parseString, queryString);

      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.CriticasSKU", true);

      //Se foi passado algum parametro (colunas e/ou caption), faz o tratamento na definicao da propriedade para exportacao
      if (dataColumns.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = dataColumns.ContainsKey(property.Name);

          //verifica se algum caption foi passado para ser concatenado com a propriedade
          if (property.IsBrowsable && !dataColumns[property.Name].IsNullOrEmpty())
          {
            property.Caption = dataColumns[property.Name];
          }

          property.Order = property.IsBrowsable ? Array.IndexOf(dataColumns.Keys.ToArray(), property.Name) : -1;
        }
      }

      var zip = new BeltaroZip();
      zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName = reportName,
        Metadata = metadata.First(),
        DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
        DataSourceObject = "GetCriticasSKU",
        JExpressionTranslated = jExpressionTranslated,
        JQueryExpression = queryString,
        ServiceBusUrl = serviceBusUrl,
        HasMedia = reportHasMedia
      }));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>
    /// Custom Service Route GetSampleCriticasSKU
    /// </summary>
    /// <returns>Returns a CriticasSKU collection</returns>
    /// <param name="details">Parameters to filter select properties return</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetSampleCriticasSKU")]
    [HttpGet]
    public IQueryable<CriticasSKU> GetSampleCriticasSKU(string details)
    {
      var result = repository.Context.GetCriticasSKUByEntitySearchNoAssociations(null, "").Take(100).ToList();

      return result.AsQueryable();
    }

    /// <summary>
    /// Custom Service Route AddCriticasSKUEntitySearchId
    /// </summary>
    /// <returns>Entity Search Id</returns>
    /// <param name="jEntitySearch">Json Query</param>
    [Route("AddCriticasSKUEntitySearchId")]
    [HttpPost]
    public Guid AddCriticasSKUEntitySearchId(string[] jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(CriticasSKU), jEntitySearch[0], false, false, false);

      return UserServiceHelper.AddEntySearchToCache(parseString, jEntitySearch[0]);
    }

    /// <summary>
    /// Custom Service Route GetCriticasSKUByEntitySearchIdNoAssociations
    /// </summary>
    /// <returns>Returns a CriticasSKU collection</returns>
    /// <param name="entitySearchId">Entity Search Id</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetCriticasSKUByEntitySearchIdNoAssociations")]
    [HttpGet]
    public IQueryable<CriticasSKU> GetCriticasSKUByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      var result = repository.Context.GetCriticasSKUByEntitySearchIdNoAssociations(entitySearchId);

      return result.AsQueryable();
    }

    #endregion

    #region LogPedido

    /// <summary>
    /// Custom Service Route GetLogPedido
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedido")]
    [HttpGet]
    public IQueryable<LogPedido> GetLogPedido()
    {
      var result = repository.Context.GetLogPedido();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedido> GetLogPedidoNoAssociations()
    {
      var result = repository.Context.GetLogPedidoNoAssociations();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoByEntitySearch
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoByEntitySearch")]
    [HttpGet]
    public IQueryable<LogPedido> GetLogPedidoByEntitySearch(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoByEntitySearch(parseString, jEntitySearch);

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoByEntitySearchNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedido> GetLogPedidoByEntitySearchNoAssociations(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoByEntitySearchNoAssociations(parseString, jEntitySearch);


      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoToExcel
    /// </summary>
    /// <returns>Excel file string</returns>
    [Route("GetLogPedidoToExcel")]
    [HttpPost]
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    public string GetLogPedidoToExcel(string[] parameters)
    {
      var queryString       = parameters[0];
      var jExpressionString = parameters[1];
      var details           = parameters[2];
      var dataColumns       = details.ConvertToDictionary(",", "[", ":", "]");

      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), queryString, false, false, false);
      var result      = repository.Context.GetLogPedidoByEntitySearchNoAssociations(parseString, queryString)
                                  .OrderBy("DataHoraLog asc");

      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido");
      
      //Se foi passado algum parametro (colunas e/ou caption), faz o tratamento na definicao da propriedade para exportacao
      if (dataColumns.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = dataColumns.ContainsKey(property.Name);

          //verifica se algum caption foi passado para ser concatenado com a propriedade
          if (property.IsBrowsable && !dataColumns[property.Name].IsNullOrEmpty())
          {
            property.Caption = dataColumns[property.Name];
          }

          property.Order = property.IsBrowsable ? Array.IndexOf(dataColumns.Keys.ToArray(), property.Name) : -1;
        }
      }

      if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
        return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
        {
          Entities        = result,
          Metadata        = metadata.First(),
          JExpressionTranslated = jExpressionString
        }));

      return ExcelExportPagination<LogPedido>.CreateExcelDocumentFileMapPath(
          "LogPedido", new ExcelExportPagination<LogPedido>.EntitiesToExport
        {
          Entities                = result,
          Metadata                = metadata.First(),
          JExpressionTranslated   = jExpressionString
        });
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoToReportXml
    /// </summary>
    /// <returns>Zip file (Base64 string) with report info</returns>
    [Route("GetLogPedidoToReportXml")]
    [HttpPost]
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    public string GetLogPedidoToReportXml(string[] parameters)
    {
      var reportName                = parameters[0];
      var queryString               = parameters[1];
      var jExpressionTranslated     = parameters[2];
      var details                   = parameters[3];
      var serviceBusUrl             = parameters[4];
      var reportHasMedia            = Convert.ToBoolean(parameters[5]);
      var dataColumns               = details.ConvertToDictionary(",", "[", ":", "]");

      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), queryString, false, false, false);
      var result      = repository.Context.GetLogPedidoByEntitySearchNoAssociations(parseString, queryString);
      var metadata    = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedido", true);

      //Se foi passado algum parametro (colunas e/ou caption), faz o tratamento na definicao da propriedade para exportacao
      if (dataColumns.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = dataColumns.ContainsKey(property.Name);

          //verifica se algum caption foi passado para ser concatenado com a propriedade
          if (property.IsBrowsable && !dataColumns[property.Name].IsNullOrEmpty())
          {
            property.Caption = dataColumns[property.Name];
          }

          property.Order = property.IsBrowsable ? Array.IndexOf(dataColumns.Keys.ToArray(), property.Name) : -1;
        }
      }

      var zip = new BeltaroZip();
      zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName              = reportName,
        Metadata                = metadata.First(),
        DataSourceAssembly      = "Beltaro.Operacional.Compra.BV.Reports",
        DataSourceFullName      = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
        DataSourceObject        = "GetLogPedido",
        JExpressionTranslated   = jExpressionTranslated,
        JQueryExpression        = queryString,
        ServiceBusUrl           = serviceBusUrl,
        HasMedia                = reportHasMedia
      }));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>
    /// Custom Service Route GetSampleLogPedido
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    /// <param name="details">Parameters to filter select properties return</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetSampleLogPedido")]
    [HttpGet]
    public IQueryable<LogPedido> GetSampleLogPedido(string details)
    {
      var result = repository.Context.GetLogPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();

      return result.AsQueryable();
    }

    /// <summary>
    /// Custom Service Route AddLogPedidoEntitySearchId
    /// </summary>
    /// <returns>Entity Search Id</returns>
    /// <param name="jEntitySearch">Json Query</param>
    [Route("AddLogPedidoEntitySearchId")]
    [HttpPost]
    public Guid AddLogPedidoEntitySearchId(string[] jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedido), jEntitySearch[0], false, false, false);

      return UserServiceHelper.AddEntySearchToCache(parseString, jEntitySearch[0]);
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoByEntitySearchIdNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedido collection</returns>
    /// <param name="entitySearchId">Entity Search Id</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoByEntitySearchIdNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedido> GetLogPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      var result = repository.Context.GetLogPedidoByEntitySearchIdNoAssociations(entitySearchId);

      return result.AsQueryable();
    }
    #endregion

    #region LogPedidoItem

    /// <summary>
    /// Custom Service Route GetLogPedidoItem
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItem")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetLogPedidoItem()
    {
      var result = repository.Context.GetLogPedidoItem();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetLogPedidoItemNoAssociations()
    {
      var result = repository.Context.GetLogPedidoItemNoAssociations();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemByEntitySearch
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemByEntitySearch")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearch(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoItemByEntitySearch(parseString, jEntitySearch);

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemByEntitySearchNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(parseString, jEntitySearch);


      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemToExcel
    /// </summary>
    /// <returns>Excel file string</returns>
    [Route("GetLogPedidoItemToExcel")]
    [HttpPost]
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    public string GetLogPedidoItemToExcel(string[] parameters)
    {
      var queryString       = parameters[0];
      var jExpressionString = parameters[1];
      var details           = parameters[2];
      var dataColumns       = details.ConvertToDictionary(",", "[", ":", "]");

      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), queryString, false, false, false);
      var result      = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(parseString, queryString)
                                        .OrderBy("DataHoraLog asc");

      var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem");

      //Se foi passado algum parametro (colunas e/ou caption), faz o tratamento na definicao da propriedade para exportacao
      if (dataColumns.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = dataColumns.ContainsKey(property.Name);

          //verifica se algum caption foi passado para ser concatenado com a propriedade
          if (property.IsBrowsable && !dataColumns[property.Name].IsNullOrEmpty())
          {
            property.Caption = dataColumns[property.Name];
          }

          property.Order = property.IsBrowsable ? Array.IndexOf(dataColumns.Keys.ToArray(), property.Name) : -1;
        }
      }

      if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
        return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
        {
          Entities        = result,
          Metadata        = metadata.First(),
          JExpressionTranslated = jExpressionString
        }));

      return ExcelExportPagination<LogPedidoItem>.CreateExcelDocumentFileMapPath(
          "LogPedidoItem", new ExcelExportPagination<LogPedidoItem>.EntitiesToExport
        {
          Entities                = result,
          Metadata                = metadata.First(),
          JExpressionTranslated   = jExpressionString
        });
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemToReportXml
    /// </summary>
    /// <returns>Zip file (Base64 string) with report info</returns>
    [Route("GetLogPedidoItemToReportXml")]
    [HttpPost]
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    public string GetLogPedidoItemToReportXml(string[] parameters)
    {
      var reportName                = parameters[0];
      var queryString               = parameters[1];
      var jExpressionTranslated     = parameters[2];
      var details                   = parameters[3];
      var serviceBusUrl             = parameters[4];
      var reportHasMedia            = Convert.ToBoolean(parameters[5]);
      var dataColumns               = details.ConvertToDictionary(",", "[", ":", "]");

      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), queryString, false, false, false);
      var result      = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(parseString, queryString);
      var metadata    = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoCompra.LogPedidoItem", true);

      //Se foi passado algum parametro (colunas e/ou caption), faz o tratamento na definicao da propriedade para exportacao
      if (dataColumns.Count > 0)
      {
        foreach (var property in metadata[0].Properties)
        {
          property.IsBrowsable = dataColumns.ContainsKey(property.Name);

          //verifica se algum caption foi passado para ser concatenado com a propriedade
          if (property.IsBrowsable && !dataColumns[property.Name].IsNullOrEmpty())
          {
            property.Caption = dataColumns[property.Name];
          }

          property.Order = property.IsBrowsable ? Array.IndexOf(dataColumns.Keys.ToArray(), property.Name) : -1;
        }
      }

      var zip = new BeltaroZip();
      zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
      {
        ReportName              = reportName,
        Metadata                = metadata.First(),
        DataSourceAssembly      = "Beltaro.Operacional.Compra.BV.Reports",
        DataSourceFullName      = "Beltaro.Operacional.Compra.BV.Reports.PedidoCompraDataSource",
        DataSourceObject        = "GetLogPedidoItem",
        JExpressionTranslated   = jExpressionTranslated,
        JQueryExpression        = queryString,
        ServiceBusUrl           = serviceBusUrl,
        HasMedia                = reportHasMedia
      }));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
      zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

      return Convert.ToBase64String(zip.GetZipBytes());
    }

    /// <summary>
    /// Custom Service Route GetSampleLogPedidoItem
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    /// <param name="details">Parameters to filter select properties return</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetSampleLogPedidoItem")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetSampleLogPedidoItem(string details)
    {
      var result = repository.Context.GetLogPedidoItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

      return result.AsQueryable();
    }

    /// <summary>
    /// Custom Service Route AddLogPedidoItemEntitySearchId
    /// </summary>
    /// <returns>Entity Search Id</returns>
    /// <param name="jEntitySearch">Json Query</param>
    [Route("AddLogPedidoItemEntitySearchId")]
    [HttpPost]
    public Guid AddLogPedidoItemEntitySearchId(string[] jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItem), jEntitySearch[0], false, false, false);

      return UserServiceHelper.AddEntySearchToCache(parseString, jEntitySearch[0]);
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemByEntitySearchIdNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedidoItem collection</returns>
    /// <param name="entitySearchId">Entity Search Id</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemByEntitySearchIdNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedidoItem> GetLogPedidoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
      var result = repository.Context.GetLogPedidoItemByEntitySearchIdNoAssociations(entitySearchId);

      return result.AsQueryable();
    }

    #endregion

    #region LogPedidoItemMovimentacao

    /// <summary>
    /// Custom Service Route GetLogPedidoItemMovimentacao
    /// </summary>
    /// <returns>Returns a LogPedidoItemMovimentacao collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemMovimentacao")]
    [HttpGet]
    public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacao()
    {
      var result = repository.Context.GetLogPedidoItemMovimentacao();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemMovimentacaoNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedidoItemMovimentacao collection</returns>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemMovimentacaoNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoNoAssociations()
    {
      var result = repository.Context.GetLogPedidoItemMovimentacaoNoAssociations();

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemMovimentacaoByEntitySearch
    /// </summary>
    /// <returns>Returns a LogPedidoItemMovimentacao collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemMovimentacaoByEntitySearch")]
    [HttpGet]
    public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearch(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearch(parseString, jEntitySearch);

      return result;
    }

    /// <summary>
    /// Custom Service Route GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations
    /// </summary>
    /// <returns>Returns a LogPedidoItemMovimentacao collection</returns>
    /// <param name="jEntitySearch">Customized Search</param>
    [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
    [Route("GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations")]
    [HttpGet]
    public IQueryable<LogPedidoItemMovimentacao> GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(string jEntitySearch)
    {
      var parseString = EntitySearch.ParseFromJEntitySearch(typeof(LogPedidoItemMovimentacao), jEntitySearch, false, false, false);
      var result      = repository.Context.GetLogPedidoItemMovimentacaoByEntitySearchNoAssociations(parseString, jEntitySearch);


      return result;
    }
    #endregion
  }
}
