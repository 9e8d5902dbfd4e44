/*
 * Exposes read-only OData queries over StkRomaneioItem records: one by key, a filtered search, the
 * full set, and two detail lists reached by navigation from a single item. Every action carries
 * the per-action authorize attribute, and the class carries the basic authentication filter. All
 * actions share one domain service, created lazily per controller instance through Context.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
public class BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoFeedController : ODataController {
	
	Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService _context;
	/// <summary>
	/// Lazily builds the domain service on first read, so every later action on this instance
	/// reuses it; IsSecure is set before any query runs.
	/// </summary>
	public Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService Context {
		get
		{
			if (_context == null) {
				_context = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.ConsultaMovEstoqueValorizacaoDomainService();
				_context.IsSecure = true;
			}
			return _context;
		}
	}


	
	[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
	public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] System.Int64 key0)
	{
		var result = Context.GetStkRomaneioItemByKey(key0);
		// A missing key yields null, not an empty queryable.
		if (result != null)
			return (new Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem[] { result }).AsQueryable();
		else 
			return null;
	}
	
	[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
	public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
	{
		
		if (!jEntitySearch.IsNullOrEmpty()) {
			// The search arrives Base64-encoded UTF-8 text; invalid Base64 makes
			// Convert.FromBase64String throw FormatException. The decoded text is passed both
			// parsed and raw.
			jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
		
			var resultES = Context.GetStkRomaneioItemByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem), jEntitySearch), jEntitySearch);
			if (resultES != null)
				return resultES.AsQueryable();
		}
		// Reached for a null or empty search, or when the service returns null.
		return null;
	}
	
	[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
	public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem> GetStkRomaneioItem()
	{
		return Context.GetStkRomaneioItemByEntitySearchNoAssociations((string)null, "").AsQueryable();
	}
	




	[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
	public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd> GetStkRomaneioItem__StkRomaneioItemConsolProd(System.Int64 key0, string navigation) {

		var result = Context.GetStkRomaneioItemByKey(key0);
		// The navigation name must match exactly (case-sensitive); any other value returns null.
		if (result != null && navigation == "StkRomaneioItemConsolProdList") {
		
			
			result.FillDetails(_context, null, null, new string[] { "StkRomaneioItemConsolProd" });
			return result.StkRomaneioItemConsolProdList.AsQueryable();
                	}
            else 
				return null;
	}

	[BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorize]
	public IQueryable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja> GetStkRomaneioItem__StkRomaneioItemConsolLoja(System.Int64 key0, string navigation) {

		var result = Context.GetStkRomaneioItemByKey(key0);
		if (result != null && navigation == "StkRomaneioItemConsolLojaList") {
		
			
			// Relies on the same earlier Context read as the sibling action.
			result.FillDetails(_context, null, null, new string[] { "StkRomaneioItemConsolLoja" });
			return result.StkRomaneioItemConsolLojaList.AsQueryable();
                	}
            else 
				return null;
	}

	




}
}
