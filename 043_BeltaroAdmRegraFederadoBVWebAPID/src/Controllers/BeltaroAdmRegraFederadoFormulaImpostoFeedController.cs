/*
 * Serves LcfFormulaItem and LcfFormula records as read-only OData feeds. Every action reads
 * through one lazily created FormulaImpostoDomainService with IsSecure set. Lookups by key return
 * a one-element queryable or null. Search actions take a Base64 string, decode it as UTF-8, and
 * pass both the parsed search and the decoded text to the service. The two navigation actions load
 * the related records of one entity. Each action also carries an authorize attribute that checks a
 * permission string built from its action name.
 */
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    // Controller customizado para FeedController idependente sem nada mais
    using System.Linq;
    using System.Web.Http.OData;
    using Beltaro.Adm.Regra.Federado.BV.FormulaImposto;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Authentication runs for the whole controller, and each action then applies its own
    /// authorization attribute on top.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoFormulaImpostoFeedController: ODataController
    {
        #region Variables

        /// <summary>
        /// Filled only on the first read of Context, so code that uses the field directly must read
        /// Context first.
        /// </summary>
        private FormulaImpostoDomainService _context;
        /// <summary>
        /// Creates the service on first use and keeps it for this controller instance, so every
        /// action shares it.
        /// </summary>
        public FormulaImpostoDomainService Context
        {
            get
            {
                if (this._context == null)
                {
                    this._context = new FormulaImpostoDomainService();
                    this._context.IsSecure = true; // Para aplicar o filtro de role
                }

                return this._context;
            }
        }

        #endregion

        #region LcfFormulaItem
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemById([FromODataUri] int key0)
        {
            var entity = this.Context.GetLcfFormulaItemByKey(key0);

            if (entity != null)
            {
                // Wraps the single entity so key lookups return the same queryable shape as the
                // feed actions.
                return new LcfFormulaItem[] { entity }.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search returns null instead of an empty set, and input that is not
            // valid Base64 makes Convert.FromBase64String throw a FormatException.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Veio criptografado no F#, por algum motivo nao esta descriptogrando lá, tem que ser aqui de fato, a string deve vir no formato BASE64UTF8
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                // The parsed search, typed to LcfFormulaItem, and the decoded JSON text are both
                // passed to the service.
                var result = this.Context.GetLcfFormulaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormulaItem), jEntitySearch), jEntitySearch);

                if (result != null)
                {
                    return result.AsQueryable();
                }
            }

            return null;
        }

        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormulaItem()
        {
            // SEM ASSOCIAÇÕES NO SILVERLIGHT QUE RECEBE
            return this.Context.GetLcfFormulaItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaItem__LcfFormula(int key0, string navigation)
        {
            var entity = this.Context.GetLcfFormulaItemByKey(key0);
            // The navigation name must match exactly, including case; any other value returns
            // null, as does a missing key.
            if (entity != null && navigation == "LcfFormula")
            {
                // Uses the field rather than Context, which works only because the lookup above
                // has already created the service.
                entity.LoadParent(this._context);
                return new LcfFormula[] { entity.LcfFormula }.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        #endregion



        #region LcfFormula
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaById([FromODataUri] int key0)
        {
            var entity = this.Context.GetLcfFormulaByKey(key0);

            if (entity != null)
            {
                return new LcfFormula[] { entity }.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormulaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Veio criptografado no F#, por algum motivo nao esta descriptogrando lá, tem que ser aqui de fato, a string deve vir no formato BASE64UTF8
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var result = this.Context.GetLcfFormulaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfFormula), jEntitySearch), jEntitySearch);

                if (result != null)
                {
                    return result.AsQueryable();
                }
            }

            return null;
        }

        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormula> GetLcfFormula()
        {
            // SEM ASSOCIAÇÕES NO SILVERLIGHT QUE RECEBE
            return this.Context.GetLcfFormulaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Returns the child items of one formula: for example, key0 = 5 with navigation
        /// "LcfFormulaItemList" loads the detail list of formula 5.
        /// </summary>
        [BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorize]
        public IQueryable<LcfFormulaItem> GetLcfFormula__LcfFormulaItem(int key0, string navigation)
        {
            var entity = this.Context.GetLcfFormulaByKey(key0);
            if (entity != null && navigation == "LcfFormulaItemList")
            {
                // FillDetails is given the child type name "LcfFormulaItem", but the caller must
                // pass the list property name "LcfFormulaItemList".
                entity.FillDetails(this._context, null, null, new string[] { "LcfFormulaItem" }, 0);
                return entity.LcfFormulaItemList.AsQueryable();
            }
            else
            {
                return null;
            }
        }

        #endregion

    }

    public class BeltaroAdmRegraFederadoFormulaImpostoControllerAuthorizeAttribute: System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The permission string ends with the action name. For example, GetLcfFormula checks
        /// "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoFormulaImposto#BeltaroAdmRegraFederadoFormulaImposto/GetLcfFormula",
        /// and BeltaroAutorization.CheckAuthorization makes the decision.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoFormulaImposto#BeltaroAdmRegraFederadoFormulaImposto/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
