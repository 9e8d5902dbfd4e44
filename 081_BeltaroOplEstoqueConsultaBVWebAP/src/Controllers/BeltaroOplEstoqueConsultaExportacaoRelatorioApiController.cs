namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    using System.Collections.Generic;
    using System.Web.Http;
    using Beltaro.Business.Tools;
    using Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio;
    using Beltaro.Opl.Estoque.Consulta.BV.UseCase.ExportacaoRelatorio.Contracts;

    /// <summary>
    /// Controlador de BeltaroOplEstoqueConsultaExportacaoRelatorio.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueConsultaExportacaoRelatorioApi")]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaExportacaoRelatorioApiController : ApiController
    {
        /// <summary>
        /// Caso de uso responsável pela exportação do relatório.
        /// </summary>
        private IExportaRelatorioUseCase _IExportaRelatorioUseCase;

        /// <summary>
        /// Caso de uso responsável pela exportação do relatório.
        /// </summary>
        public IExportaRelatorioUseCase ExportaRelatorioUseCase
        {
            get
            {
                // The use case is created on first read only when none was assigned, so a value
                // set through the setter (for example a test double) is kept instead of being
                // replaced.
                if (this._IExportaRelatorioUseCase == null)
                    this._IExportaRelatorioUseCase = new ExportaRelatorioUseCase();

                return this._IExportaRelatorioUseCase;
            }
            set
            {
                this._IExportaRelatorioUseCase = value;
            }
        }

        /// <summary>
        /// Consultar.
        /// </summary>
        /// <param name="req">Parâmetros de exportação.</param>
        /// <returns>Relatório de exportação.</returns>
        [Route("Consultar"), HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IEnumerable<object> Consultar(object req)
        {
            // Preview passes 15 to the use case alongside the request; the download action passes
            // no such value.
            return this.ExportaRelatorioUseCase.ConsultarRelatorio(req, 15);
        }

        /// <summary>
        /// Baixar.
        /// </summary>
        /// <param name="req">Parâmetros de exportação.</param>
        /// <returns>Relatório de exportação.</returns>
        [Route("Baixar"), HttpPost]
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public object Baixar(object req)
        {
            // The request object is passed through unchanged; both actions take it from the POST
            // body.
            return this.ExportaRelatorioUseCase.BaixarRelatorio(req);
        }
    }
}
