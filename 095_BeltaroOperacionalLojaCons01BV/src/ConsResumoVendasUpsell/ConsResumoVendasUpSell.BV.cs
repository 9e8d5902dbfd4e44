/*
 * Serves a filtered read of VResumoVendasFiltro rows from a domain service. The single query first
 * checks authorization unless the instance is already marked secure or the call is the current
 * service operation itself. It then turns a serialized list of EntitySearch filters into an Entity
 * SQL where clause with its parameters, and can append a second expression built from a JSON
 * search string. The clause, the parameters and the original filter list go to
 * OnSearchingReplacement, which produces the rows. IsSecure is instance state: once set, later
 * calls on the same service instance skip the authorization branch.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Data.Entity.SqlServer;
    using Beltaro.Tools;


    // Implements application logic using the BeltaroOperacional context.

    using System.ComponentModel.DataAnnotations;

    //End of Usings
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq.Expressions;

    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using System.Transactions;
	
		using System.Xml.Serialization;
        using Beltaro.Operacional.BM;



// ReSharper disable CheckNamespace
    /// <summary>
    /// This class contains the implementation of the ConsResumoVendasUpsellDomainService domain
    /// service. These methods may be invoked by Silverlight client applications and
    /// other 'LOB' client applications.
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService : DomainService , IDataServiceContext {
        
        /// <summary>
        /// Returns VResumoVendasFiltro rows matching serializedEntitySearch and, optionally,
        /// jEntitySearch. Both inputs may be empty; with neither, the where clause becomes "true"
        /// and no filter is applied.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
		[Ignore]
        public System.Collections.Generic.IEnumerable< VResumoVendasFiltro > GetVResumoVendasFiltroByEntitySearchNoAssociations(System.String serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only when the instance is not yet secure and the call cannot
            // be matched to a running operation of this exact name. A missing
            // AuthorizationContext, ServiceContext or Operation counts as no match, as does a
            // different operation name, such as when other server code calls this method directly.
            if (!(this.IsSecure) &&
                (this.AuthorizationContext == null ||
                this.ServiceContext == null ||
                this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetVResumoVendasFiltroByEntitySearchNoAssociations"))
            {
                // A fresh instance of the same attribute that decorates the method is evaluated
                // against this service, so direct calls get the same rule as the declared
                // operation.
                AuthorizationResult authResult = (new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before filters are parsed, and
                    // the caller receives the result's error message.
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Marking the instance secure makes later calls on this service object skip the
                // explicit check, even calls under a different operation name.
                this.IsSecure = true;
            }

						// A null or empty string gives an empty filter list instead of being
						// deserialized. The rest of the method then treats the search as
						// unrestricted.
						var entitySearch = ( serializedEntitySearch).IsNullOrEmpty() ? new List< Beltaro.Tools.EntitySearch >() :
	                               Beltaro.Tools.SerializationManager< System.Collections.Generic.List< Beltaro.Tools.EntitySearch > >.StringToObject(serializedEntitySearch);
						// The property names the filter list declares as valid drive the flag
						// pairs below.
						var validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearch);

            // Each field gets a valid/invalid pair chosen from the shared meta-condition arrays.
            // If no valid properties are declared, every field counts as valid. Otherwise only the
            // listed ones do. For example, validProperties = ["CodLoja"] gives validCodLoja =
            // _trueMetaCondition and invalidCodLoja = _falseMetaCondition, while validCodSku gets
            // _falseMetaCondition and invalidCodSku gets _trueMetaCondition.
            Boolean[] validCodCanalVenda = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodCanalVenda = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validCodCatalogo = validProperties.Length == 0 || validProperties.Contains("CodCatalogo")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodCatalogo = validProperties.Length == 0 || validProperties.Contains("CodCatalogo") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validCodLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validCodOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validCodSku = validProperties.Length == 0 || validProperties.Contains("CodSku")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodSku = validProperties.Length == 0 || validProperties.Contains("CodSku") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validCodVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidCodVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validDescCanalVenda = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidDescCanalVenda = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validDescCatalogo = validProperties.Length == 0 || validProperties.Contains("DescCatalogo")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidDescCatalogo = validProperties.Length == 0 || validProperties.Contains("DescCatalogo") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdBandeiraRede = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdBandeiraRede = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdLjvCanalVenda = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdLjvCanalVenda = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdLoja = validProperties.Length == 0 || validProperties.Contains("IdLoja")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdLoja = validProperties.Length == 0 || validProperties.Contains("IdLoja") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdOperador = validProperties.Length == 0 || validProperties.Contains("IdOperador")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdOperador = validProperties.Length == 0 || validProperties.Contains("IdOperador") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdSku = validProperties.Length == 0 || validProperties.Contains("IdSku")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdSku = validProperties.Length == 0 || validProperties.Contains("IdSku") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIdVendedor = validProperties.Length == 0 || validProperties.Contains("IdVendedor")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIdVendedor = validProperties.Length == 0 || validProperties.Contains("IdVendedor") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIndicaParametroUpsellAtivo = validProperties.Length == 0 || validProperties.Contains("IndicaParametroUpsellAtivo")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIndicaParametroUpsellAtivo = validProperties.Length == 0 || validProperties.Contains("IndicaParametroUpsellAtivo") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIndicaParametroAbaVendedorUpsellAtivo = validProperties.Length == 0 || validProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIndicaParametroAbaVendedorUpsellAtivo = validProperties.Length == 0 || validProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validIndicaVendaAGranel = validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidIndicaVendaAGranel = validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador") 
											? _falseMetaCondition : _trueMetaCondition;
            Boolean[] validNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor")
											? _trueMetaCondition : _falseMetaCondition;
            Boolean[] invalidNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") 
											? _falseMetaCondition : _trueMetaCondition;
            // The clause starts empty and is filled by reference below. The parameter list
            // collects every ObjectParameter that the clause's placeholders refer to, from both
            // filter sources.
            var fWhereCondition = string.Empty;
            var parameters = new List< System.Data.Entity.Core.Objects.ObjectParameter >();

            // The excluded filters are applied to the search list before the field replacement, so
            // the fixed list is built from the adjusted filters.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            // Field names are mapped to the filter data keys of VResumoVendasFiltro into a
            // separate list. The unmapped entitySearch is still what OnSearchingReplacement
            // receives at the end.
            var entitySearchFixed = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey( entitySearch, typeof(VResumoVendasFiltro), true);
            
            // Builds the Entity SQL predicate from the mapped filters, writing the text into
            // fWhereCondition and adding values to parameters. "it" is the row alias the predicate
            // is written against, and 0 is the starting index passed in.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchFixed, ref fWhereCondition, parameters, "", "it", 0);
            
            if((jEntitySearch).IsNullOrEmpty() != true)
            {
                // The JSON search is converted against the current EDM context, and it shares the
                // same parameter list, so its values travel with the first part's values in one
                // collection.
                var jSearch = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // The JSON part is appended only when it produced text, and " And " is inserted
                // only when a first part exists. For example, "it.CodLoja = @p0" plus "it.CodSku =
                // @p1" becomes "it.CodLoja = @p0 And it.CodSku = @p1", while an empty first part
                // leaves just the JSON expression.
                if((jSearch).IsNullOrEmpty() != true)
                    fWhereCondition = fWhereCondition + (fWhereCondition.IsNullOrEmpty() ? "" : " And ") + jSearch;
            }

            // An empty clause is replaced by the literal "true". The predicate handed on is then
            // always a valid expression, and an unfiltered search yields every row.
            if((fWhereCondition).IsNullOrEmpty())
                fWhereCondition = "true";

            // The row source is OnSearchingReplacement on VResumoVendasFiltro, given the service's
            // DbContext, the combined clause, its parameters and the original filter list. The
            // Select passes each entity through unchanged.
            return VResumoVendasFiltro.OnSearchingReplacement( this.DbContext, fWhereCondition, parameters, entitySearch).Select((
                                VResumoVendasFiltro entity0) => entity0);
        }
    }
// ReSharper restore CheckNamespace
}
