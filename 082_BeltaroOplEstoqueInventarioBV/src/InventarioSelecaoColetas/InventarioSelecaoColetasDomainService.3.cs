/*
 * Builds placeholder entity graphs and serves a sector query for a partial domain service. Each
 * Clear method returns a one-item list whose entity has every child list set up with one blank
 * child, down to the deepest level. GetStkInventarioSetor may run its authorization attribute by
 * hand, sets the shared IsSecure flag once that passes, and then returns a sector projection that
 * the caller can still compose.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using Beltaro.Operacional.BM;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// EntityName = INVENTARIO_SELECAO_COLETAS {DomainService}
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewInventarioSelecaoColetasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
    {        
        #region Fake Entities

        /// <summary>
        /// Builds a StkRomaneio with two branches: one inventory sector holding one collection
        /// sector holding one detail, and a separate list with one SKU collection.
        /// </summary>
        [Ignore]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            List<StkRomaneio> rstk = new List<StkRomaneio>();
            rstk.Add(new StkRomaneio(false));
            // Each child list is set up as a List and then cast back to List, so Add can be called
            // on the list that was just assigned.
            rstk[0].StkInventarioSetorList = new List<StkInventarioSetor>();
            ((List<StkInventarioSetor>)rstk[0].StkInventarioSetorList).Add(new StkInventarioSetor());
            ((List<StkInventarioSetor>)rstk[0].StkInventarioSetorList)[0].StkColetaSetorList = new List<StkColetaSetor>();
            ((List<StkColetaSetor>)((List<StkInventarioSetor>)rstk[0].StkInventarioSetorList)[0].StkColetaSetorList).Add(new StkColetaSetor());
            ((List<StkColetaSetor>)((List<StkInventarioSetor>)rstk[0].StkInventarioSetorList)[0].StkColetaSetorList)[0].StkColetaDetalheList = new List<StkColetaDetalhe>();
            ((List<StkColetaDetalhe>)((List<StkColetaSetor>)((List<StkInventarioSetor>)rstk[0].StkInventarioSetorList)[0].StkColetaSetorList)[0].StkColetaDetalheList).Add(new StkColetaDetalhe());
            // The SKU list hangs directly off the StkRomaneio, not off the sector chain built
            // above.
            rstk[0].StkColetaSkuList = new List<StkColetaSku>();
            ((List<StkColetaSku>)rstk[0].StkColetaSkuList).Add(new StkColetaSku());

            return rstk;
        }

        /// <summary>
        /// Three levels: one inventory sector, one collection sector, one detail, the same shape as
        /// the sector branch of ClearStkRomaneio.
        /// </summary>
        [Ignore]
        public IEnumerable<StkInventarioSetor> ClearStkInventarioSetor()
        {
            List<StkInventarioSetor> rstk = new List<StkInventarioSetor>();
            rstk.Add(new StkInventarioSetor());
            rstk[0].StkColetaSetorList = new List<StkColetaSetor>();
            ((List<StkColetaSetor>)rstk[0].StkColetaSetorList).Add(new StkColetaSetor());
            ((List<StkColetaSetor>)rstk[0].StkColetaSetorList)[0].StkColetaDetalheList = new List<StkColetaDetalhe>();
            ((List<StkColetaDetalhe>)((List<StkColetaSetor>)rstk[0].StkColetaSetorList)[0].StkColetaDetalheList).Add(new StkColetaDetalhe());

            return rstk;
        }

        /// <summary>
        /// Two levels: one collection sector holding one detail.
        /// </summary>
        [Ignore]
        public IEnumerable<StkColetaSetor> ClearStkColetaSetor()
        {
            List<StkColetaSetor> rstk = new List<StkColetaSetor>();
            rstk.Add(new StkColetaSetor());
            rstk[0].StkColetaDetalheList = new List<StkColetaDetalhe>();
            ((List<StkColetaDetalhe>)rstk[0].StkColetaDetalheList).Add(new StkColetaDetalhe());

            return rstk;
        }

        /// <summary>
        /// Leaf level with no child lists: one blank detail.
        /// </summary>
        [Ignore]
        public IEnumerable<StkColetaDetalhe> ClearStkColetaDetalhe()
        {
            List<StkColetaDetalhe> rstk = new List<StkColetaDetalhe>();
            rstk.Add(new StkColetaDetalhe());

            return rstk;
        }

        /// <summary>
        /// Leaf level: one blank SKU collection entity.
        /// </summary>
        [Ignore]
        public IEnumerable<StkColetaSku> ClearStkColetaSku()
        {
            List<StkColetaSku> rstk = new List<StkColetaSku>();
            rstk.Add(new StkColetaSku());

            return rstk;
        }

        #endregion

        #region Métodos Personalizáveis com Atributos Especiais de Validação
        /// <summary>
        /// Chamado quando [StkInventarioSetor.GetStkInventarioSetor] é invocado.
        /// </summary>
        /// <returns> </returns>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetor()
        {
            // IsSecure is set only after a manual check succeeds, so later calls on the same
            // instance skip the whole block.
            if (!IsSecure)
            {
                // The manual check is skipped only when there is an authorization context and the
                // running operation is this query itself, since the method's own attribute covers
                // that case; any other caller, or a missing context, runs it here.
                if (this.AuthorizationContext == null
                    || !(this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && this.ServiceContext.Operation.Name == "GetStkInventarioSetor"))
                {
                    // Any result other than Allowed throws a DomainException carrying its message,
                    // and IsSecure stays false.
                    var authorizationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) 
                        throw new DomainException(authorizationResult.ErrorMessage); 
                    IsSecure = true;
                }
            }

            // Sectors are ordered by NUMERO_SETOR, and IdStkRomaneio is read through the
            // STK_ROMANEIO_AJUSTE navigation.
            var result = 
                from entity0 in DbContext.STK_INVENTARIO_SETOR
                let entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
                orderby entity0.NUMERO_SETOR
                select new StkInventarioSetor
                {
                    // The status name is derived from the numeric status: 1 gives "Aguardando
                    // Coleta", 2 gives "Coleta Finalizada", and any other value, such as 3, gives
                    // an empty string.
                    DescSetor = entity0.DESC_SETOR,
                    IdInventarioSetor = entity0.ID_INVENTARIO_SETOR,
                    IdStkRomaneio = entity0Al1.ID_STK_ROMANEIO,
                    LxStatusInventarioSetor = entity0.LX_STATUS_INVENTARIO_SETOR,
                    LxStatusInventarioSetorName = 
                        ((int)entity0.LX_STATUS_INVENTARIO_SETOR == 1 ? "Aguardando Coleta" : 
                        ((int)entity0.LX_STATUS_INVENTARIO_SETOR == 2 ? "Coleta Finalizada" : "")),
                    NumeroContagens = entity0.NUMERO_CONTAGENS,
                    NumeroSetor = entity0.NUMERO_SETOR,
                    ObsSetor = entity0.OBS_SETOR,
                };
            // The query is returned unexecuted, so filters, sorting or paging added by the caller
            // are composed into it before it runs.
            return result;
        }
        #endregion

    }
}
