/*
 * Serves paged, filtered reads for four fiscal-note record types, all built the same way. Each
 * method first guards itself: unless an authorization context exists and the running operation is
 * that same method, it runs its own authorization attribute. On denial it throws a
 * DomainException; on success it sets IsSecure, so later calls on the same instance skip the
 * check. It then turns a serialized EntitySearch list, plus an optional second expression string,
 * into one query text and one shared parameter list. Finally it hands both to its data source: a
 * direct projection, an entity's OnSearchingReplacement hook, or a business view.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

using Beltaro.Adm.Proxy;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;


namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region [Metodos Query com Filtro Multiplo]
        /// <summary>
        /// Returns one page of item observation rows, ordered by their id and mapped to
        /// LnfNotaFiscalItemObsFiscoCont. The serialized filters and the optional expression string
        /// both narrow the rows, and skip and take choose the page.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetPagedLnfNotaFiscalItemObsFiscoCont(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region "Seguranca"
            // The check runs only while IsSecure is false and one of these holds: no
            // AuthorizationContext is set, the service or operation context is missing, or the
            // running operation has another name, as when this method is reached from another
            // operation.
            if(!IsSecure
                && (AuthorizationContext == null 
                    || (!((ServiceContext != null 
                           && ServiceContext.Operation != null)) 
                        || (!(ServiceContext.Operation.Name == "GetPagedLnfNotaFiscalItemObsFiscoCont")))))
            {
                // Authorize receives this service instance, so the attribute can read its context.
                // Any result other than Allowed stops the query before any filter is parsed.
                var checkResult = (new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if((checkResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(checkResult.ErrorMessage);
                }
                // Later query methods on this same instance test IsSecure first, so they skip
                // their own checks.
                this.IsSecure = true;
            }
            #endregion

            // A null or empty string yields an empty list instead of being deserialized. An empty
            // list then produces no filter text.
            List<EntitySearch> listEntitySearch;
                    
            if (serializedEntitySearch.IsNullOrEmpty())
                listEntitySearch = new List<EntitySearch>();
            else
                listEntitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            // Both the filter builder and the expression converter append to this list. It is
            // passed whole to the final query, so parameters named in either text resolve.
            List<ObjectParameter> parametrosDaQuery = new List<ObjectParameter>();

            // Called for its effect on listEntitySearch, so exclusions are settled before field
            // keys are replaced.
            EntitySearch.AdjustExcludedFilters(listEntitySearch,GetExcludedFilters());
            // The type argument resolves filter fields against LnfNotaFiscalItemObsFiscoCont. The
            // returned list, not listEntitySearch, is what the query text is built from.
            var listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LnfNotaFiscalItemObsFiscoCont), true);

            // Writes the filter expression into query through the ref argument and adds its
            // parameters. It runs before the expression conversion, so both parts end up sharing
            // one parameter list.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAux, ref query, parametrosDaQuery);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM supplies the model that the expression is resolved against. Any
                // parameters it creates go into the same list used by Where.
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parametrosDaQuery);
                // Filter text A and expression text B give "A And B". With no filter text, B
                // stands alone, and an empty conversion leaves query unchanged.
                if(!jQueryExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            // When neither source produces text, the literal true keeps Where valid and matches
            // every row.
            if (query.IsNullOrEmpty()) query = "true";
            

            // Entity Framework needs OrderBy before Skip. With skip 20 and take 10, this returns
            // rows 21 to 30 in id order. The name field maps type 1 to Contribuinte, 2 to Fisco
            // and any other value to an empty string, all inside the query.
            return DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(query,
                                                                  parametrosDaQuery.ToArray())
                                                           .OrderBy(card => card.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT)
                                                           .Select(card =>
                                                               new LnfNotaFiscalItemObsFiscoCont
                                                               {
                                                               IdNotaFiscalItemEntrada = card.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA, 
                               IdNotaFiscalItemObsFiscoCont = card.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, 
                               IndicaNotaFiscalItemSaida = card.INDICA_NOTA_FISCAL_ITEM_SAIDA, 
                               LxTipoObsFiscoCont = card.LX_TIPO_OBS_FISCO_CONT, 
                               LxTipoObsFiscoContName = ((card.LX_TIPO_OBS_FISCO_CONT == 1)
                                                              ? "Contribuinte"
                                                              : ((card.LX_TIPO_OBS_FISCO_CONT == 2)
                                                              ? "Fisco"
                                                              : "")), 
                               XCampo = card.X_CAMPO, 
                               XTexto = card.X_TEXTO
                           }
                           
                                                               )
                                                           .Skip(skip)
                                                           .Take(take);
        }
        #endregion
        
        #region [Metodos Query com Filtro Multiplo]
        /// <summary>
        /// Uses the same guard and filter building as the method above, but the rows come from
        /// LnfNotaFiscalRelacionada.OnSearchingReplacement, not from a projection written here.
        /// </summary>
        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionada> GetPagedLnfNotaFiscalRelacionada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region "Seguranca"
            // Same guard as above, compared against this method's own operation name.
            if(!IsSecure
                && (AuthorizationContext == null 
                    || (!((ServiceContext != null 
                           && ServiceContext.Operation != null)) 
                        || (!(ServiceContext.Operation.Name == "GetPagedLnfNotaFiscalRelacionada")))))
            {
                var checkResult = (new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if((checkResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(checkResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            #endregion

            List<EntitySearch> listEntitySearch;
                    
            if (serializedEntitySearch.IsNullOrEmpty())
                listEntitySearch = new List<EntitySearch>();
            else
                listEntitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parametrosDaQuery = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch,GetExcludedFilters());
            // Fields are resolved against LnfNotaFiscalRelacionada, so filter keys map to that
            // type.
            var listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LnfNotaFiscalRelacionada), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAux, ref query, parametrosDaQuery);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parametrosDaQuery);
                if(!jQueryExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            // The literal true keeps the text valid for the hook when no filter applies.
            if (query.IsNullOrEmpty()) query = "true";
            

            // The hook receives the context, the query text and the parameter list as a list
            // rather than an array. It also gets the original listEntitySearch, not the replaced
            // one. Its result passes through an identity Select unchanged.
            return LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext,
                                                                  query,
                                                                  parametrosDaQuery,
                                                                  listEntitySearch)
                                                           .Select(entity0 => entity0);
        }
        #endregion
        
        #region [Metodos Query com Filtro Multiplo]
        /// <summary>
        /// Mirrors GetPagedLnfNotaFiscalRelacionada for LnfNotaFiscalRelacionadaItens and delegates
        /// the final query to that type's OnSearchingReplacement.
        /// </summary>
        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetPagedLnfNotaFiscalRelacionadaItens(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region "Seguranca"
            // Same guard as above, compared against this method's own operation name.
            if(!IsSecure
                && (AuthorizationContext == null 
                    || (!((ServiceContext != null 
                           && ServiceContext.Operation != null)) 
                        || (!(ServiceContext.Operation.Name == "GetPagedLnfNotaFiscalRelacionadaItens")))))
            {
                var checkResult = (new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if((checkResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(checkResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            #endregion

            List<EntitySearch> listEntitySearch;
                    
            if (serializedEntitySearch.IsNullOrEmpty())
                listEntitySearch = new List<EntitySearch>();
            else
                listEntitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parametrosDaQuery = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch,GetExcludedFilters());
            // Fields are resolved against LnfNotaFiscalRelacionadaItens, so filter keys map to
            // that type.
            var listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LnfNotaFiscalRelacionadaItens), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAux, ref query, parametrosDaQuery);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parametrosDaQuery);
                if(!jQueryExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            if (query.IsNullOrEmpty()) query = "true";
            

            // The original filter list goes to the hook alongside the built text, as in the method
            // above.
            return LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext,
                                                                  query,
                                                                  parametrosDaQuery,
                                                                  listEntitySearch)
                                                           .Select(entity0 => entity0);
        }
        #endregion
        
        #region [Function Queries]
        /// <summary>
        /// Reads LnfNotaFiscalItemEntradaImpostoAgrupado rows from the query returned by
        /// GetBusinessView, filtered by the built text and paged after sorting by
        /// CodSituacaoTributaria.
        /// </summary>
        [LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetPagedLnfNotaFiscalItemEntradaImpostoAgrupado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region "Seguranca"
            // Same guard as above, compared against this method's own operation name.
            if(!IsSecure
                && (AuthorizationContext == null 
                    || (!((ServiceContext != null 
                           && ServiceContext.Operation != null)) 
                        || (!(ServiceContext.Operation.Name == "GetPagedLnfNotaFiscalItemEntradaImpostoAgrupado")))))
            {
                var checkResult = (new LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if((checkResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(checkResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            #endregion

            List<EntitySearch> listEntitySearch;
                    
            if (serializedEntitySearch.IsNullOrEmpty())
                listEntitySearch = new List<EntitySearch>();
            else
                listEntitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parametrosDaQuery = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch,GetExcludedFilters());
            // Fields are resolved against LnfNotaFiscalItemEntradaImpostoAgrupado, so filter keys
            // map to that view's type.
            var listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LnfNotaFiscalItemEntradaImpostoAgrupado), true);

            DbContextExtensions.GetEntityQueryExpression(listEntitySearchAux, ref query, parametrosDaQuery);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parametrosDaQuery);
                if(!jQueryExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jQueryExpression;
            }

            // The literal true lets GetBusinessView run with no filter and return every row before
            // paging.
            if (query.IsNullOrEmpty()) query = "true";
            

            // GetBusinessView takes the service and the parameters as an array. Sorting by
            // CodSituacaoTributaria gives Skip a defined order, but rows that share a code may
            // fall in any order between pages.
            return LnfNotaFiscalItemEntradaImpostoAgrupado.GetBusinessView(this, query, parametrosDaQuery.ToArray())
                                                         .OrderBy(e => e.CodSituacaoTributaria)
                                                         .Skip(skip)
                                                         .Take(take)
                                                         .Select(entity0 => entity0);
        }
        #endregion
    }
}
