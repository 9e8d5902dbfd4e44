/*
 * Serves read-only OData queries over two linked lot-balance entity types, a header and its items,
 * through one domain service. Each type can be read by key, by an encoded search, as a whole set,
 * or through navigation to the other type. Every action goes through the authorize attribute, so
 * its permission key follows the action name. Actions return null rather than an empty set when
 * nothing is found.
 */
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
  [ODataBasicAuthenticationFilter]
  public class BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesFeedController : ODataController
  {
    /// <summary>
    /// Created on first read of Context and reused for the rest of this controller instance's life.
    /// </summary>
    private ConsultaEnvioRecebimentoLotesDomainService _context;
    public ConsultaEnvioRecebimentoLotesDomainService Context
    {
      get
      {
        if (_context == null)
        {
          _context = new ConsultaEnvioRecebimentoLotesDomainService();
          // Set before the service is first handed out, so every call made through Context sees
          // IsSecure as true.
          _context.IsSecure = true;
        }
        return _context;
      }
    }
    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoById([FromODataUri] System.Int64 key0)
    {
      var entity = Context.GetStkSaldoLoteExternoByKey(key0);

      if (entity != null)
        return new[] { entity }.AsQueryable();

      return null;
    }


    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExternoByEntitySearch([FromODataUri] String jEntitySearch)
    {
      // Null or empty input skips the search and returns null. The value arrives Base64-encoded;
      // text that is not valid Base64 makes Convert.FromBase64String throw a FormatException.
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoLoteExterno), jEntitySearch, false);
    
        // Gets both the parsed search and the decoded text it was parsed from.
        var resultSet = Context.GetStkSaldoLoteExternoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        if (resultSet != null)
          return resultSet.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteExterno()
    {
      // Passes no search and empty text to get the full set.
      return Context.GetStkSaldoLoteExternoByEntitySearchNoAssociations((string)null, "").AsQueryable();
    }
    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteExterno__StkSaldoLoteItemExterno(System.Int64 key0, String navigation)
    {

      var entity = Context.GetStkSaldoLoteExternoByKey(key0);
      // The navigation name is compared case-sensitively; any other name returns null even when
      // the entity exists.
      if ((entity != null) && (navigation == "StkSaldoLoteItemExternoList"))
      {
        entity.FillDetails(_context, null, null, new[] { "StkSaldoLoteItemExterno" });
        // The item list is read only after FillDetails has loaded it.
        return entity.StkSaldoLoteItemExternoList.AsQueryable();
      }

      return null;
    }


    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoById([FromODataUri] System.Int64 key0)
    {
      var entity = Context.GetStkSaldoLoteItemExternoByKey(key0);

      if (entity != null)
        return new[] { entity }.AsQueryable();

      return null;
    }


    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByEntitySearch([FromODataUri] String jEntitySearch)
    {
      if (!jEntitySearch.IsNullOrEmpty())
      {
        jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
        var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoLoteItemExterno), jEntitySearch, false);
    
        // Follows the same decode-and-parse steps as the header search, parsed against the item
        // type.
        var resultSet = Context.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        if (resultSet != null)
          return resultSet.AsQueryable();
      }
      return null;
    }

    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExterno()
    {
      return Context.GetStkSaldoLoteItemExternoByEntitySearchNoAssociations((string)null, "").AsQueryable();
    }
    [BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorize]
    public IQueryable<StkSaldoLoteExterno> GetStkSaldoLoteItemExterno__StkSaldoLoteExterno(System.Int64 key0, String navigation)
    {

      var entity = Context.GetStkSaldoLoteItemExternoByKey(key0);
      if ((entity != null) && (navigation == "StkSaldoLoteExterno"))
      {
        entity.LoadParent(_context);
        return new[] { entity.StkSaldoLoteExterno }.AsQueryable();
      }

      return null;
    }


  }
}
