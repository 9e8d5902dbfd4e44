/*
 * Accepts a Breeze save bundle by POST, persists it through the controller's lazily created
 * repository, then disposes its context before returning the save result.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2; 
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Domains;
using Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaMotivoCancelamentoController
    {
        #region Métodos Controller

        /// <summary>
        /// Salvar as alterações na base de dados.
        /// </summary>
        /// <param name="saveBundle">Itens a serem salvos.</param>
        /// <returns>Um 'SaveResult' com os itens salvos.</returns>
        [Route("SaveChanges")]
        [HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The first access to repository builds the DataServiceRepository for the three entity
            // types, so saving may be what creates it.
            var saveResult = repository.SaveChanges(saveBundle);
            // The result is stored before disposing so it can still be returned after the context
            // is released.
            repository.Context.Dispose();
            return saveResult;
        }

        #endregion
    }
}
