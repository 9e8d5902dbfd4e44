/*
 * Exposes HTTP endpoints under the BeltaroOperacionalEstoqueRomaneioApi route prefix that pass the
 * bound request straight to a use-case object and return its response unchanged. The Kardex
 * actions share one IEstoqueKardexUseCase, and the paging action uses a separate
 * IEstoqueWeltetraUseCase. Each use case is held in a field that its property fills with the
 * default implementation on first read, so a replacement assigned through the setter only takes
 * effect if it is set before the first action reads the property. Every action carries an
 * authorization attribute on top of the class-level basic authentication filter.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.UseCase;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using System;
using System.Web.Http;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// BeltaroOperacionalEstoqueRomaneioApiController
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueRomaneioApi")]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueRomaneioApiController : System.Web.Http.ApiController
    {
        /// <summary>
        /// UseCase
        /// </summary>
        private IEstoqueKardexUseCase _IEstoqueKardexUseCase;

        /// <summary>
        /// Returns the cached use case, building an EstoqueKardexUseCase on the first read; setting
        /// null makes the next read build a fresh default instead of failing.
        /// </summary>
        public IEstoqueKardexUseCase EstoqueKardexUseCase
        {
            get
            {
                if (_IEstoqueKardexUseCase == null) _IEstoqueKardexUseCase = new EstoqueKardexUseCase();
                return _IEstoqueKardexUseCase;
            }
            set { _IEstoqueKardexUseCase = value; }
        }

        /// <summary>
        /// UseCase
        /// </summary>
        private IEstoqueWeltetraUseCase _IEstoqueWeltetraUseCase;

        /// <summary>
        /// Same lazy pattern as EstoqueKardexUseCase, kept in its own field so the two use cases
        /// can be replaced independently.
        /// </summary>
        public IEstoqueWeltetraUseCase EstoqueWeltetraUseCase
        {
            get
            {
                if (_IEstoqueWeltetraUseCase == null) _IEstoqueWeltetraUseCase = new EstoqueWeltetraUseCase();
                return _IEstoqueWeltetraUseCase;
            }
            set { _IEstoqueWeltetraUseCase = value; }
        }

        // GET BeltaroOperacionalEstoqueRomaneioApi/ConsultarKardex
        [Route("ConsultarKardex")]
        [HttpGet]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexListResponse ConsultarKardex([FromUri] EstoqueKardexRequest request)
        {
            EstoqueKardexListResponse response = null;
            // GET parameters arrive via [FromUri], so the request fields come from the query
            // string; whatever the use case returns, including null, is sent back as is.
            response = EstoqueKardexUseCase.ObterEstoqueKardex(request);
            return response;
        }

        // GET BeltaroOperacionalEstoqueRomaneioApi/ConsultarDataUltimaRequisicao
        [Route("ConsultarDataUltimaRequisicao")]
        [HttpGet]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<DateTime?> ConsultarDataUltimaRequisicao([FromUri] EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.ConsultarDataEstoqueKardex(request);
        }

        // POST BeltaroOperacionalEstoqueRomaneioApi/ForcarCarga
        [Route("ForcarCarga")]
        [HttpPost]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> ForcarCargaNoCrontroleDeAlteracoes(EstoqueKardexRequest request)
        {
            // Without [FromUri], Web API binds this complex request from the message body, as it
            // does in the PUT and DELETE actions below.
            return EstoqueKardexUseCase.ForcarCargaControleAlteracoes(request);
        }

        // PUT BeltaroOperacionalEstoqueRomaneioApi/AtualizaDataKardex
        [Route("AtualizaDataKardex")]
        [HttpPut]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> AtualizaDataKardex(EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.AtualizarDataEstoqueKardex(request);
        }

        // DELETE BeltaroOperacionalEstoqueRomaneioApi/LimparRegistrosDoControle
        [Route("LimparRegistrosDoControle")]
        [HttpDelete]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorize]
        public EstoqueKardexGenericResponse<bool> LimparControleDeAlteracoes(EstoqueKardexRequest request)
        {
            return EstoqueKardexUseCase.LimparControleAlteracoes(request);
        }

        // GET BeltaroOperacionalEstoqueRomaneioApi/FotografiaEstoquePaginacao
        /// <summary>
        /// Obter Estoque Weltetra Paginado
        /// </summary>
        [Route("FotografiaEstoquePaginacao")]
        [HttpGet]
        [BeltaroOperacionalEstoqueRomaneioControllerAuthorizeAttribute2]
        public EstoqueWeltetraListResponse ConsultarWeltetra([FromUri] EstoqueWeltetraRequest request)
        { 
            EstoqueWeltetraListResponse response = null;
            // This action is checked by
            // BeltaroOperacionalEstoqueRomaneioControllerAuthorizeAttribute2 rather than by the
            // attribute used on the Kardex actions, and it reads through the Weltetra use case
            // instead of the Kardex one.
            response = EstoqueWeltetraUseCase.ObterEstoqueWeltetra(request);
            return response;
        }
    }
}
