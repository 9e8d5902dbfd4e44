namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Web.Http.OData.Routing;
    using Beltaro.Operacional.Loja.Apoio.BV;
    using Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;


    /// <summary>
    /// Every action here is guarded twice: this filter covers the whole controller, and each
    /// action's authorize attribute checks the per-action permission on top of it.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioCondicaoPagamentoFeedController : ODataController
    {

        #region Context

        /// <summary>
        /// Created lazily on first use of Context and kept for the rest of this controller
        /// instance, so every call in one request shares one domain service.
        /// </summary>
        private CondicaoPagamentoDomainService _context;
    
        public CondicaoPagamentoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CondicaoPagamentoDomainService();
                    // Set once at creation, before the instance is handed out, so no caller ever
                    // sees a service with IsSecure unset.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        #endregion

#region LjvCondicaoPagamento

        /// <summary>
        /// Busca pela chave primária da entidade LjvCondicaoPagamento 
        /// </summary>
        /// <param name="key0">Chave primária</param>
        /// <returns>LjvCondicaoPagamento</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoById([FromODataUri] int key0)
        {

            // A missing key yields null here and is passed on as a null result, not as an empty
            // collection.
            LjvCondicaoPagamento _LjvCondicaoPagamento = Context.GetLjvCondicaoPagamentoByKey(key0);

            if (_LjvCondicaoPagamento != null)
                return new[] { _LjvCondicaoPagamento }.AsQueryable();
            else
                return null;

        }


        /// <summary>
        /// Busca a entidade LjvCondicaoPagamento através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvCondicaoPagamento
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvCondicaoPagamento procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Null or empty input skips the search and returns null; the first page comes only
            // from the parameterless action.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter arrives Base64-encoded and is decoded as UTF-8. Malformed Base64
                // makes Convert.FromBase64String throw a FormatException, which is not caught
                // here.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded JSON is passed twice, once parsed against the entity type and once
                // as raw text, so both must come from the same decoded string.
                var _LjvCondicaoPagaments = Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamento), jEntitySearch), jEntitySearch);
                
                if (_LjvCondicaoPagaments != null)
                    return _LjvCondicaoPagaments.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Busca a primeira página de LjvCondicaoPagamento. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvCondicaoPagamentos</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamento()
        {
            // A null search with an empty string asks the service for its unfiltered first page.
            // Unlike the search actions, this result is not checked for null before AsQueryable.
            return Context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    


#endregion


        /// <summary>
        /// Navigation action from a payment term to its installments. It returns null unless the
        /// key exists and the navigation name matches the property name exactly (case-sensitive).
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamento__LjvCondicaoPagamentoParcela(int key0, string navigation)
        {
            var entity = Context.GetLjvCondicaoPagamentoByKey(key0);
            if (entity != null && navigation == "LjvCondicaoPagamentoParcelaList")
            {
                // Uses the _context field, not the Context property. This is valid only because
                // GetLjvCondicaoPagamentoByKey above went through Context and so created the
                // field. Removing that call or reordering these lines would pass null.
                entity.FillDetails(_context, null, null, new[] { "LjvCondicaoPagamentoParcela" });
                return entity.LjvCondicaoPagamentoParcelaList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Same pattern as the installment navigation, for the per-store limits list.
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamento__LjvCondicaoPagamentoLimiteLoja(int key0, string navigation)
        {
            var entity = Context.GetLjvCondicaoPagamentoByKey(key0);
            if (entity != null && navigation == "LjvCondicaoPagamentoLimiteLojaList")
            {
                // Relies on the Context call above having already created _context.
                entity.FillDetails(_context, null, null, new[] { "LjvCondicaoPagamentoLimiteLoja" });
                return entity.LjvCondicaoPagamentoLimiteLojaList.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Same pattern, for the sales operations linked to this payment term.
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvCondicaoPagamento__LjvOperacaoVendaCondPgto(int key0, string navigation)
        {
            var entity = Context.GetLjvCondicaoPagamentoByKey(key0);
            if (entity != null && navigation == "LjvOperacaoVendaCondPgtoList")
            {
                // Relies on the Context call above having already created _context.
                entity.FillDetails(_context, null, null, new[] { "LjvOperacaoVendaCondPgto" });
                return entity.LjvOperacaoVendaCondPgtoList.AsQueryable();
            }
            else
                return null;
        }

#region LjvCondicaoPagamentoParcela

        /// <summary>
        /// Busca pela chave primária da entidade LjvCondicaoPagamentoParcela 
        /// </summary>
        /// <param name="key0">Chave primária</param>
        /// <returns>LjvCondicaoPagamentoParcela</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaById([FromODataUri] int key0)
        {

            LjvCondicaoPagamentoParcela _LjvCondicaoPagamentoParcela = Context.GetLjvCondicaoPagamentoParcelaByKey(key0);

            if (_LjvCondicaoPagamentoParcela != null)
                return new[] { _LjvCondicaoPagamentoParcela }.AsQueryable();
            else
                return null;

        }


        /// <summary>
        /// Busca a entidade LjvCondicaoPagamentoParcela através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvCondicaoPagamentoParcela
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvCondicaoPagamentoParcela procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcelaByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Same decode-and-search flow as the payment term search. Null or empty input returns
            // null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var _LjvCondicaoPagamentoParcels = Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcela), jEntitySearch), jEntitySearch);
                
                if (_LjvCondicaoPagamentoParcels != null)
                    return _LjvCondicaoPagamentoParcels.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Busca a primeira página de LjvCondicaoPagamentoParcela. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvCondicaoPagamentoParcelas</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcela> GetLjvCondicaoPagamentoParcela()
        {
            // Unfiltered first page of installments. The result is not checked for null.
            return Context.GetLjvCondicaoPagamentoParcelaByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    

#endregion
    
#region LjvCondicaoPagamentoParcelaParentComposition

        /// <summary>
        /// Busca a primeira página de LjvCondicaoPagamentoParcelaParentComposition. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvCondicaoPagamentoParcelaParentCompositions</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcelaParentComposition> GetLjvCondicaoPagamentoParcelaParentComposition()
        {
            // Unfiltered first page of the installment composition view.
            return Context.GetLjvCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    

        /// <summary>
        /// Busca a entidade LjvCondicaoPagamentoParcelaParentComposition através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvCondicaoPagamentoParcelaParentComposition
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvCondicaoPagamentoParcelaParentComposition procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoParcelaParentComposition> GetLjvCondicaoPagamentoParcelaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Clients may build the filter with the child or the parent entity name. Both are
                // rewritten to the composition type so the parser sees a single type name. The
                // child name is replaced first; the trailing "{" keeps the parent replacement from
                // matching inside the already rewritten text, e.g. "LjvCondicaoPagamentoParcela{"
                // becomes "LjvCondicaoPagamentoParcelaParentComposition{", which contains no
                // "LjvCondicaoPagamento{".
                jEntitySearch = jEntitySearch.Replace("LjvCondicaoPagamentoParcela{", "LjvCondicaoPagamentoParcelaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCondicaoPagamento{", "LjvCondicaoPagamentoParcelaParentComposition{");
                var composition = Context.GetLjvCondicaoPagamentoParcelaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoParcelaParentComposition), jEntitySearch), jEntitySearch);
                if (composition != null)
                    return composition.AsQueryable();
            }

            return null;
        }
#endregion


        /// <summary>
        /// Navigation from an installment up to its payment term. The result is wrapped in a
        /// one-element collection to fit the IQueryable return shape.
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoParcela__LjvCondicaoPagamento(int key0, string navigation)
        {
            var entity = Context.GetLjvCondicaoPagamentoParcelaByKey(key0);
            if (entity != null && navigation == "LjvCondicaoPagamento")
            {
                // Uses _context, which is set by the Context call above. The parent must be loaded
                // before its property is read on the next line.
                entity.LoadParent(_context);
                return new[] { entity.LjvCondicaoPagamento }.AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Navigation from a store limit up to its payment term, following the same rules as the
        /// installment-to-parent action.
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvCondicaoPagamentoLimiteLoja__LjvCondicaoPagamento(int key0, string navigation)
        {
            var entity = Context.GetLjvCondicaoPagamentoLimiteLojaByKey(key0);
            if (entity != null && navigation == "LjvCondicaoPagamento")
            {
                // Relies on the Context call above having already created _context.
                entity.LoadParent(_context);
                return new[] { entity.LjvCondicaoPagamento }.AsQueryable();
            }
            else
                return null;
        }

#region LjvCondicaoPagamentoLimiteLoja

        /// <summary>
        /// Busca pela chave primária da entidade LjvCondicaoPagamentoLimiteLoja 
        /// </summary>
        /// <param name="key0">Chave primária</param>
        /// <returns>LjvCondicaoPagamentoLimiteLoja</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaById([FromODataUri] int key0)
        {

            LjvCondicaoPagamentoLimiteLoja _LjvCondicaoPagamentoLimiteLoja = Context.GetLjvCondicaoPagamentoLimiteLojaByKey(key0);

            if (_LjvCondicaoPagamentoLimiteLoja != null)
                return new[] { _LjvCondicaoPagamentoLimiteLoja }.AsQueryable();
            else
                return null;

        }


        /// <summary>
        /// Busca a entidade LjvCondicaoPagamentoLimiteLoja através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvCondicaoPagamentoLimiteLoja
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvCondicaoPagamentoLimiteLoja procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Same decode-and-search flow as the other entities. Null or empty input returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var _LjvCondicaoPagamentoLimiteLojas = Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLoja), jEntitySearch), jEntitySearch);
                
                if (_LjvCondicaoPagamentoLimiteLojas != null)
                    return _LjvCondicaoPagamentoLimiteLojas.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Busca a primeira página de LjvCondicaoPagamentoLimiteLoja. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvCondicaoPagamentoLimiteLojas</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLoja> GetLjvCondicaoPagamentoLimiteLoja()
        {
            // Unfiltered first page of store limits. The result is not checked for null.
            return Context.GetLjvCondicaoPagamentoLimiteLojaByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    

#endregion
    
#region LjvCondicaoPagamentoLimiteLojaParentComposition

        /// <summary>
        /// Busca a primeira página de LjvCondicaoPagamentoLimiteLojaParentComposition. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvCondicaoPagamentoLimiteLojaParentCompositions</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLojaParentComposition> GetLjvCondicaoPagamentoLimiteLojaParentComposition()
        {
            // Unfiltered first page of the store limit composition view.
            return Context.GetLjvCondicaoPagamentoLimiteLojaParentCompositionByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    

        /// <summary>
        /// Busca a entidade LjvCondicaoPagamentoLimiteLojaParentComposition através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvCondicaoPagamentoLimiteLojaParentComposition
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvCondicaoPagamentoLimiteLojaParentComposition procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamentoLimiteLojaParentComposition> GetLjvCondicaoPagamentoLimiteLojaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The child name is rewritten before the parent name. The "{" suffix stops
                // "LjvCondicaoPagamento{" from matching inside the already renamed composition
                // name.
                jEntitySearch = jEntitySearch.Replace("LjvCondicaoPagamentoLimiteLoja{", "LjvCondicaoPagamentoLimiteLojaParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCondicaoPagamento{", "LjvCondicaoPagamentoLimiteLojaParentComposition{");
                var composition = Context.GetLjvCondicaoPagamentoLimiteLojaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvCondicaoPagamentoLimiteLojaParentComposition), jEntitySearch), jEntitySearch);
                if (composition != null)
                    return composition.AsQueryable();
            }

            return null;
        }
