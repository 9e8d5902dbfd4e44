/*
 * Answers the EstoqueView OData feed for LjEtlProcessoCalculaEstoque: lookup by key, search by
 * Base64-encoded JSON, and an unfiltered listing. All three go through one lazily created domain
 * service flagged secure and sit behind the same authorize attribute.
 */
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.Controllers
{	
	public class BeltaroOperacionalEstoqueCalculoEstoqueViewFeedController : ODataController
	{
		#region Declarações
	
		EstoqueViewDomainService _context;
		
		public EstoqueViewDomainService Context
		{
			get 
			{ 
				// Created on first use and set secure before any query runs, so every action in
				// this instance shares one service.
				if (_context == null)
				{ 
					_context = new EstoqueViewDomainService();
					_context.IsSecure = true;
				}

				return _context; 
			}
		}
		
		#endregion

		#region Métodos públicos
		
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueById([FromODataUri] long key0)
		{
			var singleEntity = Context.GetLjEtlProcessoCalculaEstoqueByKey(key0);
		
			// A key with no match yields null rather than an empty sequence.
			if (singleEntity != null)
				return (new LjEtlProcessoCalculaEstoque[] {singleEntity}).AsQueryable();
			else
				return null;
		}
			
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The search arrives as Base64-encoded UTF-8 JSON. Malformed Base64 makes
				// Convert.FromBase64String throw FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitySearch, false, false, false);
				var singleEntity = Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				
				if (singleEntity != null)
					return singleEntity.AsQueryable();
			}
				
			// Null or empty input, or a null search result, returns null.
			return null;
		}
	
		[BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorize]
		public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoque()
		{			
			// Makes the same unfiltered call as the sample action of the other controller, but
			// without its 100-row cap.
			return (Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations((string)null, "")).AsQueryable();
		}
	
		#endregion
	}
}
