// Esse código foi gerado por uma ferramenta.
// Versão de Tempo de Execução:4.0.30319.42000
//
// As alterações nesse arquivo podem causar comportamentos inesperados e serão perdidas se
// o código for gerado novamente.
// </auto-generated>

using System;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant;
using Beltaro.Opl.Integracao.Zenratix.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers {
	[ODataBasicAuthenticationFilter()]
	public class BeltaroOplIntegracaoZenratixConfiguracaoTenantFeedController : ODataController {

		private ConfiguracaoTenantDomainService _context;
		public ConfiguracaoTenantDomainService Context => _context ?? (_context = new ConfiguracaoTenantDomainService { IsSecure = true });

		#region EntityById

		///<summary>Obtém um LjvZenratixTenant pelo código</summary>
		///<returns>LjvZenratixTenant sem associações</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantById([FromODataUri]int key0) {

			var result = Context.GetLjvZenratixTenantByKey(key0);
			return result == null ? null : new[] { result }.AsQueryable();
		}
		#endregion

		#region EntityByEntitySearch

		///<summary>Obtém um objeto de LjvZenratixTenant</summary>
		///<param name="jEntitySearch">Json de pesquisa</param>
		///<returns>LjvZenratixTenant</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearch([FromODataUri]string jEntitySearch) {

			if (jEntitySearch.IsNullOrEmpty() == false) {
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var result = Context.GetLjvZenratixTenantByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant), jEntitySearch, false, false, false), jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;
		}
		#endregion

		#region Queryables

		///<summary>Obtém a lista de LjvZenratixTenant</summary>
		///<returns>LjvZenratixTenant sem associações</returns>
		[BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorize]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenant() {

			return Context.GetLjvZenratixTenantByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		#endregion
	}
}
