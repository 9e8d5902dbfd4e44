/*
 * Serves read-only OData queries for PrdArtigo and its related entity sets by forwarding each
 * action to a single ArtigoDomainService that the Context property creates on first use. Each
 * entity type gets the same family of actions: a key lookup wrapped in a one-element queryable, a
 * search that decodes a Base64 JEntitySearch text and hands it to
 * EntitySearch.ParseFromJEntitySearch, and an unfiltered collection. Most types also get a
 * ParentComposition collection and search, plus navigation actions. Navigation actions first load
 * an entity by key through Context, then fill its detail list or load its parent through that same
 * service instance. Missing keys, unmatched navigation names and empty search input all produce
 * null rather than an empty queryable.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;

using Breeze.ContextProvider;
using Newtonsoft.Json;

using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The ODataBasicAuthenticationFilter on the class covers every action below.
    /// BeltaroOplArtigoArtigoControllerAuthorizeAttribute is declared on each action separately, so
    /// a new action must repeat that attribute to get the same treatment.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplArtigoArtigoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context, null until the property is first read. Navigation actions
        /// pass this field, not the property, to FillDetails and LoadParent. That works only
        /// because each of them reads Context first for its key lookup, so the field is already set
        /// by the time it is passed on.
        /// </summary>
        Artigo.ArtigoDomainService _context;
        /// <summary>
        /// Lazily created domain service shared by every action that runs on this controller
        /// instance; every query in the class goes through it.
        /// </summary>
        public Artigo.ArtigoDomainService Context
        {
            get
            {
                // Only the first read creates the service; later reads on the same instance return
                // the same object. So the key lookup and the detail or parent load inside one
                // navigation action use one service.
                if (_context == null)
                {
                    // IsSecure is set inside the object initializer, so the property never hands
                    // out a service with that flag still unset.
                    _context = new Artigo.ArtigoDomainService {IsSecure = true};
                }
                return _context;
            }
        }
        
        /// <summary>
        /// Returns the PrdArtigo whose Int32 key comes from the OData URI. It is wrapped in a
        /// one-element array turned into a queryable, so the result has the same shape as the
        /// collection actions. When GetPrdArtigoByKey finds nothing the action returns null, not an
        /// empty sequence.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoById([FromODataUriAttribute] System.Int32 key0)
        {
            // The lookup goes through Context, which creates the service if this is the first use
            // on this controller instance.
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigo[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Searches PrdArtigo with a JEntitySearch passed Base64-encoded in the URI. The text is
        /// decoded as UTF-8 and parsed against the PrdArtigo type; both the parsed search and the
        /// decoded text go to the service. For example "e30=" decodes to "{}", which is then
        /// parsed. A value that is not valid Base64 makes Convert.FromBase64String throw
        /// FormatException before the service is reached.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            // When IsNullOrEmpty reports the parameter as empty, nothing is decoded and the method
            // falls through to the final return null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigo> entity = Context.GetPrdArtigoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigo), jEntitySearch, false, false, false), jEntitySearch);

                // The service already returns an IQueryable, so AsQueryable hands back the same
                // sequence. A null result skips this branch and also ends at the final return
                // null.
                if (entity != null)
                    return entity.AsQueryable();
            }

            // Reached both for empty input and for a null service result, so the caller gets the
            // same null in either case.
            return null;
        }
        
        /// <summary>
        /// Returns every PrdArtigo by calling the search method with a null search and an empty
        /// text, rather than a separate list method.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigo()
        {
            // The result goes straight to AsQueryable without the null check the search actions
            // make. A null result would make Queryable.AsQueryable throw ArgumentNullException
            // here instead of returning null.
            return Context.GetPrdArtigoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// Serves the PrdArtigoBandeira list of the PrdArtigo with key key0. The navigation
        /// argument must equal "PrdArtigoBandeiraList" exactly, since == on strings is ordinal and
        /// case-sensitive. Any other value, or a key with no PrdArtigo, returns null. Unlike the
        /// ById actions, key0 here carries no FromODataUriAttribute.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeira> GetPrdArtigo__PrdArtigoBandeira(System.Int32 key0, string navigation)
        {
            // Reading Context here is what sets _context before it is passed to FillDetails below.
            // Moving FillDetails ahead of this call could pass null when this is the first use of
            // the controller instance.
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            // The navigation name carries a List suffix, while the name passed to FillDetails does
            // not: "PrdArtigoBandeiraList" is matched here, and "PrdArtigoBandeira" is requested
            // below.
            if (entity != null && navigation == "PrdArtigoBandeiraList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoBandeira" });

                // Returns PrdArtigoBandeiraList as it stands after FillDetails has run for the
                // PrdArtigoBandeira detail name.
                return entity.PrdArtigoBandeiraList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Same flow for the PrdArtigoCanalVenda list. key0 selects the PrdArtigo, navigation must
        /// be exactly "PrdArtigoCanalVendaList", and FillDetails is asked for
        /// "PrdArtigoCanalVenda". A missing entity or a different navigation yields null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVenda> GetPrdArtigo__PrdArtigoCanalVenda(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            // Both conditions must hold. For an existing key with navigation
            // "PrdArtigoCanalVendaList" the detail list is filled and returned;
            // "prdartigocanalvendalist" fails the comparison and gives null.
            if (entity != null && navigation == "PrdArtigoCanalVendaList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoCanalVenda" });

                return entity.PrdArtigoCanalVendaList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdArtigoAtributo details of one PrdArtigo. Matches navigation "PrdArtigoAtributoList",
        /// fills "PrdArtigoAtributo" through the shared service and returns that list. Returns null
        /// when the key or the navigation name does not match.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributo> GetPrdArtigo__PrdArtigoAtributo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoAtributoList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoAtributo" });

                return entity.PrdArtigoAtributoList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdArtigoVarianteValor1 details: navigation "PrdArtigoVarianteValor1List", detail name
        /// "PrdArtigoVarianteValor1". The four variant value actions differ only in the digit, so
        /// the digit must agree across the navigation text, the FillDetails name and the list
        /// property.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1> GetPrdArtigo__PrdArtigoVarianteValor1(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoVarianteValor1List")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoVarianteValor1" });

                return entity.PrdArtigoVarianteValor1List.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Second variant value list. A navigation value naming another digit, such as
        /// "PrdArtigoVarianteValor1List", does not match here and returns null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2> GetPrdArtigo__PrdArtigoVarianteValor2(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoVarianteValor2List")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoVarianteValor2" });

                return entity.PrdArtigoVarianteValor2List.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Third variant value list of the PrdArtigo with key key0. The name passed to FillDetails
        /// is "PrdArtigoVarianteValor3", and the returned queryable is PrdArtigoVarianteValor3List
        /// after that call.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3> GetPrdArtigo__PrdArtigoVarianteValor3(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoVarianteValor3List")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoVarianteValor3" });

                return entity.PrdArtigoVarianteValor3List.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Fourth variant value list. Returns null unless the PrdArtigo exists and navigation is
        /// exactly "PrdArtigoVarianteValor4List".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4> GetPrdArtigo__PrdArtigoVarianteValor4(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoVarianteValor4List")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoVarianteValor4" });

                return entity.PrdArtigoVarianteValor4List.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Returns the PrdSkuProduto list of a PrdArtigo. PrdSkuProduto has its own detail
        /// navigations further down, but only the single detail name "PrdSkuProduto" is passed to
        /// FillDetails here.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdArtigo__PrdSkuProduto(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdSkuProdutoList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdSkuProduto" });

                return entity.PrdSkuProdutoList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// Returns the WPrdArtigoGrade list reached from a PrdArtigo's Int32 key. WPrdArtigoGrade's
        /// own by-key and parent actions take Guid keys and return null. This navigation, the
        /// WPrdArtigoGrade collection and its search actions are therefore the routes that return
        /// these rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGrade> GetPrdArtigo__WPrdArtigoGrade(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "WPrdArtigoGradeList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "WPrdArtigoGrade" });

                return entity.WPrdArtigoGradeList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdGrade list of a PrdArtigo, selected by navigation "PrdGradeList" and filled under the
        /// name "PrdGrade". PrdGrade's own by-key action returns null, so a single row is reached
        /// through here, the collection or a search.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGrade> GetPrdArtigo__PrdGrade(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdGradeList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdGrade" });

                return entity.PrdGradeList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdArtigoVarianteValorGrade list, matched by "PrdArtigoVarianteValorGradeList" and
        /// filled under "PrdArtigoVarianteValorGrade". Returns null on a missing PrdArtigo or any
        /// other navigation text.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGrade> GetPrdArtigo__PrdArtigoVarianteValorGrade(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigo entity = Context.GetPrdArtigoByKey(key0);
            if (entity != null && navigation == "PrdArtigoVarianteValorGradeList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdArtigoVarianteValorGrade" });

                return entity.PrdArtigoVarianteValorGradeList.AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// Key lookup for one PrdArtigoBandeira by Int32 key. A found row comes back as a
        /// one-element queryable; a missing one comes back as null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoBandeira entity = Context.GetPrdArtigoBandeiraByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoBandeira[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Decodes the Base64 JEntitySearch and parses it against PrdArtigoBandeira. Unlike the
        /// ParentComposition search below, no type names in the text are rewritten here.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoBandeira> entity = Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoBandeira), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoBandeira rows, via the search method with a null search and an empty text.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeira> GetPrdArtigoBandeira()
        {
            return Context.GetPrdArtigoBandeiraByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// Collection of PrdArtigoBandeiraParentComposition, a separate type with its own service
        /// method. It is fetched like the plain collection, with no search and an empty text.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeiraParentComposition> GetPrdArtigoBandeiraParentComposition()
        {
            return Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Searches PrdArtigoBandeiraParentComposition. After decoding, the text is rewritten so
        /// that search blocks written for PrdArtigoBandeira or PrdArtigo are parsed as blocks of
        /// the composition type.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoBandeiraParentComposition> GetPrdArtigoBandeiraParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            // Both Replace calls are ordinal and match only when the name is followed directly by
            // "{". "PrdArtigo{...}" becomes "PrdArtigoBandeiraParentComposition{...}", while
            // "PrdArtigo {" with a space is left as it is. Neither call disturbs the other, since
            // in both "PrdArtigoBandeira{" and the replacement text a letter follows "PrdArtigo".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoBandeira{", "PrdArtigoBandeiraParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoBandeiraParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoBandeiraParentComposition> entity = Context.GetPrdArtigoBandeiraParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoBandeiraParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                // The rewritten text, not the client's original, is passed as the second argument
                // along with the parsed search.
                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Returns the PrdArtigo that owns the PrdArtigoBandeira with key key0. navigation must be
        /// exactly "PrdArtigo"; LoadParent runs on the shared service, and the parent is wrapped in
        /// a one-element array.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoBandeira__PrdArtigo(System.Int32 key0, string navigation)
        {
            // This Context read sets _context before LoadParent receives it.
            Artigo.PrdArtigoBandeira entity = Context.GetPrdArtigoBandeiraByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                // The array always holds one element, whatever LoadParent left in PrdArtigo. A
                // null parent becomes a one-element sequence containing null, not a null result.
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// One PrdArtigoCanalVenda by Int32 key, wrapped in a one-element queryable, or null when
        /// GetPrdArtigoCanalVendaByKey returns null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoCanalVenda entity = Context.GetPrdArtigoCanalVendaByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoCanalVenda[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// The Base64 JEntitySearch is decoded as UTF-8 and parsed against PrdArtigoCanalVenda. An
        /// empty parameter or a null service result gives null; a malformed Base64 value throws
        /// FormatException.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVendaByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoCanalVenda> entity = Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoCanalVenda), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// Every PrdArtigoCanalVenda, fetched through the search method with no filter.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVenda> GetPrdArtigoCanalVenda()
        {
            return Context.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// Every PrdArtigoCanalVendaParentComposition, fetched through its own service search
        /// method with a null search and an empty text.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVendaParentComposition> GetPrdArtigoCanalVendaParentComposition()
        {
            return Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Before parsing, "PrdArtigoCanalVenda{" and then "PrdArtigo{" are rewritten to
        /// "PrdArtigoCanalVendaParentComposition{". A text "PrdArtigoCanalVenda{...}" and a text
        /// "PrdArtigo{...}" therefore both end up naming the composition type.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoCanalVendaParentComposition> GetPrdArtigoCanalVendaParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoCanalVenda{", "PrdArtigoCanalVendaParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoCanalVendaParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoCanalVendaParentComposition> entity = Context.GetPrdArtigoCanalVendaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoCanalVendaParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent navigation from PrdArtigoCanalVenda to its PrdArtigo. Only the navigation value
        /// "PrdArtigo" is honoured, and a missing key gives null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoCanalVenda__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoCanalVenda entity = Context.GetPrdArtigoCanalVendaByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                // The one-element result is built from entity.PrdArtigo after LoadParent has run
                // on _context.
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoAtributo by Int32 key, following the same null-on-miss rule as the other key
        /// lookups.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoAtributo entity = Context.GetPrdArtigoAtributoByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoAtributo[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoAtributo with the decoded JEntitySearch. The type given to
        /// ParseFromJEntitySearch is the same type the service method returns.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributo> GetPrdArtigoAtributoByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoAtributo> entity = Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoAtributo), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoAtributo rows, with no filter.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributo> GetPrdArtigoAtributo()
        {
            return Context.GetPrdArtigoAtributoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoAtributoParentComposition rows, through that type's own service method.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributoParentComposition> GetPrdArtigoAtributoParentComposition()
        {
            return Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Composition search for PrdArtigoAtributo. Neither Replace touches the other's blocks:
        /// "PrdArtigo{" does not occur inside "PrdArtigoAtributo{" or inside the replacement text,
        /// since in both a letter follows "PrdArtigo".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoAtributoParentComposition> GetPrdArtigoAtributoParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoAtributo{", "PrdArtigoAtributoParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoAtributoParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoAtributoParentComposition> entity = Context.GetPrdArtigoAtributoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoAtributoParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// PrdArtigo parent of a PrdArtigoAtributo. navigation must be "PrdArtigo", and the parent
        /// is loaded with LoadParent on _context after the Context lookup has set it.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoAtributo__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoAtributo entity = Context.GetPrdArtigoAtributoByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoVarianteValor1 by Int32 key, as a one-element queryable, or null when not
        /// found.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoVarianteValor1 entity = Context.GetPrdArtigoVarianteValor1ByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoVarianteValor1[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Decoded, parsed against PrdArtigoVarianteValor1 and passed with its text to the service.
        /// Empty input returns null without any decoding.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1ByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor1> entity = Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor1), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoVarianteValor1 rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1> GetPrdArtigoVarianteValor1()
        {
            return Context.GetPrdArtigoVarianteValor1ByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoVarianteValor1ParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1ParentComposition> GetPrdArtigoVarianteValor1ParentComposition()
        {
            return Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Composition search for the first variant value type: "PrdArtigoVarianteValor1{" and
        /// "PrdArtigo{" both become "PrdArtigoVarianteValor1ParentComposition{". A block for
        /// another digit, such as "PrdArtigoVarianteValor2{", is left unchanged.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor1ParentComposition> GetPrdArtigoVarianteValor1ParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor1{", "PrdArtigoVarianteValor1ParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor1ParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor1ParentComposition> entity = Context.GetPrdArtigoVarianteValor1ParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor1ParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdArtigoVarianteValor1, returned as a one-element queryable when
        /// navigation is "PrdArtigo".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoVarianteValor1__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoVarianteValor1 entity = Context.GetPrdArtigoVarianteValor1ByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoVarianteValor2 by Int32 key, or null when GetPrdArtigoVarianteValor2ByKey finds
        /// nothing.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoVarianteValor2 entity = Context.GetPrdArtigoVarianteValor2ByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoVarianteValor2[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoVarianteValor2. Decoding and parsing follow the PrdArtigo search,
        /// with no type names rewritten.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2ByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor2> entity = Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor2), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoVarianteValor2 rows, through the search method with a null search.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2> GetPrdArtigoVarianteValor2()
        {
            return Context.GetPrdArtigoVarianteValor2ByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoVarianteValor2ParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2ParentComposition> GetPrdArtigoVarianteValor2ParentComposition()
        {
            return Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Rewrites "PrdArtigoVarianteValor2{" and "PrdArtigo{" to the composition type name before
        /// parsing. Blocks naming the other variant value digits pass through untouched.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor2ParentComposition> GetPrdArtigoVarianteValor2ParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor2{", "PrdArtigoVarianteValor2ParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor2ParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor2ParentComposition> entity = Context.GetPrdArtigoVarianteValor2ParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor2ParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdArtigoVarianteValor2. Returns null for a missing key or any
        /// navigation other than "PrdArtigo".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoVarianteValor2__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoVarianteValor2 entity = Context.GetPrdArtigoVarianteValor2ByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoVarianteValor3 by Int32 key, as a one-element queryable.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoVarianteValor3 entity = Context.GetPrdArtigoVarianteValor3ByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoVarianteValor3[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoVarianteValor3. The decoded text is passed both parsed and raw.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor3> entity = Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor3), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoVarianteValor3 rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3()
        {
            return Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoVarianteValor3ParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3ParentComposition> GetPrdArtigoVarianteValor3ParentComposition()
        {
            return Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Composition search. "PrdArtigoVarianteValor3{" and "PrdArtigo{" are rewritten to
        /// "PrdArtigoVarianteValor3ParentComposition{", and the rewritten text is what the service
        /// receives.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor3ParentComposition> GetPrdArtigoVarianteValor3ParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor3{", "PrdArtigoVarianteValor3ParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor3ParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor3ParentComposition> entity = Context.GetPrdArtigoVarianteValor3ParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor3ParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdArtigoVarianteValor3, loaded through LoadParent on the shared
        /// service.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoVarianteValor3__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoVarianteValor3 entity = Context.GetPrdArtigoVarianteValor3ByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoVarianteValor4 by Int32 key, or null when not found.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoVarianteValor4 entity = Context.GetPrdArtigoVarianteValor4ByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoVarianteValor4[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoVarianteValor4. A malformed Base64 parameter throws before any
        /// query runs.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor4> entity = Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor4), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoVarianteValor4 rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4()
        {
            return Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoVarianteValor4ParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4ParentComposition> GetPrdArtigoVarianteValor4ParentComposition()
        {
            return Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Composition search for the fourth variant value type, with the same two rewrites as the
        /// other variant value types, using the digit 4.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValor4ParentComposition> GetPrdArtigoVarianteValor4ParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValor4{", "PrdArtigoVarianteValor4ParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValor4ParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValor4ParentComposition> entity = Context.GetPrdArtigoVarianteValor4ParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValor4ParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdArtigoVarianteValor4, as a one-element queryable.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoVarianteValor4__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoVarianteValor4 entity = Context.GetPrdArtigoVarianteValor4ByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdSkuProduto by Int32 key, wrapped as a one-element queryable, or null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuProdutoById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdSkuProduto entity = Context.GetPrdSkuProdutoByKey(key0);
            if (entity != null)
                return (new Artigo.PrdSkuProduto[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdSkuProduto using the decoded JEntitySearch parsed against PrdSkuProduto.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuProdutoByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuProduto> entity = Context.GetPrdSkuProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuProduto), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdSkuProduto rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuProduto()
        {
            return Context.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdSkuProdutoParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProdutoParentComposition> GetPrdSkuProdutoParentComposition()
        {
            return Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Composition search for PrdSkuProduto. Only "PrdSkuProduto{" and "PrdArtigo{" are
        /// rewritten; blocks naming its own detail types, such as PrdSkuCodigoBarra, are left as
        /// they are.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProdutoParentComposition> GetPrdSkuProdutoParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuProdutoParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuProdutoParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuProdutoParentComposition> entity = Context.GetPrdSkuProdutoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuProdutoParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdSkuProduto. Its own detail lists are served by the three
        /// navigation actions that follow.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdSkuProduto__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdSkuProduto entity = Context.GetPrdSkuProdutoByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdSkuCodigoBarra list of a PrdSkuProduto: navigation "PrdSkuCodigoBarraList",
        /// FillDetails called with "PrdSkuCodigoBarra". key0 here is the Int32 PrdSkuProduto key,
        /// even though PrdSkuCodigoBarra's own key is Int64.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarra> GetPrdSkuProduto__PrdSkuCodigoBarra(System.Int32 key0, string navigation)
        {
            Artigo.PrdSkuProduto entity = Context.GetPrdSkuProdutoByKey(key0);
            if (entity != null && navigation == "PrdSkuCodigoBarraList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdSkuCodigoBarra" });

                return entity.PrdSkuCodigoBarraList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdSkuFornecedor list of a PrdSkuProduto. Navigation must be exactly
        /// "PrdSkuFornecedorList", and the list is returned after FillDetails runs for
        /// "PrdSkuFornecedor".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedor> GetPrdSkuProduto__PrdSkuFornecedor(System.Int32 key0, string navigation)
        {
            Artigo.PrdSkuProduto entity = Context.GetPrdSkuProdutoByKey(key0);
            if (entity != null && navigation == "PrdSkuFornecedorList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdSkuFornecedor" });

                return entity.PrdSkuFornecedorList.AsQueryable();
            }
            else
                return null;
        }

        
        /// <summary>
        /// PrdSkuCest list of a PrdSkuProduto, matched by "PrdSkuCestList" and filled under
        /// "PrdSkuCest". Returns null otherwise.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCest> GetPrdSkuProduto__PrdSkuCest(System.Int32 key0, string navigation)
        {
            Artigo.PrdSkuProduto entity = Context.GetPrdSkuProdutoByKey(key0);
            if (entity != null && navigation == "PrdSkuCestList")
            {
                // Filling details
                entity.FillDetails(_context, null, null, new string[] { "PrdSkuCest" });

                return entity.PrdSkuCestList.AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdArtigoSearch by Int32 key. This type has only the key, search and collection actions:
        /// no ParentComposition or navigation.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoSearch> GetPrdArtigoSearchById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoSearch entity = Context.GetPrdArtigoSearchByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoSearch[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoSearch with the decoded JEntitySearch.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoSearch> GetPrdArtigoSearchByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoSearch> entity = Context.GetPrdArtigoSearchByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoSearch), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoSearch rows, through the search method with a null search.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoSearch> GetPrdArtigoSearch()
        {
            return Context.GetPrdArtigoSearchByEntitySearchNoAssociations(null, "").AsQueryable();
        }


        
        /// <summary>
        /// The Guid key is accepted but never used; this action returns null for every key.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGrade> GetWPrdArtigoGradeById([FromODataUriAttribute] System.Guid key0)
        {
            return null;
        }
        
        /// <summary>
        /// Search over WPrdArtigoGrade. Together with the collection, the composition actions and
        /// the PrdArtigo navigation, this is how these rows are read, since the by-key action
        /// returns nothing.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.WPrdArtigoGrade> entity = Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.WPrdArtigoGrade), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All WPrdArtigoGrade rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGrade> GetWPrdArtigoGrade()
        {
            return Context.GetWPrdArtigoGradeByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All WPrdArtigoGradeParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGradeParentComposition> GetWPrdArtigoGradeParentComposition()
        {
            return Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Rewrites "WPrdArtigoGrade{" and then "PrdArtigo{" to
        /// "WPrdArtigoGradeParentComposition{". The second pattern does not match inside
        /// "WPrdArtigoGrade{", because "Grade" follows "Artigo" there.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.WPrdArtigoGradeParentComposition> GetWPrdArtigoGradeParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("WPrdArtigoGrade{", "WPrdArtigoGradeParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "WPrdArtigoGradeParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.WPrdArtigoGradeParentComposition> entity = Context.GetWPrdArtigoGradeParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.WPrdArtigoGradeParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Returns null for every key and navigation value; the key is never looked up.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetWPrdArtigoGrade__PrdArtigo(System.Guid key0, string navigation)
        {
            return null;
        }


        
        /// <summary>
        /// Ignores its Guid key and always returns null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGrade> GetPrdGradeById([FromODataUriAttribute] System.Guid key0)
        {
            return null;
        }
        
        /// <summary>
        /// Search over PrdGrade, decoded and parsed like the other searches.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGrade> GetPrdGradeByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdGrade> entity = Context.GetPrdGradeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdGrade), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdGrade rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGrade> GetPrdGrade()
        {
            return Context.GetPrdGradeByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdGradeParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGradeParentComposition> GetPrdGradeParentComposition()
        {
            return Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Rewrites "PrdGrade{" and "PrdArtigo{" to "PrdGradeParentComposition{". "PrdGrade{" does
        /// not match inside "WPrdArtigoGrade{" or "PrdArtigoVarianteValorGrade{", since other
        /// letters sit between "Prd" and "Grade" there.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdGradeParentComposition> GetPrdGradeParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdGrade{", "PrdGradeParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdGradeParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdGradeParentComposition> entity = Context.GetPrdGradeParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdGradeParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Always returns null; no parent is loaded for PrdGrade.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdGrade__PrdArtigo(System.Guid key0, string navigation)
        {
            return null;
        }


        
        /// <summary>
        /// PrdArtigoVarianteValorGrade by Int32 key, as a one-element queryable, or null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdArtigoVarianteValorGrade entity = Context.GetPrdArtigoVarianteValorGradeByKey(key0);
            if (entity != null)
                return (new Artigo.PrdArtigoVarianteValorGrade[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdArtigoVarianteValorGrade.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGradeByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValorGrade> entity = Context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValorGrade), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdArtigoVarianteValorGrade rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGrade> GetPrdArtigoVarianteValorGrade()
        {
            return Context.GetPrdArtigoVarianteValorGradeByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdArtigoVarianteValorGradeParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGradeParentComposition> GetPrdArtigoVarianteValorGradeParentComposition()
        {
            return Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Only "PrdArtigoVarianteValorGrade{" and "PrdArtigo{" are rewritten to the composition
        /// name. A "PrdGrade{" block in the text is passed on unchanged.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigoVarianteValorGradeParentComposition> GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigoVarianteValorGrade{", "PrdArtigoVarianteValorGradeParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdArtigoVarianteValorGradeParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdArtigoVarianteValorGradeParentComposition> entity = Context.GetPrdArtigoVarianteValorGradeParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdArtigoVarianteValorGradeParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdArtigo of a PrdArtigoVarianteValorGrade, returned when navigation is exactly
        /// "PrdArtigo".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdArtigo> GetPrdArtigoVarianteValorGrade__PrdArtigo(System.Int32 key0, string navigation)
        {
            Artigo.PrdArtigoVarianteValorGrade entity = Context.GetPrdArtigoVarianteValorGradeByKey(key0);
            if (entity != null && navigation == "PrdArtigo")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdArtigo[] { entity.PrdArtigo }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdSkuCodigoBarra by key; this type uses an Int64 key, unlike most types here.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarra> GetPrdSkuCodigoBarraById([FromODataUriAttribute] System.Int64 key0)
        {
            Artigo.PrdSkuCodigoBarra entity = Context.GetPrdSkuCodigoBarraByKey(key0);
            if (entity != null)
                return (new Artigo.PrdSkuCodigoBarra[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdSkuCodigoBarra.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuCodigoBarra> entity = Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuCodigoBarra), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdSkuCodigoBarra rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
        {
            return Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdSkuCodigoBarraParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarraParentComposition> GetPrdSkuCodigoBarraParentComposition()
        {
            return Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Three names are rewritten in turn: the row's own type, its parent PrdSkuProduto, and
        /// PrdArtigo above that. "PrdSkuProduto{...}" and "PrdArtigo{...}" both become
        /// "PrdSkuCodigoBarraParentComposition{...}". No replacement text contains a later pattern,
        /// so later Replace calls leave earlier results intact.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCodigoBarraParentComposition> GetPrdSkuCodigoBarraParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuCodigoBarra{", "PrdSkuCodigoBarraParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuCodigoBarraParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuCodigoBarraParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuCodigoBarraParentComposition> entity = Context.GetPrdSkuCodigoBarraParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuCodigoBarraParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdSkuProduto of a PrdSkuCodigoBarra, keyed by Int64. navigation must be exactly
        /// "PrdSkuProduto", not "PrdArtigo".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuCodigoBarra__PrdSkuProduto(System.Int64 key0, string navigation)
        {
            Artigo.PrdSkuCodigoBarra entity = Context.GetPrdSkuCodigoBarraByKey(key0);
            if (entity != null && navigation == "PrdSkuProduto")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdSkuProduto[] { entity.PrdSkuProduto }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdSkuFornecedor by Int32 key, or null when not found.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedor> GetPrdSkuFornecedorById([FromODataUriAttribute] System.Int32 key0)
        {
            Artigo.PrdSkuFornecedor entity = Context.GetPrdSkuFornecedorByKey(key0);
            if (entity != null)
                return (new Artigo.PrdSkuFornecedor[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdSkuFornecedor.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuFornecedor> entity = Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuFornecedor), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdSkuFornecedor rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedor> GetPrdSkuFornecedor()
        {
            return Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdSkuFornecedorParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentComposition()
        {
            return Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// Rewrites "PrdSkuFornecedor{", "PrdSkuProduto{" and "PrdArtigo{" to
        /// "PrdSkuFornecedorParentComposition{" before parsing, so a search written at any of the
        /// three levels names the composition type.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuFornecedor{", "PrdSkuFornecedorParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuFornecedorParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuFornecedorParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuFornecedorParentComposition> entity = Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdSkuProduto of a PrdSkuFornecedor, loaded via LoadParent and returned as a
        /// one-element queryable.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuFornecedor__PrdSkuProduto(System.Int32 key0, string navigation)
        {
            Artigo.PrdSkuFornecedor entity = Context.GetPrdSkuFornecedorByKey(key0);
            if (entity != null && navigation == "PrdSkuProduto")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdSkuProduto[] { entity.PrdSkuProduto }).AsQueryable();
            }
            else
                return null;
        }


        
        /// <summary>
        /// PrdSkuCest by Int64 key, as a one-element queryable, or null.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCest> GetPrdSkuCestById([FromODataUriAttribute] System.Int64 key0)
        {
            Artigo.PrdSkuCest entity = Context.GetPrdSkuCestByKey(key0);
            if (entity != null)
                return (new Artigo.PrdSkuCest[] { entity }).AsQueryable();
            else
                return null;
        }
        
        /// <summary>
        /// Search over PrdSkuCest.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCest> GetPrdSkuCestByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuCest> entity = Context.GetPrdSkuCestByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuCest), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }
        
        /// <summary>
        /// All PrdSkuCest rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCest> GetPrdSkuCest()
        {
            return Context.GetPrdSkuCestByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        
        /// <summary>
        /// All PrdSkuCestParentComposition rows.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCestParentComposition> GetPrdSkuCestParentComposition()
        {
            return Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
        /// <summary>
        /// The same three-level rewrite as the other SKU detail types, using
        /// "PrdSkuCestParentComposition{" as the target name.
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuCestParentComposition> GetPrdSkuCestParentCompositionByEntitySearch([FromODataUriAttribute] System.String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsing jEntitySearch
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuCest{", "PrdSkuCestParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdSkuProduto{", "PrdSkuCestParentComposition{");

                // Overload by type
                jEntitySearch = jEntitySearch.Replace("PrdArtigo{", "PrdSkuCestParentComposition{");
                
                // Call for EntitySearch
                IQueryable<Artigo.PrdSkuCestParentComposition> entity = Context.GetPrdSkuCestParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Artigo.PrdSkuCestParentComposition), jEntitySearch, false, false, false), jEntitySearch);

                if (entity != null)
                    return entity.AsQueryable();
            }

            return null;
        }

        
        /// <summary>
        /// Parent PrdSkuProduto of a PrdSkuCest, keyed by Int64. Returns null unless navigation is
        /// exactly "PrdSkuProduto".
        /// </summary>
        [BeltaroOplArtigoArtigoControllerAuthorizeAttribute]
        public IQueryable<Artigo.PrdSkuProduto> GetPrdSkuCest__PrdSkuProduto(System.Int64 key0, string navigation)
        {
            Artigo.PrdSkuCest entity = Context.GetPrdSkuCestByKey(key0);
            if (entity != null && navigation == "PrdSkuProduto")
            {
                // Actualy, there can be only one detail
                entity.LoadParent(_context);
                
                return (new Artigo.PrdSkuProduto[] { entity.PrdSkuProduto }).AsQueryable();
            }
            else
                return null;
        }
    }
}
