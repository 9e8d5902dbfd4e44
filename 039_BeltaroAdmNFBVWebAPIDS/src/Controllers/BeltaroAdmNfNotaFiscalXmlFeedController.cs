using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalXml;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller da feed
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfNotaFiscalXmlFeedController : ODataController
    {

        #region Atributos

        /// <summary>
        /// This is created lazily by Context and reused for every action call on this controller
        /// instance.
        /// </summary>
        private NotaFiscalXmlDomainService _context;

        #endregion

        #region Métodos

        /// <summary>
        /// Get da propriedade Context
        /// </summary>
        public NotaFiscalXmlDomainService Context
        {
            get
            {
                if (this._context == null)
                {
                    this._context = new NotaFiscalXmlDomainService();
                    // IsSecure is set only when the service is first created, so every query made
                    // through Context runs on a secured instance. Creating a
                    // NotaFiscalXmlDomainService elsewhere in this class would skip this flag.
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalXml
        /// </summary>
        /// <param name="key0">Chave primeira da entidade</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlById([FromODataUri]long key0)
        {
            // The key is a long for LnfNotaFiscalXml, while the child entities below take Guid
            // keys. A found record is wrapped in a one-element queryable so it keeps the same
            // IQueryable return shape as the list actions.
            LnfNotaFiscalXml item = this.Context.GetLnfNotaFiscalXmlByKey(key0);

            //Verificando se foi retornado um registro
            if (item != null)
                return new LnfNotaFiscalXml[] { item }.AsQueryable();

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalXml
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch em json Base64 encode</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // A null or empty filter skips decoding and searching entirely and returns null. It
            // does not fall back to the full list; GetLnfNotaFiscalXml is the action for that.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Convertendo para o objeto EntitySeach de protocolo
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                //Pesquisando
                IQueryable<LnfNotaFiscalXml> itens = this.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalXml), jEntitySearch), jEntitySearch);

                //Verificando se foi retornado algo
                if (itens != null)
                    return itens.AsQueryable();
            }

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalXml
        /// </summary>
        /// <returns>Retorna uma lista de entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
        {
            // A null EntitySearch with an empty JSON string asks the domain service for every
            // record, with no filter and without associations.
            return this.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(null, "").AsQueryable();
        }


        /// <summary>
        /// Expõe uma navegação table da entity  LnfNotaFiscalXml = > LnfNotaFiscalItem
        /// </summary>
        /// <param name="key0">Chave primária do registro pai da composição</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma lista de LnfNotaFiscalItem</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalXml__LnfNotaFiscalItem(long key0, string navigation)
        {
            // Going through Context here creates the secured domain service when needed and also
            // fills _context, which the FillDetails call below depends on.
            LnfNotaFiscalXml item = this.Context.GetLnfNotaFiscalXmlByKey(key0);

            //Verificando se o registro pai existe
            if (item != null && navigation == "LnfNotaFiscalItemList")
            {
                //Carregando o as composições
                item.FillDetails(this._context, null, null, new string[] { "LnfNotaFiscalItem" }, 0);

                //Retornando os itens
                return item.LnfNotaFiscalItemList.AsQueryable();
            }

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItem
        /// </summary>
        /// <param name="key0">Chave primeira da entidade</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemById([FromODataUri]Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItem
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch em json Base64 encode</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // This follows the same flow as the LnfNotaFiscalXml search. The filter must be
            // Base64-encoded UTF-8 JSON, and it is parsed against the LnfNotaFiscalItem type, so
            // field names in it must belong to that entity.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Convertendo para o objeto EntitySeach de protocolo
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                //Pesquisando
                IEnumerable<LnfNotaFiscalItem> itens = this.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItem), jEntitySearch), jEntitySearch);

                //Verificando se foi retornado algo
                if (itens != null)
                    return itens.AsQueryable();
            }

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItem
        /// </summary>
        /// <returns>Retorna uma lista de entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItem()
        {
            // With no filter, every LnfNotaFiscalItem is listed without associations. The result
            // comes as an IEnumerable and is wrapped with AsQueryable to match the action's return
            // type.
            return this.Context.GetLnfNotaFiscalItemByEntitySearchNoAssociations(null, "").AsQueryable();
        }



        /// <summary>
        /// Expõe uma navegação master da entity LnfNotaFiscalItem => LnfNotaFiscalXml
        /// </summary>
        /// <param name="key0">Chave primária da entidade</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma único registro de LnfNotaFiscalXml</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalItem__LnfNotaFiscalXml(System.Guid key0, string navigation)
        {
            return null;
        }


        /// <summary>
        /// Expõe uma navegação table da entity  LnfNotaFiscalItem = > LnfNotaFiscalItemSku
        /// </summary>
        /// <param name="key0">Chave primária do registro pai da composição</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma lista de LnfNotaFiscalItemSku</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItem__LnfNotaFiscalItemSku(System.Guid key0, string navigation)
        {
            return null;
        }


        /// <summary>
        /// Expõe uma navegação table da entity  LnfNotaFiscalItem = > LnfNotaFiscalItemImposto
        /// </summary>
        /// <param name="key0">Chave primária do registro pai da composição</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma lista de LnfNotaFiscalItemImposto</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItem__LnfNotaFiscalItemImposto(System.Guid key0, string navigation)
        {
            return null;
        }



        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemSku
        /// </summary>
        /// <param name="key0">Chave primeira da entidade</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuById([FromODataUri]Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemSku
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch em json Base64 encode</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSkuByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // The filter is Base64-encoded UTF-8 JSON parsed against LnfNotaFiscalItemSku. Invalid
            // Base64 throws before any search runs, and an empty filter returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Convertendo para o objeto EntitySeach de protocolo
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                //Pesquisando
                IEnumerable<LnfNotaFiscalItemSku> itens = this.Context.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSku), jEntitySearch), jEntitySearch);

                //Verificando se foi retornado algo
                if (itens != null)
                    return itens.AsQueryable();
            }

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemSku
        /// </summary>
        /// <returns>Retorna uma lista de entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemSku> GetLnfNotaFiscalItemSku()
        {
            // With no filter, every LnfNotaFiscalItemSku record is listed without associations.
            return this.Context.GetLnfNotaFiscalItemSkuByEntitySearchNoAssociations(null, "").AsQueryable();
        }



        /// <summary>
        /// Expõe uma navegação master da entity LnfNotaFiscalItemSku => LnfNotaFiscalItem
        /// </summary>
        /// <param name="key0">Chave primária da entidade</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma único registro de LnfNotaFiscalItem</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemSku__LnfNotaFiscalItem(System.Guid key0, string navigation)
        {
            return null;
        }



        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemImposto
        /// </summary>
        /// <param name="key0">Chave primeira da entidade</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoById([FromODataUri]Guid key0)
        {
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemImposto
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch em json Base64 encode</param>
        /// <returns>Retorna uma entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImpostoByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // The filter is Base64-encoded UTF-8 JSON parsed against LnfNotaFiscalItemImposto.
            // Invalid Base64 throws before any search runs, and an empty filter returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                //Convertendo para o objeto EntitySeach de protocolo
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                //Pesquisando
                IEnumerable<LnfNotaFiscalItemImposto> itens = this.Context.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemImposto), jEntitySearch), jEntitySearch);

                //Verificando se foi retornado algo
                if (itens != null)
                    return itens.AsQueryable();
            }

            //Retornando
            return null;
        }

        /// <summary>
        /// Expõe uma entity LnfNotaFiscalItemImposto
        /// </summary>
        /// <returns>Retorna uma lista de entity</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItemImposto> GetLnfNotaFiscalItemImposto()
        {
            // With no filter, every LnfNotaFiscalItemImposto record is listed without
            // associations.
            return this.Context.GetLnfNotaFiscalItemImpostoByEntitySearchNoAssociations(null, "").AsQueryable();
        }



        /// <summary>
        /// Expõe uma navegação master da entity LnfNotaFiscalItemImposto => LnfNotaFiscalItem
        /// </summary>
        /// <param name="key0">Chave primária da entidade</param>
        /// <param name="navigation">Nome da navegação</param>
        /// <returns>Retorna uma único registro de LnfNotaFiscalItem</returns>
        [BeltaroAdmNfNotaFiscalXmlControllerAuthorize]
        public IQueryable<LnfNotaFiscalItem> GetLnfNotaFiscalItemImposto__LnfNotaFiscalItem(System.Guid key0, string navigation)
        {
            return null;
        }



        #endregion

    }

    /// <summary>
    /// Classe que será usuada para autenticar os usuários
    /// </summary>
    public class BeltaroAdmNfNotaFiscalXmlControllerAuthorizeAttribute : AuthorizeAttribute
    {

        /// <summary>
        /// Retorna se o acesso do usuário logado no sistema está autorizado
        /// </summary>
        /// <param name="actionContext">Contexto da url chamada</param>
        /// <returns></returns>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            //Autenticando o usuário para acesso.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV",
                                              "BeltaroAdmNfNotaFiscalXml",
                                              actionContext.ActionDescriptor.ActionName));
        }
    }



}
