/*
 * Exposes two authorized Web API routes: a GET returning up to 100 VResumoVendas_KitSku rows as a
 * sample, and a Breeze POST saving a change bundle through the shared repository.
 */
using System;
using System.Linq;
using System.Web;

using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// WEBAPI do Domain Service ConsResumoVendasUpsellDomainService.
    /// </summary>
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_KitSku")]
        [HttpGet]
        public IQueryable<VResumoVendas_KitSku> GetSampleVResumoVendas_KitSku(String details)
        {
            // ToList runs the search before AsQueryable, so any further query the caller composes
            // runs in memory over these 100 rows.
            return repository.Context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
        }

        #region Breeze Methods

        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var returnValue = repository.SaveChanges(saveBundle);

            // Disposal comes after the save result is captured, leaving this repository's context
            // unusable afterward.
            this.repository.Context.Dispose();

            return returnValue;
        }

        #endregion

    }
}
