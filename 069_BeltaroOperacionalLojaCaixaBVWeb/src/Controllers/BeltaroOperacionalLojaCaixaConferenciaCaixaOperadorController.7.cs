/*
 * Accepts a Breeze save bundle as JSON through a POST route, passes it to the domain-service
 * repository to persist, then disposes the repository's context before returning the save result.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System.Data.Objects;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        private DataServiceRepository<ConferenciaCaixaOperadorDomainService> repository
            { get; }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result;
            result = repository.SaveChanges(saveBundle);
            // Disposal runs only after SaveChanges returns normally; if the save throws, this line
            // is skipped and the context stays undisposed.
            repository.Context.Dispose();
            return result;
        }
    }
}
