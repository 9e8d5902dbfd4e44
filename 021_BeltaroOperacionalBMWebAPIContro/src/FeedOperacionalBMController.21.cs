/*
 * Serves read-only OData GET actions over several fiscal and related entity sets of the partial
 * class's Context, and each action carries FeedOperacionalBMControllerAuthorizeAttribute.
 * Entity-set actions come in pairs: one returns the whole set as a deferred query, and the other
 * filters it by primary key, so its result holds zero or one row. Navigation actions load one
 * parent row by key, with the route's navigation name passed to Include. They then read that same
 * name back through GetPropertyValue and turn a single related entity or a related collection into
 * an IQueryable of the target type. No action in this part writes data.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Xml.XPath;
    using System.Data.SqlTypes;
    using System.Security.Cryptography.X509Certificates;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;

    public partial class FeedOperacionalBMController : ODataController
    {
        // GET: LCF_FINALIDADE/5/LDC_FINALIDADE_CONSUMO_INTEGRACAO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LDC_FINALIDADE_CONSUMO_INTEGRACAO> GetLCF_FINALIDADE__LDC_FINALIDADE_CONSUMO_INTEGRACAO(Int16 key, string navigation)
        {
            // Include takes the navigation name as a string, so the parent and the named related
            // data are requested in one query. FirstOrDefault runs that query at once and gives
            // null when no LCF_FINALIDADE has this ID_FINALIDADE.
            var entity = Context.LCF_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE == key);

            // A missing parent is the only path to the null return below. A parent that exists but
            // has no related rows yields an empty query instead.
            if (entity != null)
            {
                // The same string that drove Include picks the value read here, so the value comes
                // from data that was requested together with the parent.
                var result = entity.GetPropertyValue(navigation);

                // A single related entity is wrapped in a one-element array, so reference and
                // collection navigations leave through the same IQueryable return type. For
                // example, a reference gives one item and a collection of 3 rows gives those 3
                // items. A value of any other type fails the explicit IEnumerable cast with
                // InvalidCastException.
                if (result is LDC_FINALIDADE_CONSUMO_INTEGRACAO)
                    return new LDC_FINALIDADE_CONSUMO_INTEGRACAO[] { (LDC_FINALIDADE_CONSUMO_INTEGRACAO)result }.AsQueryable();
                else
                    return ((IEnumerable<LDC_FINALIDADE_CONSUMO_INTEGRACAO>)result ?? Enumerable.Empty<LDC_FINALIDADE_CONSUMO_INTEGRACAO>()).AsQueryable();
            }

            // Null here means no parent with that key. This differs from the empty sequence
            // returned for a found parent that has no related rows, so callers must handle both
            // outcomes.
            return null;
        }

        // GET: LCF_FINALIDADE/5/PRD_SKU_CEST
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_CEST> GetLCF_FINALIDADE__PRD_SKU_CEST(Int16 key, string navigation)
        {
            // This is the same lookup as the previous action with PRD_SKU_CEST as the target type.
            // The navigation name must therefore name a property holding a PRD_SKU_CEST or a
            // collection of them.
            var entity = Context.LCF_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                // AsQueryable here wraps an in-memory array or loaded collection. Any query
                // options applied to the result afterwards run in memory over the rows already
                // loaded and are not translated into a database query.
                if (result is PRD_SKU_CEST)
                    return new PRD_SKU_CEST[] { (PRD_SKU_CEST)result }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_CEST>)result ?? Enumerable.Empty<PRD_SKU_CEST>()).AsQueryable();
            }

            return null;
        }

        // GET: LCF_FINALIDADE/5/PRD_SKU_PRODUTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetLCF_FINALIDADE__PRD_SKU_PRODUTO(Int16 key, string navigation)
        {
            // The key is Int16 to match ID_FINALIDADE, so it only holds values from -32768 to
            // 32767.
            var entity = Context.LCF_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                // Here the navigation may lead to one product or to many, and the is-check picks
                // the matching branch.
                if (result is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)result }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }

            return null;
        }

        // GET: ICMS_INTERESTADUAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_ICMS_INTERESTADUAL> GetLCF_ICMS_INTERESTADUAL(Int32 key)
        {
            // Where keeps the result deferred, so nothing runs until the query is enumerated. A
            // key with no match gives an empty sequence rather than null, unlike the navigation
            // actions. The trailing AsQueryable hands back an existing IQueryable unchanged.
            return Context.LCF_ICMS_INTERESTADUAL.Where(e => e.ID_ICMS_INTERESTADUAL == key).AsQueryable();
        }
    
        // GET: ICMS_INTERESTADUAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_ICMS_INTERESTADUAL> GetLCF_ICMS_INTERESTADUAL()
        {
            // The whole LCF_ICMS_INTERESTADUAL set is returned as an unexecuted query, so filters,
            // ordering or paging composed onto it later become part of the database query itself.
            return Context.LCF_ICMS_INTERESTADUAL.AsQueryable();
        }
    
        // GET: IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTO(Int16 key)
        {
            // ID_IMPOSTO is compared as Int16, while LCF_ICMS_INTERESTADUAL above uses an Int32
            // key. Each key type follows the entity's own identifier.
            return Context.LCF_IMPOSTO.Where(e => e.ID_IMPOSTO == key).AsQueryable();
        }
    
        // GET: IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTO()
        {
            // This action has no filter, so it returns every LCF_IMPOSTO row once the query is
            // enumerated.
            return Context.LCF_IMPOSTO.AsQueryable();
        }
    
        // GET: IMPOSTO/5/IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTO__LCF_IMPOSTO(Int16 key, string navigation)
        {
            // Parent and target are both LCF_IMPOSTO, so the navigation name alone decides which
            // relation between taxes is followed. The key still selects the parent by ID_IMPOSTO.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                // The is-check decides between a single related tax and a collection of them. A
                // null single reference is not an LCF_IMPOSTO, so it takes the collection branch,
                // where it gives an empty result.
                if (result is LCF_IMPOSTO)
                    return new LCF_IMPOSTO[] { (LCF_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LCF_IMPOSTO>)result ?? Enumerable.Empty<LCF_IMPOSTO>()).AsQueryable();
            }

            // Reached only when no LCF_IMPOSTO has the key.
            return null;
        }

        // GET: IMPOSTO/5/IMPOSTO_CST
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_CST> GetLCF_IMPOSTO__LCF_IMPOSTO_CST(Int16 key, string navigation)
        {
            // This action and GetLCF_IMPOSTO_CST__LCF_IMPOSTO further down walk the same relation
            // in opposite directions, one from the tax and one from the CST row.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                // Whether one or many LCF_IMPOSTO_CST rows come back depends only on the runtime
                // type of the navigation value.
                if (result is LCF_IMPOSTO_CST)
                    return new LCF_IMPOSTO_CST[] { (LCF_IMPOSTO_CST)result }.AsQueryable();
                else
                    return ((IEnumerable<LCF_IMPOSTO_CST>)result ?? Enumerable.Empty<LCF_IMPOSTO_CST>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO/5/IMPOSTO_MODALIDADE_BASE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_MODALIDADE_BASE> GetLCF_IMPOSTO__LCF_IMPOSTO_MODALIDADE_BASE(Int16 key, string navigation)
        {
            // This lookup is the same as the other LCF_IMPOSTO navigations, with
            // LCF_IMPOSTO_MODALIDADE_BASE as the target. Its reverse direction is served by
            // GetLCF_IMPOSTO_MODALIDADE_BASE__LCF_IMPOSTO.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LCF_IMPOSTO_MODALIDADE_BASE)
                    return new LCF_IMPOSTO_MODALIDADE_BASE[] { (LCF_IMPOSTO_MODALIDADE_BASE)result }.AsQueryable();
                else
                    return ((IEnumerable<LCF_IMPOSTO_MODALIDADE_BASE>)result ?? Enumerable.Empty<LCF_IMPOSTO_MODALIDADE_BASE>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO/5/ATENDIMENTO_IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLCF_IMPOSTO__LJV_ATENDIMENTO_IMPOSTO(Int16 key, string navigation)
        {
            // LJV_ATENDIMENTO_IMPOSTO can also be reached from LCF_IMPOSTO_CST and
            // LCF_IMPOSTO_MODALIDADE_BASE by the actions further down, each keyed by that parent's
            // own identifier.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_ATENDIMENTO_IMPOSTO)
                    return new LJV_ATENDIMENTO_IMPOSTO[] { (LJV_ATENDIMENTO_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_IMPOSTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_IMPOSTO>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO/5/CAD_REGRA_FISCAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLCF_IMPOSTO__LJV_CAD_REGRA_FISCAL(Int16 key, string navigation)
        {
            // LJV_CAD_REGRA_FISCAL can likewise be reached from the tax, the CST and the
            // base-modality parents, and each of these actions returns null only for an unknown
            // parent key.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_CAD_REGRA_FISCAL)
                    return new LJV_CAD_REGRA_FISCAL[] { (LJV_CAD_REGRA_FISCAL)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAD_REGRA_FISCAL>)result ?? Enumerable.Empty<LJV_CAD_REGRA_FISCAL>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO/5/ECF_REDUCAO_TOTALIZADOR
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR> GetLCF_IMPOSTO__LJV_ECF_REDUCAO_TOTALIZADOR(Int16 key, string navigation)
        {
            // Rows are loaded eagerly through Include, so a collection navigation here may bring
            // back many totalizer rows in one response.
            var entity = Context.LCF_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_ECF_REDUCAO_TOTALIZADOR)
                    return new LJV_ECF_REDUCAO_TOTALIZADOR[] { (LJV_ECF_REDUCAO_TOTALIZADOR)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ECF_REDUCAO_TOTALIZADOR>)result ?? Enumerable.Empty<LJV_ECF_REDUCAO_TOTALIZADOR>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_CST
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_CST> GetLCF_IMPOSTO_CST(Int16 key)
        {
            // The key filter on ID_IMPOSTO_CST stays deferred and yields zero or one row.
            return Context.LCF_IMPOSTO_CST.Where(e => e.ID_IMPOSTO_CST == key).AsQueryable();
        }
    
        // GET: IMPOSTO_CST
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_CST> GetLCF_IMPOSTO_CST()
        {
            // Returns the whole CST set as an unexecuted query.
            return Context.LCF_IMPOSTO_CST.AsQueryable();
        }
    
        // GET: IMPOSTO_CST/5/IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTO_CST__LCF_IMPOSTO(Int16 key, string navigation)
        {
            // Only the CST parent is loaded, by ID_IMPOSTO_CST. The related tax or taxes come from
            // the navigation value.
            var entity = Context.LCF_IMPOSTO_CST.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_CST == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LCF_IMPOSTO)
                    return new LCF_IMPOSTO[] { (LCF_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LCF_IMPOSTO>)result ?? Enumerable.Empty<LCF_IMPOSTO>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_CST/5/ATENDIMENTO_IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLCF_IMPOSTO_CST__LJV_ATENDIMENTO_IMPOSTO(Int16 key, string navigation)
        {
            // This is the same shape as the LCF_IMPOSTO to LJV_ATENDIMENTO_IMPOSTO action, but the
            // parent here is a CST row.
            var entity = Context.LCF_IMPOSTO_CST.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_CST == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_ATENDIMENTO_IMPOSTO)
                    return new LJV_ATENDIMENTO_IMPOSTO[] { (LJV_ATENDIMENTO_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_IMPOSTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_IMPOSTO>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_CST/5/CAD_REGRA_FISCAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLCF_IMPOSTO_CST__LJV_CAD_REGRA_FISCAL(Int16 key, string navigation)
        {
            // An explicit cast is used for the collection branch, so the named navigation must
            // hold LJV_CAD_REGRA_FISCAL items.
            var entity = Context.LCF_IMPOSTO_CST.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_CST == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_CAD_REGRA_FISCAL)
                    return new LJV_CAD_REGRA_FISCAL[] { (LJV_CAD_REGRA_FISCAL)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAD_REGRA_FISCAL>)result ?? Enumerable.Empty<LJV_CAD_REGRA_FISCAL>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_MODALIDADE_BASE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_MODALIDADE_BASE> GetLCF_IMPOSTO_MODALIDADE_BASE(Int16 key)
        {
            // The key filter on ID_IMPOSTO_MODALIDADE_BASE gives an empty sequence, not null, when
            // nothing matches.
            return Context.LCF_IMPOSTO_MODALIDADE_BASE.Where(e => e.ID_IMPOSTO_MODALIDADE_BASE == key).AsQueryable();
        }
    
        // GET: IMPOSTO_MODALIDADE_BASE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_MODALIDADE_BASE> GetLCF_IMPOSTO_MODALIDADE_BASE()
        {
            // Returns the whole base-modality set as a deferred query.
            return Context.LCF_IMPOSTO_MODALIDADE_BASE.AsQueryable();
        }
    
        // GET: IMPOSTO_MODALIDADE_BASE/5/IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTO_MODALIDADE_BASE__LCF_IMPOSTO(Int16 key, string navigation)
        {
            // This action walks from a base-modality row back to LCF_IMPOSTO and mirrors
            // GetLCF_IMPOSTO__LCF_IMPOSTO_MODALIDADE_BASE.
            var entity = Context.LCF_IMPOSTO_MODALIDADE_BASE.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_MODALIDADE_BASE == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LCF_IMPOSTO)
                    return new LCF_IMPOSTO[] { (LCF_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LCF_IMPOSTO>)result ?? Enumerable.Empty<LCF_IMPOSTO>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_MODALIDADE_BASE/5/ATENDIMENTO_IMPOSTO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLCF_IMPOSTO_MODALIDADE_BASE__LJV_ATENDIMENTO_IMPOSTO(Int16 key, string navigation)
        {
            // The base-modality row is loaded with the named navigation included before that
            // navigation is read.
            var entity = Context.LCF_IMPOSTO_MODALIDADE_BASE.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_MODALIDADE_BASE == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_ATENDIMENTO_IMPOSTO)
                    return new LJV_ATENDIMENTO_IMPOSTO[] { (LJV_ATENDIMENTO_IMPOSTO)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_IMPOSTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_IMPOSTO>()).AsQueryable();
            }

            return null;
        }

        // GET: IMPOSTO_MODALIDADE_BASE/5/CAD_REGRA_FISCAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLCF_IMPOSTO_MODALIDADE_BASE__LJV_CAD_REGRA_FISCAL(Int16 key, string navigation)
        {
            // A null return means the base-modality key was not found, and an empty result means
            // it was found without related fiscal rules.
            var entity = Context.LCF_IMPOSTO_MODALIDADE_BASE.Include(navigation).FirstOrDefault(e => e.ID_IMPOSTO_MODALIDADE_BASE == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is LJV_CAD_REGRA_FISCAL)
                    return new LJV_CAD_REGRA_FISCAL[] { (LJV_CAD_REGRA_FISCAL)result }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAD_REGRA_FISCAL>)result ?? Enumerable.Empty<LJV_CAD_REGRA_FISCAL>()).AsQueryable();
            }

            return null;
        }

        // GET: INDICADOR_FISCAL_PFJ
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_INDICADOR_FISCAL_PFJ> GetLCF_INDICADOR_FISCAL_PFJ(Int16 key)
        {
            // The key filter on ID_INDICADOR_FISCAL_PFJ is deferred and returns zero or one row.
            return Context.LCF_INDICADOR_FISCAL_PFJ.Where(e => e.ID_INDICADOR_FISCAL_PFJ == key).AsQueryable();
        }
    
        // GET: INDICADOR_FISCAL_PFJ
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_INDICADOR_FISCAL_PFJ> GetLCF_INDICADOR_FISCAL_PFJ()
        {
            // Returns every LCF_INDICADOR_FISCAL_PFJ row as an unexecuted query.
            return Context.LCF_INDICADOR_FISCAL_PFJ.AsQueryable();
        }
    
        // GET: INDICADOR_FISCAL_PFJ/5/PAIS
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_PAIS> GetLCF_INDICADOR_FISCAL_PFJ__GEO_PAIS(Int16 key, string navigation)
        {
            // The target type GEO_PAIS determines which branch accepts the navigation value. A
            // single country is wrapped in an array, and a collection is cast and returned.
            var entity = Context.LCF_INDICADOR_FISCAL_PFJ.Include(navigation).FirstOrDefault(e => e.ID_INDICADOR_FISCAL_PFJ == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is GEO_PAIS)
                    return new GEO_PAIS[] { (GEO_PAIS)result }.AsQueryable();
                else
                    return ((IEnumerable<GEO_PAIS>)result ?? Enumerable.Empty<GEO_PAIS>()).AsQueryable();
            }

            return null;
        }

        // GET: INDICADOR_FISCAL_PFJ/5/PESSOA_FISICA_JURIDICA
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_PFJ> GetLCF_INDICADOR_FISCAL_PFJ__CRM_PFJ(Int16 key, string navigation)
        {
            // Two actions start from the same parent and key but target different types, CRM_PFJ
            // here and TBC_PFJ below. The navigation name passed in must match the action's target
            // type.
            var entity = Context.LCF_INDICADOR_FISCAL_PFJ.Include(navigation).FirstOrDefault(e => e.ID_INDICADOR_FISCAL_PFJ == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)result }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)result ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }

            return null;
        }

        // GET: INDICADOR_FISCAL_PFJ/5/PFJ
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ> GetLCF_INDICADOR_FISCAL_PFJ__TBC_PFJ(Int16 key, string navigation)
        {
            // The lookup matches the CRM_PFJ action above except for the target type TBC_PFJ used
            // in both branches.
            var entity = Context.LCF_INDICADOR_FISCAL_PFJ.Include(navigation).FirstOrDefault(e => e.ID_INDICADOR_FISCAL_PFJ == key);

            if (entity != null)
            {
                var result = entity.GetPropertyValue(navigation);

                if (result is TBC_PFJ)
                    return new TBC_PFJ[] { (TBC_PFJ)result }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }

            return null;
        }

        // GET: MODELO_FISCAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_MODELO_FISCAL> GetLCF_MODELO_FISCAL(Int32 key)
        {
            // ID_MODELO_FISCAL is an Int32 key, and the filter stays deferred until the query is
            // enumerated.
            return Context.LCF_MODELO_FISCAL.Where(e => e.ID_MODELO_FISCAL == key).AsQueryable();
        }
    
        // GET: MODELO_FISCAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_MODELO_FISCAL> GetLCF_MODELO_FISCAL()
        {
            // Returns the whole LCF_MODELO_FISCAL set as an unexecuted query for further
            // composition.
            return Context.LCF_MODELO_FISCAL.AsQueryable();
        }
    }
}
