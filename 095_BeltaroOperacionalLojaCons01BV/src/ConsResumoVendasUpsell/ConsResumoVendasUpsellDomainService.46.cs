/*
 * Serves one paged, filtered read of VResumoVendasFiltro rows for a domain service. The method
 * first authorizes the caller unless the instance is already marked secure. It then turns the
 * serialized EntitySearch list into an Entity SQL where clause with ObjectParameter values, and
 * optionally ANDs in a second filter given as a jEntitySearch expression. The clause and
 * parameters go to VResumoVendasFiltro.OnSearchingReplacement against the shared DbContext, and
 * the rows that come back are paged with skip and take. Authorization state lives in IsSecure,
 * which this method sets and which later calls on the same instance read.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    
    
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Retorna registros paginados VResumoVendasFiltro
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// Filtros
        /// Suporta filtros simples e com operadores nos campos 
        /// string: CodCanalVenda, CodCatalogo, CodLoja, CodOperador, CodSku, CodVendedor, DescCanalVenda, DescCatalogo, DescLoja, DescSku, IndicaParametroAbaVendedorUpsellAtivo, IndicaParametroUpsellAtivo, IndicaVendaAGranel, NomeOperador, NomeVendedor
        /// Int32: IdBandeiraRede, IdCatalogo, IdLjvCanalVenda, IdLoja, IdOperador, IdSku, IdVendedor
        /// DateTime: DataAtendimento
        /// Exemplos:
        /// Filtro simples: Filtrar por LojaId igual a 2
        /// URL: GetPagedSysEmpresa?skip=0&take=20&serializedEntitySearch={"QueryName":"","Columns":[{"ColumnName":"LojaId","Operator":"Equal","Values":[{"Value":"2","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false}],"ExcludedItems":[],"OrderBy":null,"OrderByDescending":null,"Tag":null,"DisableFilterDataKey":true}&jEntitySearch=
        /// Filtro múltiplo: Filtrar por LojaId igual a 2 ou igual a 3 E Nome igual a 'Empresa1'
        /// URL: GetPagedSysEmpresa?skip=0&take=20&serializedEntitySearch={"QueryName":"","Columns":[{"ColumnName":"LojaId","Operator":"In","Values":[{"Value":"2","Tag":null,"Display":null},{"Value":"3","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false},{"ColumnName":"Nome","Operator":"Equal","Values":[{"Value":"Empresa1","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false}],"ExcludedItems":[],"OrderBy":null,"OrderByDescending":null,"Tag":null,"DisableFilterDataKey":true}&jEntitySearch=
        /// Filtro com grupos: Filtrar por LojaId igual a 2 E (SiglaEmpresa igual a 'XX' OU SiglaEmpresa igual a 'YY')
        /// URL: GetPagedSysEmpresa?skip=0&take=20&serializedEntitySearch={"QueryName":"X","Columns":[{"ColumnName":"LojaId","Operator":"Equal","Values":[{"Value":"2","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false},{"Tag":"X","Columns":[{"ColumnName":"SiglaEmpresa","Operator":"Equal","Values":[{"Value":"XX","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false},{"ColumnName":"SiglaEmpresa","Operator":"Equal","Values":[{"Value":"YY","Tag":null,"Display":null}],"Tag":null,"DisableFilterDataKey":false}],"ExcludedItems":[],"OrderBy":null,"OrderByDescending":null,"Tag":null,"DisableFilterDataKey":true}],"ExcludedItems":[],"OrderBy":null,"OrderByDescending":null,"Tag":null,"DisableFilterDataKey":true}&jEntitySearch=
        /// </param>
        /// <param name="skip">
        /// Registros que serão pulados (linhas puladas)
        /// </param>
        /// <param name="take">
        /// Registros que serão retornados (página)
        /// </param>
        /// <param name="jEntitySearch">
        /// Exemplos de filtro em Entity SQL
        /// Valores String: CodCanalVenda, CodCatalogo, CodLoja, CodOperador, CodSku, CodVendedor, DescCanalVenda, DescCatalogo, DescLoja, DescSku, IndicaParametroAbaVendedorUpsellAtivo, IndicaParametroUpsellAtivo, IndicaVendaAGranel, NomeOperador, NomeVendedor
        /// IGUAL: CodCanalVenda IGUAL 1
        /// Valores Int32: IdBandeiraRede, IdCatalogo, IdLjvCanalVenda, IdLoja, IdOperador, IdSku, IdVendedor
        /// IGUAL: CodCanalVenda IGUAL 1
        /// Valores DateTime: DataAtendimento
        /// IGUAL: CodCanalVenda IGUAL 1
        /// Grupos:
        /// "(LocalizacaoArquivo CONTÉM 'Resolução 207') E ((IdDocumento IGUAL 0) OU (IdDocumento IGUAL 1))"
        /// </param>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro> GetPagedVResumoVendasFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // IsSecure lives on the service instance, so once a call passes the check below, later
            // calls on that same instance skip authorization entirely.
            if ((this.IsSecure == false))
            {
                // The attribute check runs by hand whenever the call is not arriving as the
                // GetPagedVResumoVendasFiltro operation with both an authorization context and a
                // service context set, as when another method of this service calls this one
                // directly. A null ServiceContext or Operation also lands here instead of
                // throwing, because the || chain stops at the first true test.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "GetPagedVResumoVendasFiltro"))))
                {
                    // A new instance of the same attribute type that decorates the method is asked
                    // to authorize this service, so the direct-call path is judged by that
                    // attribute's rule.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query with a DomainException
                        // carrying the attribute's error message, before any filter is parsed or
                        // any data is read.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        // The instance is marked secure only after a successful check, so a failed
                        // attempt leaves the flag false and the next call is checked again.
                        this.IsSecure = true;
                    }
                }
            }
            // When IsNullOrEmpty reports true, entitySearch becomes an empty list instead of going
            // through deserialization, so an unfiltered call follows the same path with no
            // columns.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // filterProperties holds the property names that EntitySearch.GetValidProperties
            // accepts from the filter list; its length and contents decide every flag below.
            string[] filterProperties = EntitySearch.GetValidProperties(entitySearch);
            // The conditional operator binds after ||, so each Included flag is _trueMetaCondition
            // when no property is filtered at all or when this property is among them, and
            // _falseMetaCondition otherwise. Example: filterProperties = ["IdLoja"] gives
            // idLojaIncludedInFilter the true array and codCanalVendaIncludedInFilter the false
            // array, while an empty filterProperties gives every Included flag the true array.
            bool[] codCanalVendaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition);
            // Each Excluded flag repeats its Included partner's test with the two arrays swapped,
            // so for any property one of the pair is _trueMetaCondition and the other
            // _falseMetaCondition.
            bool[] codCanalVendaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodCanalVenda") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] codCatalogoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodCatalogo") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] codCatalogoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodCatalogo") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] codLojaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodLoja") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] codLojaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodLoja") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] codOperadorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodOperador") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] codOperadorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodOperador") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] codSkuIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodSku") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] codSkuExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodSku") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] codVendedorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodVendedor") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] codVendedorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("CodVendedor") ? this._falseMetaCondition : this._trueMetaCondition);
            // DataAtendimento is the one DateTime column; its flag pair is derived exactly like
            // the string and Int32 pairs, since only the property name is tested.
            bool[] dataAtendimentoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DataAtendimento") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] dataAtendimentoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DataAtendimento") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] descCanalVendaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] descCanalVendaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescCanalVenda") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] descCatalogoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescCatalogo") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] descCatalogoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescCatalogo") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] descLojaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescLoja") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] descLojaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescLoja") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] descSkuIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescSku") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] descSkuExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("DescSku") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idBandeiraRedeIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idBandeiraRedeExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idCatalogoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdCatalogo") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idCatalogoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdCatalogo") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idLjvCanalVendaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdLjvCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idLjvCanalVendaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdLjvCanalVenda") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idLojaIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdLoja") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idLojaExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdLoja") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idOperadorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdOperador") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idOperadorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdOperador") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idSkuIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdSku") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idSkuExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdSku") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] idVendedorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdVendedor") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] idVendedorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IdVendedor") ? this._falseMetaCondition : this._trueMetaCondition);
            // Contains on the string array compares whole names, so a filter on
            // IndicaParametroUpsellAtivo switches only this pair and leaves the
            // IndicaParametroAbaVendedorUpsellAtivo pair on the false side.
            bool[] indicaParametroUpsellAtivoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaParametroUpsellAtivo") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] indicaParametroUpsellAtivoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaParametroUpsellAtivo") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] indicaParametroAbaVendedorUpsellAtivoIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] indicaParametroAbaVendedorUpsellAtivoExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] indicaVendaAGranelIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaVendaAGranel") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] indicaVendaAGranelExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("IndicaVendaAGranel") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] nomeOperadorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("NomeOperador") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] nomeOperadorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("NomeOperador") ? this._falseMetaCondition : this._trueMetaCondition);
            bool[] nomeVendedorIncludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("NomeVendedor") ? this._trueMetaCondition : this._falseMetaCondition);
            bool[] nomeVendedorExcludedInFilter = ((filterProperties.Length <= 0) 
                        || filterProperties.Contains("NomeVendedor") ? this._falseMetaCondition : this._trueMetaCondition);
            // whereClause starts empty and is filled by reference below; if it is still empty
            // after both filter sources, the method falls back to a constant predicate.
            string whereClause = string.Empty;
            // param collects the ObjectParameter values referenced by the where clause. Both the
            // EntitySearch translation and the jEntitySearch translation add to this same list, so
            // the parameters of both filters reach the query together.
            List<ObjectParameter> param = new List<ObjectParameter>();
            // entitySearch is adjusted against GetExcludedFilters before tableFilters is derived
            // from it, so this step has to stay ahead of the replacement below for the adjustment
            // to reach the translated clause.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names in the filters are mapped against the VResumoVendasFiltro type into
            // tableFilters, the list that is turned into Entity SQL. The entitySearch list is
            // still what the later search call receives.
            List<EntitySearch> tableFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendasFiltro), true);
            // The translation writes the clause into whereClause by ref under the alias it, the
            // name Entity SQL predicates use for the current row, and appends the parameters it
            // needs to param.
            DbContextExtensions.GetEntityQueryExpression(tableFilters, ref whereClause, param, "", "it", 0);
            // The second filter source is optional; when jEntitySearch is empty, the clause holds
            // only the EntitySearch part.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch expression is converted with the context from GetEDM, cast to
                // DbContext, and its parameters are added to the same param list as the first
                // filter's.
                string jEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, param);
                if (!jEntitySql.IsNullOrEmpty())
                {
                    // The two clauses are joined with And, and the separator is added only when
                    // the EntitySearch part produced text. Example: whereClause "A" with
                    // jEntitySql "B" gives "A And B", while an empty whereClause with "B" gives
                    // just "B". If the conversion returns empty text, whereClause is left
                    // unchanged.
                    whereClause = (whereClause + ((whereClause.IsNullOrEmpty() ? "" : " And ") 
                                + jEntitySql));
                }
            }
            // Reached with an empty clause when both sources yielded nothing, for example an empty
            // serializedEntitySearch and an empty jEntitySearch.
            if (whereClause.IsNullOrEmpty())
            {
                // The literal true keeps the clause valid Entity SQL when neither source filtered
                // anything, so every row is eligible.
                whereClause = "true";
            }
            // OnSearchingReplacement receives the DbContext, the finished clause, the shared
            // parameters and the entitySearch list. The Select with entity0 => entity0 is an
            // identity projection that only retypes the sequence, and Enumerable.Select defers
            // enumeration until the caller iterates.
            IEnumerable<VResumoVendasFiltro> result = System.Linq.Enumerable.Select<VResumoVendasFiltro, VResumoVendasFiltro>(VResumoVendasFiltro.OnSearchingReplacement(this.DbContext, whereClause, param, entitySearch), entity0 => entity0);
            // Because result is typed IEnumerable, Skip and Take resolve to the LINQ to Objects
            // versions and page whatever sequence OnSearchingReplacement returned. Example: skip
            // 20, take 20 yields rows 21 to 40. A negative skip skips nothing, and a take of 0 or
            // less yields an empty page.
            return result.Skip(skip).Take(take);
        }
    }
}
