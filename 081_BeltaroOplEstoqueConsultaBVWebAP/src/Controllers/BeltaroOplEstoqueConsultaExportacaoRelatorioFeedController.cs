namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio;
    using System.Web.Http.Controllers;
    using Beltaro.Business.Tools;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Beltaro.Tools;

    /// <summary>
    /// Condicionador que gerencia os recursos de leitura, inclusão, alteração e exclusão para os entities expostos pelo BeltaroOplEstoqueConsultaExportacaoRelatorioDomainService.
    /// </summary>    
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaExportacaoRelatorioFeedController : ODataController
    {
        private ExportacaoRelatorioDomainService _context;
        /// <summary>
        /// Objeto do domínio do Beltaro.Opl.Estoque.Consulta.BV.
        /// </summary>
        public ExportacaoRelatorioDomainService Context
        {
            get
            {
                // The domain service is created once per controller instance and marked secure
                // before its first use, so every query on this feed runs with IsSecure set.
                if (_context == null)
                {
                    _context = new ExportacaoRelatorioDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        /// <summary>
        /// Gets a Filtros by an ID list. 
        /// <para>This particular method responds to a <c>GET /breeze/Breeze/Filtros</c> request.</para> 
        /// </summary>
        /// <returns>IQueryable[Filtros] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<Filtros> GetFiltrosById([FromODataUriAttribute]Guid key0)
        {
            // Lookup by key always returns null here.
            return null;
        }

        /// <summary>
        /// Gets a Filtros by an EntitySearch. 
        /// <para>This particular method responds to a <c>GET /breeze/Breeze/Filtros</c> request.</para> 
        /// </summary>
        /// <returns>IQueryable[Filtros] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<Filtros> GetFiltrosByEntitySearch([FromODataUriAttribute]string jEntitySearch)
        {
            // A null or empty search skips decoding and returns null; it does not list everything
            // as GetFiltros does.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The criteria arrive Base64-encoded in the URI and are decoded as UTF-8 before
                // parsing; malformed Base64 makes Convert.FromBase64String throw a
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice, parsed into an EntitySearch for Filtros and also
                // passed through as the raw string.
                var result = Context.GetFiltrosByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Filtros), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the domain service falls through to return null rather than
                // an empty queryable.
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Gets a list of Filtros. 
        /// <para>This particular method responds to a <c>GET /breeze/Breeze/Filtros</c> request.</para> 
        /// </summary>
        /// <returns>IQueryable[Filtros] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<Filtros> GetFiltros()
        {
            // The unfiltered list passes a null EntitySearch and an empty string; AsQueryable is
            // called on the result without a null check.
            return Context.GetFiltrosByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Gets a MovimentoItemPorPeriodoPreview by an ID list. 
        /// </summary>
        /// <returns>IQueryable[MovimentoItemPorPeriodoPreview] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetFiltros__MovimentoItemPorPeriodoPreview(Guid key0, String navigation)
        {
            return null;
        }

        /// <summary>
        /// Gets a MovimentoItemPorPeriodoPreview by an ID list. 
        /// </summary>
        /// <returns>IQueryable[MovimentoItemPorPeriodoPreview] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreviewById([FromODataUriAttribute]Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Gets a MovimentoItemPorPeriodoPreview by an EntitySearch. 
        /// <para>This particular method responds to a <c>GET /breeze/Breeze/MovimentoItemPorPeriodoPreview</c> request.</para> 
        /// </summary>
        /// <returns>IQueryable[MovimentoItemPorPeriodoPreview] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreviewByEntitySearch([FromODataUriAttribute]string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decoding as the Filtros search: Base64 then UTF-8, and a FormatException on
                // invalid input.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against the MovimentoItemPorPeriodoPreview type; the decoded string is
                // also passed as the second argument.
                var result = Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MovimentoItemPorPeriodoPreview), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Gets a list of MovimentoItemPorPeriodoPreview. 
        /// <para>This particular method responds to a <c>GET /breeze/Breeze/MovimentoItemPorPeriodoPreview</c> request.</para> 
        /// </summary>
        /// <returns>IQueryable[MovimentoItemPorPeriodoPreview] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<MovimentoItemPorPeriodoPreview> GetMovimentoItemPorPeriodoPreview()
        {
            // The unfiltered preview list uses a null search and an empty string, with no null
            // check before AsQueryable.
            return Context.GetMovimentoItemPorPeriodoPreviewByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Gets a Filtros by an ID list. 
        /// </summary>
        /// <returns>IQueryable[Filtros] query.</returns>
        [BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorize]
        public IQueryable<Filtros> GetMovimentoItemPorPeriodoPreview__Filtros(Guid key0, String navigation)
        {
            return null;
        }
    }
}
