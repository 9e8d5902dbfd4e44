/*
 * Returns one page of VResumoVendasFiltro rows matching a client-supplied search, after an
 * authorization check. The caller passes serialized EntitySearch criteria and an optional second
 * filter expression. Both are turned into one Entity SQL-style predicate string with a shared
 * parameter list, and the query goes through VResumoVendasFiltro.OnSearchingReplacement. The
 * instance flag IsSecure carries the authorization outcome across calls, so after one successful
 * manual check later calls on the same instance skip it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The attribute named here is the one the method instantiates and runs itself when it is
        /// not called as the current domain operation, so both paths use the same rule.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<VResumoVendasFiltro> GetPagedVResumoVendasFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is still false and the call is not the
            // current service operation named GetPagedVResumoVendasFiltro. That covers a missing
            // AuthorizationContext, ServiceContext or Operation, or a different operation name, as
            // when another method calls this one internally.
            if (((IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext == null) 
                        || ((this.ServiceContext.Operation == null) 
                        || (this.ServiceContext.Operation.Name != "GetPagedVResumoVendasFiltro"))))))
            {
                // The attribute is applied by hand against this service instance, because the
                // framework's own attribute check does not cover calls that fall into the branch
                // above.
                AuthorizationResult authorizationResult = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    // Any result other than Allowed stops the query before criteria are parsed,
                    // using the result's message as the error text.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // The flag is set only after a successful check, so a denied call leaves it false
                // and the next call checks again.
                IsSecure = true;
            }
            // An empty serialized string yields an empty criteria list, which leads to the "true"
            // filter below and so to an unfiltered page.
            List<EntitySearch> searchCriteria =
                ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // Only the properties GetValidProperties reports from the criteria feed the per-field
            // flags that follow.
            string[] entitySearchProperties = EntitySearch.GetValidProperties(searchCriteria);
            // Each EmTela flag is _trueMetaCondition when no properties were found at all, or when
            // the named property is among them, and _falseMetaCondition otherwise. For example,
            // with properties ["CodLoja"], CodLojaEmTela is true and CodSkuEmTela is false, and
            // with none, every EmTela flag is true.
            bool[] CodCanalVendaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodCanalVenda")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            // Each NaoEmTela flag takes the opposite of the same test, so for any field exactly
            // one of the pair holds _trueMetaCondition.
            bool[] CodCanalVendaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodCanalVenda")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] CodCatalogoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodCatalogo")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] CodCatalogoNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodCatalogo")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] CodLojaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodLoja")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] CodLojaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodLoja")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] CodOperadorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodOperador")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] CodOperadorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodOperador")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] CodSkuEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodSku")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] CodSkuNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodSku")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] CodVendedorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodVendedor")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] CodVendedorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("CodVendedor")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] DataAtendimentoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DataAtendimento")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] DataAtendimentoNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DataAtendimento")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] DescCanalVendaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescCanalVenda")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] DescCanalVendaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescCanalVenda")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] DescCatalogoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescCatalogo")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] DescCatalogoNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescCatalogo")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] DescLojaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescLoja")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] DescLojaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescLoja")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] DescSkuEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescSku")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] DescSkuNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("DescSku")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdBandeiraRedeEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdBandeiraRede")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdBandeiraRedeNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdBandeiraRede")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdCatalogoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdCatalogo")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdCatalogoNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdCatalogo")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdLjvCanalVendaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdLjvCanalVenda")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdLjvCanalVendaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdLjvCanalVenda")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdLojaEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdLoja")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdLojaNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdLoja")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdOperadorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdOperador")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdOperadorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdOperador")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdSkuEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdSku")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdSkuNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdSku")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IdVendedorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdVendedor")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IdVendedorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IdVendedor")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IndicaParametroUpsellAtivoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IndicaParametroUpsellAtivo")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IndicaParametroUpsellAtivoNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IndicaParametroUpsellAtivo")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] IndicaVendaAGranelEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IndicaVendaAGranel")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] IndicaVendaAGranelNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("IndicaVendaAGranel")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] NomeOperadorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("NomeOperador")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] NomeOperadorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("NomeOperador")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            bool[] NomeVendedorEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("NomeVendedor")) 
                        ? _trueMetaCondition : _falseMetaCondition);
            bool[] NomeVendedorNaoEmTela = (!((entitySearchProperties.Length != 0) 
                        && !entitySearchProperties.Contains("NomeVendedor")) 
                        ? _falseMetaCondition : _trueMetaCondition);
            // The filter text starts empty and is built up through a ref argument, and the
            // parameter list gathers every ObjectParameter the filter text refers to.
            string _jExpressionFilter = string.Empty;
            List<ObjectParameter> _jExpressionParameters = new List<ObjectParameter>();
            // This runs before ReplaceFieldToFilterDataKey, which reads the same searchCriteria
            // list on the next line.
            EntitySearch.AdjustExcludedFilters(searchCriteria, GetExcludedFilters());
            // A separate list is kept for building the expression because the original
            // searchCriteria is still passed to OnSearchingReplacement at the end.
            List<EntitySearch> searchCriteria1 = EntitySearch.ReplaceFieldToFilterDataKey(searchCriteria, typeof(VResumoVendasFiltro), true);
            // "it" is the row alias the generated predicate refers to, matching Entity SQL's
            // default alias for query builder filters.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchCriteria1, ref _jExpressionFilter, _jExpressionParameters, "", "it");
            if ((jEntitySearch.IsNullOrEmpty() == false))
            {
	            // The conversion uses the model from GetEDM() and appends to the same parameter
	            // list, so both filter parts share one parameter collection.
	            string _jExpressionFilterJQV = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _jExpressionParameters);
                if ((_jExpressionFilterJQV.IsNullOrEmpty() == false))
                {
                    // " And " is inserted only when the first part is not empty. For example,
                    // "it.CodLoja = @p0" joined with "it.IdSku > @p1" gives "it.CodLoja = @p0 And
                    // it.IdSku > @p1", while an empty first part yields just the second.
                    _jExpressionFilter = String.Concat(_jExpressionFilter, ((_jExpressionFilter.IsNullOrEmpty() == true) ? "" : " And "), _jExpressionFilterJQV);
                }
            }
            if ((_jExpressionFilter.IsNullOrEmpty() == true))
            {
                // With no conditions from either source, the literal "true" keeps the predicate
                // valid and matches every row, rather than passing an empty filter.
                _jExpressionFilter = "true";
            }
            // Paging comes after the search, so skip 20 with take 10 returns the 21st to 30th rows
            // of the result. The identity Select only passes each entity through.
            return VResumoVendasFiltro.OnSearchingReplacement(DbContext, _jExpressionFilter, _jExpressionParameters, searchCriteria).Select(entity0 => entity0).Skip(skip).Take(take);
        }
    }
}
