namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    using System.Web.Http;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
    using Breeze.WebApi2;

    /// <summary>
    /// The outgoing invoice slip screen's controller: the piece its other pieces share and that the first commit lacks
    /// (its route prefix and filters, the repository over the screen's service, the export bound), in the shape of the
    /// incoming invoice slip screen's controller.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueRomaneioNfSaida")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalEstoqueRomaneioNfSaidaController : ApiController
    {
        /// <summary>
        /// The controller's authorize attribute under the name its report piece (.4) gives it, nested in the controller:
        /// the module's one (BeltaroOperacionalEstoqueRomaneioNFSaidaControllerAuthorizeAttribute.cs).
        /// </summary>
        public class BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorizeAttribute : Controllers.BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorizeAttribute
        {
        }

        private DataServiceRepository<RomaneioNfSaidaDomainService> _repository = null;

        /// <summary>Upper bound on rows x browsable columns for a single in-memory Excel export; at or above it the exports page.</summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>The repository over the screen's service and views that every action reads and saves through (its service secured once created).</summary>
        private DataServiceRepository<RomaneioNfSaidaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<RomaneioNfSaidaDomainService>(
                        typeof(StkRomaneio),
                        typeof(StkRomaneioItem),
                        typeof(StkRomaneioItemCriticas),
                        typeof(StkRomaneioItemRelacao),
                        typeof(StkRomaneioLog),
                        typeof(StkRomaneioNfPagamento),
                        typeof(StkRomaneioNotasRelacionadas),
                        typeof(StkRomaneioNotasRetornoDevolucao));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
    }
}
