using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Runtime.Serialization.Json;
using System.Web.Http.OData.Extensions;
using Newtonsoft.Json.Linq;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Authentication is checked for every action in this feed. Each action also carries its own
    /// permission check.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoFeedController : ODataController
    {
        /// <summary>
        /// The domain service is created lazily once per controller instance and reused by every
        /// call within the request.
        /// </summary>
        private RegraImpostoLocalImportacaoDomainService _context;

        public RegraImpostoLocalImportacaoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new RegraImpostoLocalImportacaoDomainService();

                    // This is set before the service is first returned, so every query made
                    // through Context runs with IsSecure enabled.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Busca um ou Nenhum LcfImpostoRegra pela chave primária.
        /// </summary>
        /// <param name="key0">Chave primária de pesquisa</param>	
        /// <returns> Retorna uma entidade do tipo LcfImpostoRegra através da chave primária.</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraById([FromODataUri]long key0)
        {
            // A missing key returns null, not an empty query.
            var entity = Context.GetLcfImpostoRegraByKey(key0);
            if (entity != null)
                return new LcfImpostoRegra[] { entity }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades LcfImpostoRegra através da utilização do JEntitySearch.
        /// Este JEntitySearch deve ser passado em UTF8 encodando o JEntitySearch em Base64 e depois tirar o URLdecode: System.Web.HttpUtility.UrlDecode(System.Web.HttpUtility.UrlEncode(jEntitySearchBase64Encoded)
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;LcfImpostoRegra&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
               // The filter arrives as Base64 of UTF-8 JSON. Convert.FromBase64String throws
               // FormatException on malformed input, so a bad filter fails the request instead of
               // returning null.
               jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
               // The parse is typed to LcfImpostoRegra, so field names in the filter are resolved
               // against that entity.
               var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch);
               // The decoded JSON text is passed alongside the parsed search.
               var entity = Context.GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearch, jEntitySearch);
               if(entity != null)
                   return entity.AsQueryable();
            }
            // Reached for a null or empty filter, or when the search returns nothing. In both
            // cases the action returns null, not an empty set.
            return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades LcfImpostoRegra.
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;LcfImpostoRegra&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // The null search and empty text ask for the whole set without associations. The
            // result is materialised before AsQueryable, so later OData options run in memory.
            return Context.GetLcfImpostoRegraByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Busca um ou Nenhum DadosImport pela chave primária.
        /// </summary>
        /// <param name="key0">Chave primária de pesquisa</param>	
        /// <returns> Retorna uma entidade do tipo DadosImport através da chave primária.</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<DadosImport> GetDadosImportById([FromODataUri]int key0)
        {
            var entity = Context.GetDadosImportByKey(key0);
            if (entity != null)
                return new DadosImport[] { entity }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades DadosImport através da utilização do JEntitySearch.
        /// Este JEntitySearch deve ser passado em UTF8 encodando o JEntitySearch em Base64 e depois tirar o URLdecode: System.Web.HttpUtility.UrlDecode(System.Web.HttpUtility.UrlEncode(jEntitySearchBase64Encoded)
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;DadosImport&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<DadosImport> GetDadosImportByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
               // This decodes the same way as the LcfImpostoRegra search. Invalid Base64 throws
               // FormatException.
               jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
               var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DadosImport), jEntitySearch);
               var entity = Context.GetDadosImportByEntitySearchNoAssociations(entitySearch, jEntitySearch);
               if(entity != null)
                   return entity.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades DadosImport.
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;DadosImport&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<DadosImport> GetDadosImport()
        {
            return Context.GetDadosImportByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Método de Navegação para GetDadosImport()
        /// </summary>
        /// <param name="key0">Chave primária de pesquisa</param>	
        /// <param name="navigation">Propriedade de navegação</param>
        /// <returns> Retorna uma ou nenhuma entidade da coleção que é filha da entidade relacionada.</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<Regra_LISTA> GetDadosImport__Regra_LISTA(int key0, string navigation)
        {            
            var entity = Context.GetDadosImportByKey(key0);
            // The comparison is exact and case-sensitive. An unknown key or any navigation name
            // other than "Regra_LISTA" yields null.
            if(entity != null  &&  navigation == "Regra_LISTA")
            {
                // This passes the _context field, not the Context property. It is already set only
                // because Context was read on the line above, so keep that lookup before this
                // call.
                entity.LoadParent(_context);
                // A single parent is wrapped in a one-element array so the action can return an
                // IQueryable like the collection actions do.
                return new Regra_LISTA[] { entity.Regra_LISTA }.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Busca um ou Nenhum Regra_LISTA pela chave primária.
        /// </summary>
        /// <param name="key0">Chave primária de pesquisa</param>	
        /// <returns> Retorna uma entidade do tipo Regra_LISTA através da chave primária.</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<Regra_LISTA> GetRegra_LISTAById([FromODataUri]int key0)
        {
            var entity = Context.GetRegra_LISTAByKey(key0);
            if (entity != null)
                return new Regra_LISTA[] { entity }.AsQueryable();
            else
                return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades Regra_LISTA através da utilização do JEntitySearch.
        /// Este JEntitySearch deve ser passado em UTF8 encodando o JEntitySearch em Base64 e depois tirar o URLdecode: System.Web.HttpUtility.UrlDecode(System.Web.HttpUtility.UrlEncode(jEntitySearchBase64Encoded)
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;Regra_LISTA&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<Regra_LISTA> GetRegra_LISTAByEntitySearch([FromODataUri]string jEntitySearch)
        {
            if(!jEntitySearch.IsNullOrEmpty())
            {
               // This decodes the same way as the other searches. Invalid Base64 throws
               // FormatException.
               jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
               var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Regra_LISTA), jEntitySearch);
               var entity = Context.GetRegra_LISTAByEntitySearchNoAssociations(entitySearch, jEntitySearch);
               if(entity != null)
                   return entity.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Busca um conjunto de entidades Regra_LISTA.
        /// </summary>
        /// <returns>Retorna um IQueryable&lt;Regra_LISTA&gt;</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<Regra_LISTA> GetRegra_LISTA()
        {
            return Context.GetRegra_LISTAByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Método de Navegação para GetRegra_LISTA()
        /// </summary>
        /// <param name="key0">Chave primária de pesquisa</param>	
        /// <param name="navigation">Propriedade de navegação</param>
        /// <returns> Retorna uma ou nenhuma entidade da coleção que é filha da entidade relacionada.</returns>
        [BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorize]
        public IQueryable<DadosImport> GetRegra_LISTA__DadosImport(int key0, string navigation)
        {            
            var entity = Context.GetRegra_LISTAByKey(key0);
            // The navigation name must be "DadosImportList" exactly. Any other value, or an
            // unknown key, yields null rather than an empty set.
            if(entity != null  &&  navigation == "DadosImportList")
            {
                // This also relies on the Context lookup above having created _context. Only the
                // "DadosImport" detail is filled, which is what DadosImportList needs below.
                entity.FillDetails(_context, null, null, new string[] { "DadosImport" });
                return entity.DadosImportList.AsQueryable();
            }
            else
                return null;
        }

    }
}
