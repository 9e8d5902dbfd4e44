using Beltaro.Adm.Apoio.Federado.BV.Imposto;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Text;


namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Basic authentication runs for every action in this controller, before the per-action
    /// permission check applies.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoImpostoFeedController : ODataController
    {
        #region Propriedades

        private ImpostoDomainService _context;
        /// <summary>
        /// Propriedade que contém a referência para o objeto que executa as funções do servidor
        /// </summary>
        public ImpostoDomainService Context
        {
            get
            {
                // The domain service is created on first access and marked secure before any
                // caller can use it. Later reads of the property on the same controller instance
                // reuse it.
                if (_context == null) { _context = new ImpostoDomainService(); _context.IsSecure = true; }
                return _context;
            }
        }

        #endregion


        #region LcfImposto

        /// <summary>
        /// Realiza uma busca no banco de dados com base na chave informada
        /// </summary>
        /// <param name="key0"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImposto> GetLcfImpostoById([FromODataUri]System.Int16 key0)
        {
            // A record that is found is returned as a one-element queryable so that OData can
            // treat it like a set. A key with no record returns null rather than an empty set.
            Imposto.LcfImposto ret = Context.GetLcfImpostoByKey(key0);
            if (ret != null)
                return (new Imposto.LcfImposto[] { ret }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Realiza uma busca no banco de dados que atendem os filtros passados
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImposto> GetLcfImpostoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty filter skips the search and yields null rather than every record.
            // Use GetLcfImposto to read the whole set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter arrives Base64 encoded and is decoded as UTF-8 text. Input that is
                // not valid Base64 makes Convert.FromBase64String throw a FormatException instead
                // of returning null.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice, once parsed into a search object and once as
                // raw text, and both describe the same filter.
                IQueryable<LcfImposto> ret = Context.GetLcfImpostoByEntitySearchNoAssociations(
                    Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                        typeof(LcfImposto), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna todos os objetos
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImposto> GetLcfImposto()
        {
            // A null search with an empty filter text asks the domain service for the full set.
            // The result is used without a null check, unlike the filtered variants.
            return Context.GetLcfImpostoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Carrega uma lista (Composition) através de um objeto pai
        /// </summary>
        /// <param name="key0"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst> GetLcfImposto__LcfImpostoCst(System.Int16 key0, string navigation)
        {
            Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto entity = Context.GetLcfImpostoByKey(key0);
            // The navigation name must match the list property exactly, with the same case. Any
            // other value, or a missing parent, returns null.
            if (entity != null && navigation == "LcfImpostoCstList")
            {
                // _context is read directly here, and it is already set because Context was read
                // on the line above. Only the named detail list is filled, so LcfImpostoCstList is
                // loaded before it is returned.
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoCst" });
                return entity.LcfImpostoCstList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Carrega uma lista (Composition) através de um objeto pai
        /// </summary>
        /// <param name="key0"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase> GetLcfImposto__LcfImpostoModalidadeBase(System.Int16 key0, string navigation)
        {
            Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto entity = Context.GetLcfImpostoByKey(key0);
            // Only "LcfImpostoModalidadeBaseList" is accepted. An unknown key or any other
            // navigation name returns null.
            if (entity != null && navigation == "LcfImpostoModalidadeBaseList")
            {
                // This relies on _context having been created by the Context access above. Only
                // the base-mode details are filled, not the Cst list.
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoModalidadeBase" });
                return entity.LcfImpostoModalidadeBaseList.AsQueryable();
            }
            else
                return null;
        }





        #endregion


        #region LcfImpostoCst

        /// <summary>
        /// Realiza uma busca no banco de dados com base na chave informada
        /// </summary>
        /// <param name="key0"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstById([FromODataUri]System.Int16 key0)
        {
            // A match becomes a one-element set, and a missing key returns null.
            Imposto.LcfImpostoCst ret = Context.GetLcfImpostoCstByKey(key0);
            if (ret != null)
                return (new Imposto.LcfImpostoCst[] { ret }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Realiza uma busca no banco de dados que atendem os filtros passados
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCstByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LcfImpostoCst> ret = Context.GetLcfImpostoCstByEntitySearchNoAssociations(
                    Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                        typeof(LcfImpostoCst), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna todos os objetos
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoCst> GetLcfImpostoCst()
        {
            return Context.GetLcfImpostoCstByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna todos os objetos
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentComposition()
        {
            return Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Realiza uma busca no banco de dados que atendem os filtros passados
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoCstParentComposition> GetLcfImpostoCstParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The filter may be written against the child or the parent type, but it is parsed
                // against the composition type, so both type prefixes are rewritten to that name
                // first. Only the text followed by "{" is replaced, so property names that merely
                // contain the type name stay as they are.
                jEntitySearch = jEntitySearch.Replace("LcfImpostoCst{", "LcfImpostoCstParentComposition{");
                // "LcfImpostoCst{" does not contain "LcfImposto{", and neither does the text the
                // line above produces, so these two replacements cannot interfere with each other
                // in either order.
                jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoCstParentComposition{");
                IQueryable<LcfImpostoCstParentComposition> ret = Context.GetLcfImpostoCstParentCompositionByEntitySearchNoAssociations(
                    Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                        typeof(LcfImpostoCstParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Carrega o objeto pai
        /// </summary>
        /// <param name="key0"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto> GetLcfImpostoCst__LcfImposto(System.Int16 key0, string navigation)
        {
            Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoCst entity = Context.GetLcfImpostoCstByKey(key0);
            // Only the navigation "LcfImposto" is served. Any other name, or a key with no record,
            // returns null.
            if (entity != null && navigation == "LcfImposto")
            {
                // The parent is loaded on demand through the same service instance that was
                // created by the Context read above. The result is wrapped as a single-element
                // set, so the response is a collection even for one parent.
                entity.LoadParent(_context);
                return (new Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto[] { entity.LcfImposto }).AsQueryable();
            }
            else
                return null;
        }





        #endregion


        #region LcfImpostoModalidadeBase

        /// <summary>
        /// Realiza uma busca no banco de dados com base na chave informada
        /// </summary>
        /// <param name="key0"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseById([FromODataUri]System.Int16 key0)
        {
            // A match becomes a one-element set, and a missing key returns null.
            Imposto.LcfImpostoModalidadeBase ret = Context.GetLcfImpostoModalidadeBaseByKey(key0);
            if (ret != null)
                return (new Imposto.LcfImpostoModalidadeBase[] { ret }).AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Realiza uma busca no banco de dados que atendem os filtros passados
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBaseByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LcfImpostoModalidadeBase> ret = Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(
                    Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                        typeof(LcfImpostoModalidadeBase), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retorna todos os objetos
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoModalidadeBase> GetLcfImpostoModalidadeBase()
        {
            return Context.GetLcfImpostoModalidadeBaseByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Retorna todos os objetos
        /// </summary>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentComposition()
        {
            return Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Realiza uma busca no banco de dados que atendem os filtros passados
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<LcfImpostoModalidadeBaseParentComposition> GetLcfImpostoModalidadeBaseParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same rewrite as for the Cst composition. Filters aimed at the child or the
                // parent type are renamed to the composition type so that the parse on the next
                // line accepts them.
                jEntitySearch = jEntitySearch.Replace("LcfImpostoModalidadeBase{", "LcfImpostoModalidadeBaseParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LcfImposto{", "LcfImpostoModalidadeBaseParentComposition{");
                IQueryable<LcfImpostoModalidadeBaseParentComposition> ret = Context.GetLcfImpostoModalidadeBaseParentCompositionByEntitySearchNoAssociations(
                    Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(
                        typeof(LcfImpostoModalidadeBaseParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Carrega o objeto pai
        /// </summary>
        /// <param name="key0"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [BeltaroAdmApoioFederadoImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto> GetLcfImpostoModalidadeBase__LcfImposto(System.Int16 key0, string navigation)
        {
            Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImpostoModalidadeBase entity = Context.GetLcfImpostoModalidadeBaseByKey(key0);
            // Only the navigation "LcfImposto" is served, and a key with no record returns null.
            if (entity != null && navigation == "LcfImposto")
            {
                // The parent is loaded on demand through the service instance created by the
                // Context read above.
                entity.LoadParent(_context);
                return (new Beltaro.Adm.Apoio.Federado.BV.Imposto.LcfImposto[] { entity.LcfImposto }).AsQueryable();
            }
            else
                return null;
        }

        #endregion



    }

    /// <summary>
    /// Atributo usado para autenticação (segregação de permissões de acesso as controllers) do WebAPI
    /// </summary>
    public class BeltaroAdmApoioFederadoImpostoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Chamada verificação das permissões. 
        /// </summary> 
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key is built from the module, the controller name twice and the
            // action name, so GetLcfImposto is checked as
            // "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoImposto#BeltaroAdmApoioFederadoImposto/GetLcfImposto".
            // Renaming an action changes the key it is checked against.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoImposto", actionContext.ActionDescriptor.ActionName));
        }
    }
}
