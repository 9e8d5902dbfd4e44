/*
 * Serves an OData feed over the stock-calculation domain service. For each of nine entity types it
 * answers a lookup by key, a search by a Base64-encoded filter and a full listing. It also runs a
 * stock calculation on POST. Every action is covered by the class-level authentication filter and
 * by its own authorize attribute, which checks a right named after the action. All actions share
 * one lazily created domain service per controller instance, marked secure when created. The POST
 * turns the posted run into a ParametroModel, lets RomaneioBLL calculate, and answers with the run
 * read back by the key left in the model.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.Calculo.BV.BLL;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Covers every action of this controller, in addition to the authorize attribute each action
    /// carries.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueCalculoEstoqueCalculoFeedController : ODataController
    {
        /// <summary>
        /// Created on first use by Context and reused by later calls on the same controller
        /// instance. Web API creates a controller per request, so the service is not shared across
        /// requests.
        /// </summary>
        private EstoqueCalculoDomainService _context;

        public EstoqueCalculoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new EstoqueCalculoDomainService();
                    // IsSecure is set once, at creation, so every query an action issues goes
                    // through a service with it on.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialById([FromODataUri] int key0)
        {
            // A missing key yields null instead of an empty set. A found row is wrapped in a
            // one-element array so the action can still return a queryable.
            TbcFilial entity = Context.GetTbcFilialByKey(key0);
            return entity != null ? new TbcFilial[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty filter returns null without calling the service; there is no
            // fallback to the full listing.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter arrives Base64-encoded so its JSON survives the URI, for example
                // "e30=" decodes to "{}". A malformed string makes Convert.FromBase64String throw
                // a FormatException before the service is reached.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is used twice: parsed into EntitySearch criteria for the
                // TbcFilial type, and passed raw as the j-expression.
                var entities = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<TbcFilial> GetTbcFilial()
        {
            // Null criteria and an empty j-expression ask the service for the set with no search
            // filter.
            return Context.GetTbcFilialByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// The lookups, searches and listings from here on repeat the TbcFilial pattern; only the
        /// entity type and the bound key type change.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLojaById([FromODataUri] int key0)
        {
            LjvLoja entity = Context.GetLjvLojaByKey(key0);
            return entity != null ? new LjvLoja[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            return Context.GetLjvLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// The key binds as short for this type, while the others bind as int or long.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoById([FromODataUri] short key0)
        {
            MvdDocumentoTipo entity = Context.GetMvdDocumentoTipoByKey(key0);
            return entity != null ? new MvdDocumentoTipo[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // As with every search action, an absent filter gives null, not the whole set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetMvdDocumentoTipoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoTipo), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<MvdDocumentoTipo> GetMvdDocumentoTipo()
        {
            return Context.GetMvdDocumentoTipoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeById([FromODataUri] int key0)
        {
            LcfOperacaoFinalidade entity = Context.GetLcfOperacaoFinalidadeByKey(key0);
            return entity != null ? new LcfOperacaoFinalidade[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            return Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuById([FromODataUri] int key0)
        {
            StkSaldoSku entity = Context.GetStkSaldoSkuByKey(key0);
            return entity != null ? new StkSaldoSku[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetStkSaldoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            return Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Attendance rows, their items and slip items bind their keys as long.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoById([FromODataUri] long key0)
        {
            LjvAtendimento entity = Context.GetLjvAtendimentoByKey(key0);
            return entity != null ? new LjvAtendimento[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimento), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimento> GetLjvAtendimento()
        {
            return Context.GetLjvAtendimentoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemById([FromODataUri] long key0)
        {
            LjvAtendimentoItem entity = Context.GetLjvAtendimentoItemByKey(key0);
            return entity != null ? new LjvAtendimentoItem[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvAtendimentoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoItem), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjvAtendimentoItem> GetLjvAtendimentoItem()
        {
            return Context.GetLjvAtendimentoItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] long key0)
        {
            StkRomaneioItem entity = Context.GetStkRomaneioItemByKey(key0);
            return entity != null ? new StkRomaneioItem[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Besides answering GET by key, this lookup is how the POST below reads back the run it
        /// calculated.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueById([FromODataUri] long key0)
        {
            LjEtlProcessoCalculaEstoque entity = Context.GetLjEtlProcessoCalculaEstoqueByKey(key0);
            return entity != null ? new LjEtlProcessoCalculaEstoque[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoqueByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        /// <summary>
        /// Listing goes through the NoAssociations search with no criteria, the same route the
        /// other listings take.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjEtlProcessoCalculaEstoque> GetLjEtlProcessoCalculaEstoque()
        {
            return Context.GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Runs the stock calculation (RomaneioBLL) for the posted run: its store, branch and slip dates, whether divergent
        /// slips are corrected, or the key of a saved run to resume. Answers the run as the calculation recorded it.
        /// </summary>
        [BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorize]
        public IQueryable<LjEtlProcessoCalculaEstoque> PostLjEtlProcessoCalculaEstoque(LjEtlProcessoCalculaEstoque entity)
        {
            // Copies the posted run into the calculation parameters. A key of zero or less becomes
            // null, so 0 starts a new run while 42 resumes run 42. The slip start and end dates
            // map to dataRomaneio and dataRomaneioFim.
            var parametroModel = new ParametroModel
            {
                idEtlProcessoCalculaEstoque = entity.IdEtlProcessoCalculaEstoque > 0 ? entity.IdEtlProcessoCalculaEstoque : (long?)null,
                idLoja = entity.IdLoja,
                codLoja = entity.CodLoja,
                idFilial = entity.IdFilialPfj,
                codFilial = entity.CodigoFilial,
                dataRomaneio = entity.DataHoraRomaneioInicio,
                dataRomaneioFim = entity.DataHoraRomaneioFim,
                corrigirRomaneiosDivergentes = entity.CorrigirRomaneiosDivergentes
            };
            // The calculation works on parametroModel, and the key is read back from that same
            // object afterwards, so the model must stay the one passed here.
            new RomaneioBLL().CalculoEstoqueRomaneio(parametroModel);
            // A new run is answered by the key its save assigned, also where the caller's branches hide it (a run of no branch).
            if (entity.IdEtlProcessoCalculaEstoque <= 0) Context.GetEDM().LJ_ETL_PROCESSO_CALCULA_ESTOQUE.ClearFilters();
            // Calls the lookup action as a plain method, so its authorize attribute does not run a
            // second time. A model still without a key after the calculation becomes a lookup of
            // key 0.
            return GetLjEtlProcessoCalculaEstoqueById(parametroModel.idEtlProcessoCalculaEstoque ?? 0);
        }
    }

    /// <summary>
    /// Authorizes each action by a right name built from a fixed prefix, the controller name twice
    /// and the action name.
    /// </summary>
    public class BeltaroOperacionalEstoqueCalculoEstoqueCalculoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // With the format {0}#{1}#{1}/{2} and the action GetTbcFilial, the checked name is
            // Beltaro.Operacional.Estoque.Calculo.BV#BeltaroOperacionalEstoqueCalculoEstoqueCalculo#BeltaroOperacionalEstoqueCalculoEstoqueCalculo/GetTbcFilial.
            // Renaming an action therefore changes the right it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.Calculo.BV", "BeltaroOperacionalEstoqueCalculoEstoqueCalculo", actionContext.ActionDescriptor.ActionName));
        }
    }
}
