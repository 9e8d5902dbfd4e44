/*
 * Exposes HTTP endpoints for vendor records. A GET reads vendors by id, one POST inserts or
 * updates a list of vendors, and another POST hands its request to a use case. The read and the
 * upsert build search filters of field, operator and value. Each filter is serialized as a
 * one-item list and passed to a domain service that is disposed when the action ends. The upsert
 * queues one change per item and saves them in a single call.
 */
using Beltaro.Operacional.CadastroBase.BV.Vendedor;
using Beltaro.Operacional.CadastroBase.BV.UseCase;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces;
using System.Web.Http;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.Controllers
{
    [RoutePrefix("api/LjvVendedorWebApi")]
    public class LjvVendedorWebApiController : ApiController
    {
       private ILjvVendedorUseCase _ILjvVendedorUseCase;
       public ILjvVendedorUseCase LjvVendedorUseCase
        {
            // Creates the use case on first read only when none was assigned, so an instance given
            // through the setter is used instead.
            get { return _ILjvVendedorUseCase ?? (_ILjvVendedorUseCase = new LjvVendedorUseCase()); }
            set { _ILjvVendedorUseCase = value; }
        }
            
        /// <summary>
		/// Obtém a entidade de acordo com o critério informado
		/// </summary>
        /// <param name="requestID">Identificador criterio</param>
        [Route("GetLjvVendedor")]
        [HttpGet]
        public LjvVendedorResult GetLjvVendedor(int requestID)
        {
            var response = new LjvVendedorResult();
			
            using (var domainService = new VendedorDomainService())
            {
                // The three expressions form the condition IdVendedor == requestID; for requestID
                // 5 this matches records whose IdVendedor is 5.
                var filterExp = new EntitySearch("LjvVendedor");
                filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Maneuver, "IdVendedor"));
                filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueCompare, requestID));
                // Resultado is set before the query runs; if the query throws, the exception
                // leaves the action and this response is never returned.
                response.Resultado = true;
                // ToList materializes the results while the domain service is still open, before
                // the using block disposes it.
                response.LjvVendedorList = domainService.GetLjvVendedorByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { filterExp }), string.Empty).ToList();
            }

            return response;
        }



        /// <summary>
        /// Confirmar As Entidades
        /// </summary>
        [Route("SubmitLjvVendedor")]
        [HttpPost]
        public bool SubmitLjvVendedor(List<LjvVendedor> requests)
        {
            using (var domainService = new VendedorDomainService())
            {
                // Each item triggers its own lookup; an empty list queues nothing, but the save
                // below still runs.
                foreach (var request in requests)
                {
                    var filterExp = new EntitySearch("LjvPedido");
                    filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Maneuver, "IdVendedor"));
                    filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                    filterExp.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueCompare, request.IdVendedor));
                    var entityFromDatabase = domainService.GetLjvVendedorByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { filterExp }), string.Empty).FirstOrDefault();
                    // Queues an Insert when no stored record matched, otherwise an Update paired
                    // with the stored record.
                    domainService.AddCustomChanges(
                        request,
                        entityFromDatabase,
                        entityFromDatabase == null
                            ? System.ServiceModel.DomainServices.Server.ChangeOperation.Insert
                            : System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                }

                // Saving once after the loop persists all queued changes together rather than per
                // item.
                domainService.SaveCustomChanges();
            }
            // True is returned whenever no exception escaped the loop or the save.
            return true;
        }

        [Route("AtualizaIdentificadorSelfCheckout")]
        [HttpPost]
        public LjvVendedorResponse AtualizaIdentificadorSelfCheckout(LjvVendedorListSimpleRequest request)
          {
            // The use case builds the whole response; this action adds no handling of its own.
            var response = LjvVendedorUseCase.AtualizaIdentificadorSelfCheckout(request);
            return response;
        }

    }
    
	public class LjvVendedorWebApiControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return true;
        }
    }
}
