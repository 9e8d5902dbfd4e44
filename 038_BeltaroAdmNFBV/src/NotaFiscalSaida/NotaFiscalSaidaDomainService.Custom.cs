using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;
using System.Linq;
using System.Linq.Dynamic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region Endpoints

    /// <summary>
    /// Serviço de domínio de NotaFiscalSaida.    -   
    /// Para adicionar operações personalizadas adicione métodos parciais a esta classe.
    /// Não modifique este arquivo.
    /// </summary>
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna IQueryable&lt;LnfNotaFiscalItemObsFiscoCont&gt;.        -     
        /// Método &lt;&gt; Gerado pelo modelador de domínio
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro a ser aplicado na consulta. Objeto EntitySearch serializado.</param>
        /// <param name="jEntitySearch">Filtro JExpression a ser aplicado na consulta. [Opcional]</param>
        /// <returns>IQueryable&lt;LnfNotaFiscalItemObsFiscoCont&gt;.</returns>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs here only when this instance has not passed it yet, and either
            // there is no AuthorizationContext or the current operation is another one. When this
            // method is itself the operation being called, the check from the attribute on the
            // method is left to the hosting framework.
            if (!this.IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContByEntitySearch")))
            {
                //  Regras de autorização - validado, quando o consumo não é feito por Proxy.
                var attribAuto = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute();
                var authedAuto = attribAuto.Authorize(this);
                if (authedAuto != AuthorizationResult.Allowed)
                {
                    // Fails before any filter or query is built, and carries the message from the
                    // authorization result.
                    throw new DomainException(authedAuto.ErrorMessage);
                }

                // From now on every query on this service instance skips the check. This includes
                // the other ByEntitySearch methods, so one successful check covers later internal
                // calls on the same instance.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list. No conditions are added, and the filter
            // falls back to "true".
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //  Retorna filtro para expressões nullable.
            string filter = string.Empty;
            // This collection is shared by every filter builder below. Its contents are passed
            // positionally to Where as an array.
            List<ObjectParameter> valuesObjectCol = new List<ObjectParameter>();

            // Ajusta retorno de filtros
            // Filtro padrão de grupos dinâmicos
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field names are mapped to the data keys of the target type before the filter text is
            // generated. The filter built from them must match the columns queried below.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemObsFiscoCont), true);

            entitySearchReplaced.GetEntityQueryExpression(ref filter, valuesObjectCol);

            // Adiciona expressão JExpression na entity search
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion adds its parameters to the same collection the serialized search
                // already filled. It must run after GetEntityQueryExpression so both sets of
                // parameters reach the Where call together.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, valuesObjectCol);

                if (!jExpression.IsNullOrEmpty())
                {
                    // The separator is only added when there is already a filter. For example ""
                    // plus "X" gives "X", and "A" plus "X" gives "A And X".
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpression);
                }
            }

            // Retorna filtro true caso não possua nenhum.
            filter = (filter.IsNullOrEmpty()) ? "true" : filter;

            

            // The filter is "true" when nothing was supplied, so Where always gets a valid
            // predicate and then returns every row.
            var query = DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT
                                .Where(filter, valuesObjectCol.ToArray());                                
          
          // The item is projected together with its parent, so the parent key is read in the same
          // database query.
          var objQuery = from entity0 in query
                                     select new { entity0, entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_SAIDA };
          return from each in objQuery
                                    select new LnfNotaFiscalItemObsFiscoCont
                                        {
                                            IdNotaFiscalItemObsFiscoCont = each.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                                            IdNotaFiscalItemSaida = (long?)each.entity0Al1.ID_NOTA_FISCAL_ITEM_SAIDA,
                                            IndicaNotaFiscalItemSaida = each.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                                            LxTipoObsFiscoCont = each.entity0.LX_TIPO_OBS_FISCO_CONT,
                                            LxTipoObsFiscoContName = each.entity0.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : each.entity0.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : "",
                                            XCampo = each.entity0.X_CAMPO,
                                            XTexto = each.entity0.X_TEXTO,
                                        };


        }

        /// <summary>
        /// Retorna IQueryable&lt;LnfNotaFiscalRelacionada&gt;.        -     
        /// Método &lt;&gt; Gerado pelo modelador de domínio
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro a ser aplicado na consulta. Objeto EntitySearch serializado.</param>
        /// <param name="jEntitySearch">Filtro JExpression a ser aplicado na consulta. [Opcional]</param>
        /// <returns>IQueryable&lt;LnfNotaFiscalRelacionada&gt;.</returns>
        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the other ByEntitySearch methods. The operation name compared must
            // match this method's name, or the check runs twice or at the wrong time.
            if (!this.IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaByEntitySearch")))
            {
                //  Regras de autorização - validado, quando o consumo não é feito por Proxy.
                var attribAuto = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute();
                var authedAuto = attribAuto.Authorize(this);
                if (authedAuto != AuthorizationResult.Allowed)
                {
                    // Fails before any filter or query is built.
                    throw new DomainException(authedAuto.ErrorMessage);
                }

                // Marks the whole instance as authorized, so later queries on it skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, so the filter falls back to "true".
            List < EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //  Retorna filtro para expressões nullable.
            string filter = string.Empty;
            List<ObjectParameter> valuesObjectCol = new List<ObjectParameter>();

            // Ajusta retorno de filtros
            // Filtro padrão de grupos dinâmicos
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionada), true);

            entitySearchReplaced.GetEntityQueryExpression(ref filter, valuesObjectCol);

            // Adiciona expressão JExpression na entity search
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the expression are added to the same collection as the
                // serialized search, so this must come after the filter is built.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, valuesObjectCol);

                if (!jExpression.IsNullOrEmpty())
                {
                    // Joins with " And " only when a filter already exists.
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpression);
                }
            }

            // Retorna filtro true caso não possua nenhum.
            filter = (filter.IsNullOrEmpty()) ? "true" : filter;

            // The replaced list is only used to build the filter text. The replacement step
            // receives the list as deserialized and adjusted, not the replaced one.
            return from entity0 in LnfNotaFiscalRelacionada.OnSearchingReplacement(DbContext, filter, valuesObjectCol, entitySearch)
                   select entity0;
        }

        /// <summary>
        /// Retorna IQueryable&lt;LnfNotaFiscalRelacionadaItens&gt;.        -     
        /// Método &lt;&gt; Gerado pelo modelador de domínio
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro a ser aplicado na consulta. Objeto EntitySearch serializado.</param>
        /// <param name="jEntitySearch">Filtro JExpression a ser aplicado na consulta. [Opcional]</param>
        /// <returns>IQueryable&lt;LnfNotaFiscalRelacionadaItens&gt;.</returns>
        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the other ByEntitySearch methods. The operation name compared must
            // match this method's name.
            if (!this.IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensByEntitySearch")))
            {
                //  Regras de autorização - validado, quando o consumo não é feito por Proxy.
                var attribAuto = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute();
                var authedAuto = attribAuto.Authorize(this);
                if (authedAuto != AuthorizationResult.Allowed)
                {
                    // Fails before any filter or query is built.
                    throw new DomainException(authedAuto.ErrorMessage);
                }

                // Marks the whole instance as authorized, so later queries on it skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, so the filter falls back to "true".
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //  Retorna filtro para expressões nullable.
            string filter = string.Empty;
            List<ObjectParameter> valuesObjectCol = new List<ObjectParameter>();

            // Ajusta retorno de filtros
            // Filtro padrão de grupos dinâmicos
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionadaItens), true);

            entitySearchReplaced.GetEntityQueryExpression(ref filter, valuesObjectCol);

            // Adiciona expressão JExpression na entity search
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the expression are added to the same collection as the
                // serialized search, so this must come after the filter is built.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, valuesObjectCol);

                if (!jExpression.IsNullOrEmpty())
                {
                    // Joins with " And " only when a filter already exists.
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpression);
                }
            }

            // Retorna filtro true caso não possua nenhum.
            filter = (filter.IsNullOrEmpty()) ? "true" : filter;

            // The replacement step receives the list as deserialized and adjusted, not the
            // replaced one.
            return from entity0 in LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(DbContext, filter, valuesObjectCol, entitySearch)
                   select entity0;
        }

        /// <summary>
        /// Retorna IQueryable&lt;LnfNotaFiscalItemSaidaImpostoAgrupado&gt;.        -     
        /// Método &lt;&gt; Gerado pelo modelador de domínio
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro a ser aplicado na consulta. Objeto EntitySearch serializado.</param>
        /// <param name="jEntitySearch">Filtro JExpression a ser aplicado na consulta. [Opcional]</param>
        /// <returns>IQueryable&lt;LnfNotaFiscalItemSaidaImpostoAgrupado&gt;.</returns>
        [LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the other ByEntitySearch methods. The operation name compared must
            // match this method's name.
            if (!this.IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch")))
            {
                //  Regras de autorização - validado, quando o consumo não é feito por Proxy.
                var attribAuto = new LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute();
                var authedAuto = attribAuto.Authorize(this);
                if (authedAuto != AuthorizationResult.Allowed)
                {
                    // Fails before any filter or query is built.
                    throw new DomainException(authedAuto.ErrorMessage);
                }

                // Marks the whole instance as authorized, so later queries on it skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, so the filter falls back to "true".
            List < EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            //  Retorna filtro para expressões nullable.
            string filter = string.Empty;
            List<ObjectParameter> valuesObjectCol = new List<ObjectParameter>();

            // Ajusta retorno de filtros
            // Filtro padrão de grupos dinâmicos
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemSaidaImpostoAgrupado), true);

            entitySearchReplaced.GetEntityQueryExpression(ref filter, valuesObjectCol);

            // Adiciona expressão JExpression na entity search
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the expression are added to the same collection as the
                // serialized search, so this must come after the filter is built.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, valuesObjectCol);

                if (!jExpression.IsNullOrEmpty())
                {
                    // Joins with " And " only when a filter already exists.
                    filter = string.Concat(filter, filter.IsNullOrEmpty() ? "" : " And ", jExpression);
                }
            }

            // Retorna filtro true caso não possua nenhum.
            filter = (filter.IsNullOrEmpty()) ? "true" : filter;

            // The filter and parameters are handed to the business view as an array. The row shape
            // comes from that view, not from a projection here.
            return from entity0 in LnfNotaFiscalItemSaidaImpostoAgrupado.GetBusinessView(this, filter, valuesObjectCol.ToArray())
                   select entity0;
        }
    }
    #endregion
}