#endregion


#region LjvOperacaoVendaCondPgto

        /// <summary>
        /// Busca pela chave primária da entidade LjvOperacaoVendaCondPgto 
        /// </summary>
        /// <param name="key0">Chave primária</param>
        /// <returns>LjvOperacaoVendaCondPgto</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoById([FromODataUri] int key0)
        {

            // A missing key returns null instead of an empty collection.
            LjvOperacaoVendaCondPgto _LjvOperacaoVendaCondPgto = Context.GetLjvOperacaoVendaCondPgtoByKey(key0);

            if (_LjvOperacaoVendaCondPgto != null)
                return new[] { _LjvOperacaoVendaCondPgto }.AsQueryable();
            else
                return null;

        }


        /// <summary>
        /// Busca a entidade LjvOperacaoVendaCondPgto através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvOperacaoVendaCondPgto
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvOperacaoVendaCondPgto procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgtoByEntitySearch([FromODataUri] string jEntitySearch)
        {

            // Same decode-and-search flow. Null or empty input returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var _LjvOperacaoVendaCondPgtos = Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaCondPgto), jEntitySearch), jEntitySearch);
                
                if (_LjvOperacaoVendaCondPgtos != null)
                    return _LjvOperacaoVendaCondPgtos.AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Busca a primeira página de LjvOperacaoVendaCondPgto. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvOperacaoVendaCondPgtos</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgto> GetLjvOperacaoVendaCondPgto()
        {
            // Unfiltered first page of sales operations. The result is not checked for null.
            return Context.GetLjvOperacaoVendaCondPgtoByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    
#endregion

        
#region LjvOperacaoVendaCondPgtoParentComposition

        /// <summary>
        /// Busca a primeira página de LjvOperacaoVendaCondPgtoParentComposition. Note que esse método potencialmente pode retornar muitos
        /// registros, logo o uso do parâmetro $top é recomendado caso o cliente não precise de todos os registros.
        /// </summary>
        /// <returns>Lista contendo os dados da primeira página de LjvOperacaoVendaCondPgtoParentCompositions</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentComposition()
        {
            // Unfiltered first page of the sales operation composition view.
            return Context.GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(null,"").AsQueryable();
        }
    

        /// <summary>
        /// Busca a entidade LjvOperacaoVendaCondPgtoParentComposition através dos parametros de pesquisa enviados no parâmetro entitySearch.
        /// Caso o parâmetro entitySearch seja null retorna a primeira página dos LjvOperacaoVendaCondPgtoParentComposition
        /// </summary>
        /// <param name="jEntitySearch">EntitySearch serializado como JSON</param>
        /// <returns>Lista contendo os LjvOperacaoVendaCondPgtoParentComposition procurados</returns>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvOperacaoVendaCondPgtoParentComposition> GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {

            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Child and parent type names in the filter both map to the composition type. The
                // child name differs from the parent's prefix here, so the order of these two
                // replacements does not change the result.
                jEntitySearch = jEntitySearch.Replace("LjvOperacaoVendaCondPgto{", "LjvOperacaoVendaCondPgtoParentComposition{");
                jEntitySearch = jEntitySearch.Replace("LjvCondicaoPagamento{", "LjvOperacaoVendaCondPgtoParentComposition{");
                var composition = Context.GetLjvOperacaoVendaCondPgtoParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvOperacaoVendaCondPgtoParentComposition), jEntitySearch), jEntitySearch);
                if (composition != null)
                    return composition.AsQueryable();
            }

            return null;
        }
#endregion


        /// <summary>
        /// Navigation from a sales operation up to its payment term. It returns null unless the key
        /// exists and the navigation name is exactly "LjvCondicaoPagamento".
        /// </summary>
        [BeltaroOperacionalLojaApoioCondicaoPagamentoControllerAuthorize]
        public IQueryable<LjvCondicaoPagamento> GetLjvOperacaoVendaCondPgto__LjvCondicaoPagamento(int key0, string navigation)
        {
            var entity = Context.GetLjvOperacaoVendaCondPgtoByKey(key0);
            if (entity != null && navigation == "LjvCondicaoPagamento")
            {
                // Relies on the Context call above having already created _context.
                entity.LoadParent(_context);
                return new[] { entity.LjvCondicaoPagamento }.AsQueryable();
            }
            else
                return null;
        }

    }
}
