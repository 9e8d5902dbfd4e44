/*
 * Serves read-only OData GET actions over a group of entity sets, each reading from the
 * controller's shared Context. Two shapes repeat. Key lookups and full listings return a LINQ
 * query over one Context set and leave it unexecuted. Navigation actions first load one parent row
 * by its key, with the named navigation included, then read that property by name and wrap it as a
 * queryable of the target type. A navigation action returns null when no parent row matches, but
 * an empty sequence when the parent exists and its navigation is null. Every action carries the
 * same controller authorize attribute.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Web.Http.OData.Routing;
    
    
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    /// <summary>
    /// ODataController FeedOperacionalBMController.
    /// </summary>
    public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController
    {
        #region CRM_CAMPANHA_ACAO_OBJETIVO_ACAO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_OBJETIVO_ACAO(:ID_OBJETIVO_ACAO)/CRM_CAMPANHA_ACAO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO_OBJETIVO_ACAO__CRM_CAMPANHA_ACAO(int key, 
                                                             string navigation)
        {
            // Holds the parent CRM_CAMPANHA_ACAO_OBJETIVO_ACAO row found by ID_OBJETIVO_ACAO. Only
            // its navigation property is returned, never the parent itself.
            CRM_CAMPANHA_ACAO_OBJETIVO_ACAO result = null;
            // Include gets the same navigation string that is later read by name, so the related
            // data is loaded with the parent in this query. FirstOrDefault runs the query at once
            // and gives null when no row has the key. For example, key 42 with no matching row
            // leads straight to the null return below.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_OBJETIVO_ACAO.Include(navigation) 
                where e.ID_OBJETIVO_ACAO == key 
                select e).FirstOrDefault();
            // Only a found parent goes on to the property read. A missing parent ends in null
            // rather than an empty sequence, so the two outcomes stay distinguishable.
            if ((result != null))
            {
                // Reads, from the loaded parent, the property whose name equals the navigation
                // string. The value is typed as object because one body has to handle both a
                // single linked row and a collection.
                object relatedObject = result.GetPropertyValue(navigation);
                // The is test is false for null, so an empty single link does not match here. It
                // falls through to the else branch and comes out as an empty sequence.
                if ((relatedObject is CRM_CAMPANHA_ACAO))
                {
                    // A single related row is wrapped in a one-element array, so single and
                    // collection navigations share the same IQueryable return shape.
                    return (new CRM_CAMPANHA_ACAO[] {
                            ((CRM_CAMPANHA_ACAO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Any value that is not a single CRM_CAMPANHA_ACAO is taken to be a collection
                    // of them, and a null value (an empty link) an empty one. The cast throws
                    // InvalidCastException if the navigation names a property of some other type.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
                }
            }
            else
            {
                // Reached only when FirstOrDefault found no parent row with this key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_TIPO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_TIPO(:ID_TIPO_ACAO)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_TIPO> GetCRM_CAMPANHA_ACAO_TIPO(int key)
        {
            // Filters on ID_TIPO_ACAO == key. Nothing is queried here: the filter runs only when
            // the returned sequence is enumerated. An unknown key gives an empty sequence, not
            // null, unlike the navigation actions.
            return 
                    (from e in Context.CRM_CAMPANHA_ACAO_TIPO 
                    where e.ID_TIPO_ACAO == key 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_TIPO
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_TIPO> GetCRM_CAMPANHA_ACAO_TIPO()
        {
            // Returns the whole CRM_CAMPANHA_ACAO_TIPO set. This method applies no filter,
            // ordering or paging, so any narrowing has to come from whatever composes on or
            // enumerates the returned query.
            return (from e in Context.CRM_CAMPANHA_ACAO_TIPO 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_TIPO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_TIPO(:ID_TIPO_ACAO)/CRM_CAMPANHA_ACAO_MEIO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_MEIO> GetCRM_CAMPANHA_ACAO_TIPO__CRM_CAMPANHA_ACAO_MEIO(int key, 
                                                             string navigation)
        {
            // Follows the same parent-then-navigation steps as the first action, here keyed on
            // ID_TIPO_ACAO and typed for CRM_CAMPANHA_ACAO_MEIO results.
            CRM_CAMPANHA_ACAO_TIPO result = null;
            // Unlike the key lookups, this query is executed immediately, because the navigation
            // value can only be read from a materialized parent.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_TIPO.Include(navigation) 
                where e.ID_TIPO_ACAO == key 
                select e).FirstOrDefault();
            // A null parent skips the property read, which would otherwise be attempted on a null
            // reference.
            if ((result != null))
            {
                // The return type fixes the element type to CRM_CAMPANHA_ACAO_MEIO, so the
                // navigation string has to name a property holding that type or a collection of
                // it.
                object relatedObject = result.GetPropertyValue(navigation);
                // A single CRM_CAMPANHA_ACAO_MEIO is handled here. Null and collection values take
                // the else branch.
                if ((relatedObject is CRM_CAMPANHA_ACAO_MEIO))
                {
                    // Produces a sequence of exactly one element for a reference-valued
                    // navigation.
                    return (new CRM_CAMPANHA_ACAO_MEIO[] {
                            ((CRM_CAMPANHA_ACAO_MEIO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Anything else must be a sequence of CRM_CAMPANHA_ACAO_MEIO or null (an empty
                    // link, giving an empty sequence), or the cast throws.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_MEIO>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_MEIO>()).AsQueryable();
                }
            }
            else
            {
                // No CRM_CAMPANHA_ACAO_TIPO row has ID_TIPO_ACAO equal to key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VEICULO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VEICULO(:ID_VEICULO_ACAO)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_VEICULO> GetCRM_CAMPANHA_ACAO_VEICULO(int key)
        {
            // Key lookup on ID_VEICULO_ACAO. The query stays deferred, and a missing key yields an
            // empty sequence.
            return 
                    (from e in Context.CRM_CAMPANHA_ACAO_VEICULO 
                    where e.ID_VEICULO_ACAO == key 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VEICULO
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_VEICULO> GetCRM_CAMPANHA_ACAO_VEICULO()
        {
            // Unfiltered listing of CRM_CAMPANHA_ACAO_VEICULO, returned as a deferred query.
            return (from e in Context.CRM_CAMPANHA_ACAO_VEICULO 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VEICULO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VEICULO(:ID_VEICULO_ACAO)/CRM_CAMPANHA_ACAO_MEIO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_MEIO> GetCRM_CAMPANHA_ACAO_VEICULO__CRM_CAMPANHA_ACAO_MEIO(int key, 
                                                             string navigation)
        {
            // This action and the two after it load the same CRM_CAMPANHA_ACAO_VEICULO parent.
            // They differ only in the target type the navigation value is cast to.
            CRM_CAMPANHA_ACAO_VEICULO result = null;
            // The parent is looked up by ID_VEICULO_ACAO with the requested navigation included,
            // and is materialized here by FirstOrDefault.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_VEICULO.Include(navigation) 
                where e.ID_VEICULO_ACAO == key 
                select e).FirstOrDefault();
            // Distinguishes a missing parent, which returns null, from a parent whose link is
            // empty, which returns an empty sequence.
            if ((result != null))
            {
                // The property name comes from the navigation argument, not from this method's
                // name, so the argument alone decides which property is read.
                object relatedObject = result.GetPropertyValue(navigation);
                // Matches a reference navigation holding one CRM_CAMPANHA_ACAO_MEIO.
                if ((relatedObject is CRM_CAMPANHA_ACAO_MEIO))
                {
                    // Wraps the single related row so the caller always receives a sequence.
                    return (new CRM_CAMPANHA_ACAO_MEIO[] {
                            ((CRM_CAMPANHA_ACAO_MEIO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // A collection value is used as it stands. A null value becomes
                    // Enumerable.Empty, so a parent with no linked rows returns an empty, non-null
                    // sequence.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_MEIO>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_MEIO>()).AsQueryable();
                }
            }
            else
            {
                // No CRM_CAMPANHA_ACAO_VEICULO row has ID_VEICULO_ACAO equal to key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VEICULO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VEICULO(:ID_VEICULO_ACAO)/CRM_CAMPANHA_ACAO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO_VEICULO__CRM_CAMPANHA_ACAO(int key, 
                                                             string navigation)
        {
            // Same ID_VEICULO_ACAO parent lookup as the previous action, here read for
            // CRM_CAMPANHA_ACAO results.
            CRM_CAMPANHA_ACAO_VEICULO result = null;
            // Runs at once. Because the value is read from the loaded entity, a navigation that
            // was not loaded shows up as whatever the property holds after this query.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_VEICULO.Include(navigation) 
                where e.ID_VEICULO_ACAO == key 
                select e).FirstOrDefault();
            // Without a parent there is no property to read.
            if ((result != null))
            {
                // Reads the requested property on the parent by name.
                object relatedObject = result.GetPropertyValue(navigation);
                // Handles a navigation that holds one CRM_CAMPANHA_ACAO.
                if ((relatedObject is CRM_CAMPANHA_ACAO))
                {
                    // One-element array for a single linked CRM_CAMPANHA_ACAO.
                    return (new CRM_CAMPANHA_ACAO[] {
                            ((CRM_CAMPANHA_ACAO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Handles a collection of CRM_CAMPANHA_ACAO, with null mapped to an empty
                    // sequence.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found for this key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VEICULO
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VEICULO(:ID_VEICULO_ACAO)/PRM_PROMOCAO_TAG 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRM_PROMOCAO_TAG> GetCRM_CAMPANHA_ACAO_VEICULO__PRM_PROMOCAO_TAG(int key, 
                                                             string navigation)
        {
            // Third action on the CRM_CAMPANHA_ACAO_VEICULO parent. Its results are typed
            // PRM_PROMOCAO_TAG.
            CRM_CAMPANHA_ACAO_VEICULO result = null;
            // FirstOrDefault takes at most one parent row. If more than one row shared an
            // ID_VEICULO_ACAO, only the first returned would be used.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_VEICULO.Include(navigation) 
                where e.ID_VEICULO_ACAO == key 
                select e).FirstOrDefault();
            // Only an existing parent leads to a property read.
            if ((result != null))
            {
                // The navigation string selects the PRM_PROMOCAO_TAG property to read from the
                // parent.
                object relatedObject = result.GetPropertyValue(navigation);
                // A single PRM_PROMOCAO_TAG value takes this branch.
                if ((relatedObject is PRM_PROMOCAO_TAG))
                {
                    // Wraps the single tag in an array so it is returned as a sequence.
                    return (new PRM_PROMOCAO_TAG[] {
                            ((PRM_PROMOCAO_TAG)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Any non-null value that is not a PRM_PROMOCAO_TAG collection fails at this
                    // cast. A null value becomes an empty sequence.
                    return ((IEnumerable<PRM_PROMOCAO_TAG>)(relatedObject) ?? Enumerable.Empty<PRM_PROMOCAO_TAG>()).AsQueryable();
                }
            }
            else
            {
                // No parent row matched key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VENDA(:ID_ATENDIMENTO_CARGA,ID_ACAO_CAMPANHA,ID_CRM_PFJ)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_VENDA> GetCRM_CAMPANHA_ACAO_VENDA(int key, 
                             int key1, 
                             long key2)
        {
            // Composite-key lookup: all three parts must match. For key 10, key1 3 and key2 500,
            // only rows with ID_ATENDIMENTO_CARGA 10, ID_ACAO_CAMPANHA 3 and ID_CRM_PFJ 500 pass.
            // key2 is a long because ID_CRM_PFJ is compared as one. The query stays deferred.
            return 
                    (from e in Context.CRM_CAMPANHA_ACAO_VENDA 
                    where e.ID_ATENDIMENTO_CARGA == key && e.ID_ACAO_CAMPANHA == key1 && e.ID_CRM_PFJ == key2 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VENDA
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_VENDA> GetCRM_CAMPANHA_ACAO_VENDA()
        {
            // Unfiltered, deferred listing of CRM_CAMPANHA_ACAO_VENDA.
            return (from e in Context.CRM_CAMPANHA_ACAO_VENDA 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VENDA(:ID_ATENDIMENTO_CARGA,ID_ACAO_CAMPANHA,ID_CRM_PFJ)/CRM_CAMPANHA_ACAO_ITEM 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_CAMPANHA_ACAO_VENDA__CRM_CAMPANHA_ACAO_ITEM(int key, 
                                                             int key1, 
                                                             long key2, 
                                                             string navigation)
        {
            // Navigation from a CRM_CAMPANHA_ACAO_VENDA parent, identified by its three key parts
            // and followed to CRM_CAMPANHA_ACAO_ITEM.
            CRM_CAMPANHA_ACAO_VENDA result = null;
            // The parent filter uses the same three-part match as the key lookup above. A row that
            // differs in any one part is not found, and the action then returns null.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key && e.ID_ACAO_CAMPANHA == key1 && e.ID_CRM_PFJ == key2 
                select e).FirstOrDefault();
            // A null here means no row matched all three key parts.
            if ((result != null))
            {
                // Reads the navigation property named by the caller from the composite-key parent.
                object relatedObject = result.GetPropertyValue(navigation);
                // Single CRM_CAMPANHA_ACAO_ITEM case.
                if ((relatedObject is CRM_CAMPANHA_ACAO_ITEM))
                {
                    // Array of one for a single linked item.
                    return (new CRM_CAMPANHA_ACAO_ITEM[] {
                            ((CRM_CAMPANHA_ACAO_ITEM)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of CRM_CAMPANHA_ACAO_ITEM, or an empty sequence when the property
                    // is null.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                // No CRM_CAMPANHA_ACAO_VENDA matched key, key1 and key2 together.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_ACAO_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_ACAO_VENDA(:ID_ATENDIMENTO_CARGA,ID_ACAO_CAMPANHA,ID_CRM_PFJ)/CRM_CARGA_LOJA_VENDA 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CAMPANHA_ACAO_VENDA__CRM_CARGA_LOJA_VENDA(int key, 
                                                             int key1, 
                                                             long key2, 
                                                             string navigation)
        {
            // Same composite-key parent as the action above, followed here to
            // CRM_CARGA_LOJA_VENDA.
            CRM_CAMPANHA_ACAO_VENDA result = null;
            // Loads the parent with the requested navigation and materializes at most one row.
            result = 
                (from e in Context.CRM_CAMPANHA_ACAO_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key && e.ID_ACAO_CAMPANHA == key1 && e.ID_CRM_PFJ == key2 
                select e).FirstOrDefault();
            // Null parent means the three-part key matched nothing.
            if ((result != null))
            {
                // The property to read is chosen by the navigation argument.
                object relatedObject = result.GetPropertyValue(navigation);
                // Matches when the navigation holds one CRM_CARGA_LOJA_VENDA.
                if ((relatedObject is CRM_CARGA_LOJA_VENDA))
                {
                    // Returns that single row as a one-element sequence.
                    return (new CRM_CARGA_LOJA_VENDA[] {
                            ((CRM_CARGA_LOJA_VENDA)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection or empty-sequence case for CRM_CARGA_LOJA_VENDA.
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)(relatedObject) ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
                }
            }
            else
            {
                // Composite-key parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_GERACAO_AUTOMATICA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_GERACAO_AUTOMATICA(:ID_CAMPANHA)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_GERACAO_AUTOMATICA> GetCRM_CAMPANHA_GERACAO_AUTOMATICA(int key)
        {
            // Key lookup on ID_CAMPANHA, deferred until enumeration. An unmatched key yields an
            // empty sequence.
            return 
                    (from e in Context.CRM_CAMPANHA_GERACAO_AUTOMATICA 
                    where e.ID_CAMPANHA == key 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_GERACAO_AUTOMATICA
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_GERACAO_AUTOMATICA> GetCRM_CAMPANHA_GERACAO_AUTOMATICA()
        {
            // Unfiltered, deferred listing of CRM_CAMPANHA_GERACAO_AUTOMATICA.
            return (from e in Context.CRM_CAMPANHA_GERACAO_AUTOMATICA 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CAMPANHA_GERACAO_AUTOMATICA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_GERACAO_AUTOMATICA(:ID_CAMPANHA)/CRM_CAMPANHA 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA> GetCRM_CAMPANHA_GERACAO_AUTOMATICA__CRM_CAMPANHA(int key, 
                                                             string navigation)
        {
            // Parent CRM_CAMPANHA_GERACAO_AUTOMATICA found by ID_CAMPANHA. Its navigation is
            // returned as CRM_CAMPANHA rows.
            CRM_CAMPANHA_GERACAO_AUTOMATICA result = null;
            // Executes the lookup now, with the requested navigation included.
            result = 
                (from e in Context.CRM_CAMPANHA_GERACAO_AUTOMATICA.Include(navigation) 
                where e.ID_CAMPANHA == key 
                select e).FirstOrDefault();
            // Only a found parent is read.
            if ((result != null))
            {
                // Reads the property named by navigation from the loaded parent.
                object relatedObject = result.GetPropertyValue(navigation);
                // Single CRM_CAMPANHA link.
                if ((relatedObject is CRM_CAMPANHA))
                {
                    // Wraps the single CRM_CAMPANHA so the result is a sequence.
                    return (new CRM_CAMPANHA[] {
                            ((CRM_CAMPANHA)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of CRM_CAMPANHA, or empty when the property is null.
                    return ((IEnumerable<CRM_CAMPANHA>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA>()).AsQueryable();
                }
            }
            else
            {
                // No parent has ID_CAMPANHA equal to key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CAMPANHA_GERACAO_AUTOMATICA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CAMPANHA_GERACAO_AUTOMATICA(:ID_CAMPANHA)/CRM_CAMPANHA_ACAO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_GERACAO_AUTOMATICA__CRM_CAMPANHA_ACAO(int key, 
                                                             string navigation)
        {
            // Same ID_CAMPANHA parent as the previous action, followed here to CRM_CAMPANHA_ACAO.
            CRM_CAMPANHA_GERACAO_AUTOMATICA result = null;
            // Materializes the parent with its requested navigation.
            result = 
                (from e in Context.CRM_CAMPANHA_GERACAO_AUTOMATICA.Include(navigation) 
                where e.ID_CAMPANHA == key 
                select e).FirstOrDefault();
            // Missing parent ends in null below.
            if ((result != null))
            {
                // Reads the caller-named property from the parent.
                object relatedObject = result.GetPropertyValue(navigation);
                // Single CRM_CAMPANHA_ACAO link.
                if ((relatedObject is CRM_CAMPANHA_ACAO))
                {
                    // One-element array for a single CRM_CAMPANHA_ACAO.
                    return (new CRM_CAMPANHA_ACAO[] {
                            ((CRM_CAMPANHA_ACAO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of CRM_CAMPANHA_ACAO, or an empty sequence for null.
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)(relatedObject) ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
                }
            }
            else
            {
                // No parent row for this key.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_CLIENTE
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_CLIENTE(:ID_CARGA_CLIENTE)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_CLIENTE> GetCRM_CARGA_CLIENTE(long key)
        {
            // The key is a long here because ID_CARGA_CLIENTE is compared as a long. This is a
            // deferred filter that yields an empty sequence when nothing matches.
            return 
                    (from e in Context.CRM_CARGA_CLIENTE 
                    where e.ID_CARGA_CLIENTE == key 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_CLIENTE
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_CLIENTE> GetCRM_CARGA_CLIENTE()
        {
            // Unfiltered, deferred listing of CRM_CARGA_CLIENTE.
            return (from e in Context.CRM_CARGA_CLIENTE 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA(int key)
        {
            // Key lookup on ID_ATENDIMENTO_CARGA, with the same deferred, empty-on-miss behaviour
            // as the other lookups.
            return 
                    (from e in Context.CRM_CARGA_LOJA_VENDA 
                    where e.ID_ATENDIMENTO_CARGA == key 
                    select e).AsQueryable();
        }

        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA()
        {
            // Unfiltered, deferred listing of CRM_CARGA_LOJA_VENDA.
            return (from e in Context.CRM_CARGA_LOJA_VENDA 
                select e).AsQueryable();
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/LJV_LOJA 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_LOJA> GetCRM_CARGA_LOJA_VENDA__LJV_LOJA(int key, 
                                                             string navigation)
        {
            // The remaining actions all load a CRM_CARGA_LOJA_VENDA parent by
            // ID_ATENDIMENTO_CARGA. They differ only in the element type the navigation is
            // returned as: here LJV_LOJA.
            CRM_CARGA_LOJA_VENDA result = null;
            // Loads the parent and its requested navigation in one executed query.
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            // Missing parent gives null.
            if ((result != null))
            {
                // Reads the requested property by name.
                object relatedObject = result.GetPropertyValue(navigation);
                // Single LJV_LOJA link.
                if ((relatedObject is LJV_LOJA))
                {
                    // Returns the single LJV_LOJA as a one-element sequence.
                    return (new LJV_LOJA[] {
                            ((LJV_LOJA)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of LJV_LOJA, or an empty sequence for null.
                    return ((IEnumerable<LJV_LOJA>)(relatedObject) ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
                }
            }
            else
            {
                // No CRM_CARGA_LOJA_VENDA has this ID_ATENDIMENTO_CARGA.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/TBC_FILIAL 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<TBC_FILIAL> GetCRM_CARGA_LOJA_VENDA__TBC_FILIAL(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to TBC_FILIAL.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single TBC_FILIAL link.
                if ((relatedObject is TBC_FILIAL))
                {
                    return (new TBC_FILIAL[] {
                            ((TBC_FILIAL)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of TBC_FILIAL, or an empty sequence for null.
                    return ((IEnumerable<TBC_FILIAL>)(relatedObject) ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/CRM_PFJ 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_PFJ> GetCRM_CARGA_LOJA_VENDA__CRM_PFJ(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to CRM_PFJ.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single CRM_PFJ link.
                if ((relatedObject is CRM_PFJ))
                {
                    return (new CRM_PFJ[] {
                            ((CRM_PFJ)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of CRM_PFJ, or an empty sequence for null.
                    return ((IEnumerable<CRM_PFJ>)(relatedObject) ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/PRD_TABELA_PRECO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_TABELA_PRECO> GetCRM_CARGA_LOJA_VENDA__PRD_TABELA_PRECO(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to PRD_TABELA_PRECO.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single PRD_TABELA_PRECO link.
                if ((relatedObject is PRD_TABELA_PRECO))
                {
                    return (new PRD_TABELA_PRECO[] {
                            ((PRD_TABELA_PRECO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of PRD_TABELA_PRECO, or an empty sequence for null.
                    return ((IEnumerable<PRD_TABELA_PRECO>)(relatedObject) ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/LJV_OPERACAO_VENDA 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetCRM_CARGA_LOJA_VENDA__LJV_OPERACAO_VENDA(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to LJV_OPERACAO_VENDA.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single LJV_OPERACAO_VENDA link.
                if ((relatedObject is LJV_OPERACAO_VENDA))
                {
                    return (new LJV_OPERACAO_VENDA[] {
                            ((LJV_OPERACAO_VENDA)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of LJV_OPERACAO_VENDA, or an empty sequence for null.
                    return ((IEnumerable<LJV_OPERACAO_VENDA>)(relatedObject) ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/LJV_MOTIVO_DEVOLUCAO 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_MOTIVO_DEVOLUCAO> GetCRM_CARGA_LOJA_VENDA__LJV_MOTIVO_DEVOLUCAO(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to LJV_MOTIVO_DEVOLUCAO.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single LJV_MOTIVO_DEVOLUCAO link.
                if ((relatedObject is LJV_MOTIVO_DEVOLUCAO))
                {
                    return (new LJV_MOTIVO_DEVOLUCAO[] {
                            ((LJV_MOTIVO_DEVOLUCAO)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of LJV_MOTIVO_DEVOLUCAO, or an empty sequence when the link is
                    // null.
                    return ((IEnumerable<LJV_MOTIVO_DEVOLUCAO>)(relatedObject) ?? Enumerable.Empty<LJV_MOTIVO_DEVOLUCAO>()).AsQueryable();
                }
            }
            else
            {
                // Parent not found.
                return null;
            }
        }

        #endregion
        
        #region CRM_CARGA_LOJA_VENDA
        /// <summary> 
        /// ODataWebAPI
        /// URI Example: http://{host}/FeedOperacionalBM/OperacionalBM/CRM_CARGA_LOJA_VENDA(:ID_ATENDIMENTO_CARGA)/TBC_BANDEIRA_REDE 
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CARGA_LOJA_VENDA__TBC_BANDEIRA_REDE(int key, 
                                                             string navigation)
        {
            // Navigation from CRM_CARGA_LOJA_VENDA to TBC_BANDEIRA_REDE, using the same
            // load-then-read steps as the actions above.
            CRM_CARGA_LOJA_VENDA result = null;
            result = 
                (from e in Context.CRM_CARGA_LOJA_VENDA.Include(navigation) 
                where e.ID_ATENDIMENTO_CARGA == key 
                select e).FirstOrDefault();
            if ((result != null))
            {
                object relatedObject = result.GetPropertyValue(navigation);
                // Single TBC_BANDEIRA_REDE link.
                if ((relatedObject is TBC_BANDEIRA_REDE))
                {
                    return (new TBC_BANDEIRA_REDE[] {
                            ((TBC_BANDEIRA_REDE)(relatedObject))}).AsQueryable();
                }
                else
                {
                    // Collection of TBC_BANDEIRA_REDE, or an empty sequence when the link is null.
                    return ((IEnumerable<TBC_BANDEIRA_REDE>)(relatedObject) ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
                }
            }
            else
            {
                // No CRM_CARGA_LOJA_VENDA row has ID_ATENDIMENTO_CARGA equal to key.
                return null;
            }
        }

        #endregion
    }
}
