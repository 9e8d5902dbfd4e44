/*
 * Builds filtered lookup queries over the stock cost table (STK_CUSTO) and the stock deposit table
 * (STK_DEPOSITO) for this domain service. Each core lookup method takes a property name, a
 * serialized property value and a serialized search object. It deserializes the search or starts a
 * blank one, and appends a condition for the named property when a value is supplied. It then
 * turns the expressions into a parameterized where clause and projects matching rows into a lookup
 * type. Wrapper methods forward to a core method with empty strings for the arguments they lack,
 * and every query is returned as an unexecuted IQueryable.
 */
using System;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
using Beltaro.Administrativo.BM;
using System.Transactions;

//TableSettings:ATT_DOMAIN=DS_ROMANEIONFSAIDA
//TableSettings:ATT_FILE=RomaneioNfSaida/RomaneioNfSaidaDomainService.cs
//TableSettings:ATT_ENTITY=RomaneioNfSaida
//TableSettings:QUERYALL=False
//TableSettings:ATT_PACKAGE=RomaneioNfSaida

//Class:Start:RomaneioNfSaidaDomainService
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    ///TableSettings:XmlComment:<summary>
    ///TableSettings:XmlComment:Classe que provê serviços de domínio para os objetos da entidade RomaneioNfSaida
    ///TableSettings:XmlComment:</summary>
    public partial class RomaneioNfSaidaDomainService : DomainService,IDataServiceContext
    {
        #region ' LookUps '

            /// <summary>
            /// Passes an empty serialized value, so the property name alone adds no condition and
            /// only the expressions inside the serialized search filter the rows.
            /// </summary>
            [Ignore]
            public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                return GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
            }

            [Ignore]
            public IQueryable<LookUpStkCusto> GetLookUpStkCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
            {
                // Without a serialized search, a new one aimed at STK_CUSTO is created. EntityName
                // is overwritten in both cases, so the later field replacement works against the
                // cost lookup name.
                var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_CUSTO" };
                entitySearch.EntityName = "LookUpStkCusto";

                // The value is deserialized only when both the property name and the serialized
                // value are non-empty. Otherwise it stays null and no property condition is added.
                object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

                if (!propertyValue.IsNullOrEmpty())
                {
                    // The "&&" connector is added only when earlier expressions exist, so a lone
                    // property condition does not start with a dangling operator.
                    if (entitySearch.Expressions.Count > 0)
                        entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string value containing "%" is matched with Like and anything else with
                    // equality. For example, "AB%" gives Like, while 42 or "AB" gives ==.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
    
                string whereClause = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                
                if (entitySearch.Expressions.Count > 0)
                {
                    List<EntitySearch> entitySearchList = new List<EntitySearch>();
                    entitySearchList.Add(entitySearch);
                    // The lookup type and true are passed with the one-item list, and the list it
                    // returns, not the original, goes to the clause builder.
                    List<EntitySearch> entitySearchListł = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkCusto), true);
                    // Fills whereClause through the ref argument and adds the matching values to
                    // parameters, so the text and parameters must be built together here.
                    DbContextExtensions.GetEntityQueryExpression(entitySearchListł, ref whereClause, parameters);
                }

                // When no expressions exist or the builder produced nothing, the literal "true"
                // keeps Where valid and matches every row.
                if (whereClause.IsNullOrEmpty())
                    whereClause = "true";

                // Maps the cost columns onto the lookup properties. The query stays deferred until
                // the caller enumerates it.
                var queryResult = DbContext.STK_CUSTO
                                    .Where(whereClause, parameters.ToArray())
                                    .Select(entity => new LookUpStkCusto
                                    {
                                        CustoGerencial = entity.CUSTO_GERENCIAL,
                                        CustoMedio = entity.CUSTO_MEDIO,
                                        CustoUltimaEntrada = entity.CUSTO_ULTIMA_ENTRADA,
                                        IdStkCusto = entity.ID_STK_CUSTO,
                                    });

                return queryResult;
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoOrigem> GetAllLookUpStkDepositoOrigem()
            {
                // Three empty strings yield a new STK_DEPOSITO search with no conditions and the
                // "true" clause, so every deposit is returned.
                return GetLookUpStkDepositoOrigem(string.Empty, string.Empty, string.Empty);
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoOrigem> GetLookUpStkDepositoOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                // Same forwarding as the other search-only wrappers: filtering comes only from the
                // serialized search.
                return GetLookUpStkDepositoOrigem(propertyName, string.Empty, serializedEntitySearch);
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoOrigem> GetLookUpStkDepositoOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
            {
                // A new search targets STK_DEPOSITO when none is supplied. The entity name is set
                // to the origin lookup before the field replacement below.
                var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_DEPOSITO" };
                entitySearch.EntityName = "LookUpStkDepositoOrigem";

                object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

                // Same rule as the cost lookup: a property condition is added only for a non-empty
                // deserialized value, with Like chosen for strings containing "%".
                if (!propertyValue.IsNullOrEmpty())
                {
                    if (entitySearch.Expressions.Count > 0)
                        entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
    
                string whereClause = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                
                if (entitySearch.Expressions.Count > 0)
                {
                    List<EntitySearch> entitySearchList = new List<EntitySearch>();
                    entitySearchList.Add(entitySearch);
                    // Replacement is keyed to LookUpStkDepositoOrigem, so the search is resolved
                    // against this lookup's property names.
                    List<EntitySearch> entitySearchListł = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkDepositoOrigem), true);
                    DbContextExtensions.GetEntityQueryExpression(entitySearchListł, ref whereClause, parameters);
                }

                // The "true" fallback again lets an unfiltered request return all deposits.
                if (whereClause.IsNullOrEmpty())
                    whereClause = "true";

                var queryResult = DbContext.STK_DEPOSITO
                                    .Where(whereClause, parameters.ToArray())
                                    .Select(entity => new { entity, entityAl1 = entity.LJV_LOJA })
                                    .Select(entity => new LookUpStkDepositoOrigem
                                    {
                                        CodDeposito = entity.entity.COD_DEPOSITO,
                                        DescDeposito = entity.entity.DESC_DEPOSITO,
                                        IdLoja = entity.entityAl1.ID_LOJA,
                                        IdStkDeposito = entity.entity.ID_STK_DEPOSITO,
                                    });

                // When the lookup is for IdLoja, rows are reshaped to blank code and description
                // and a zero deposit id, leaving only the store id to vary. Distinct then returns
                // one row per store. For example, three deposits in store 5 and one in store 7
                // give two rows.
                if (propertyName.InList(new string[]{"IdLoja"}))
                {
                    queryResult = queryResult.Select(r => new LookUpStkDepositoOrigem
                    {
                        CodDeposito = "",
                        DescDeposito = "",
                        IdLoja = r.IdLoja,
                        IdStkDeposito = 0,
                    }).Distinct();
                }

                return queryResult;
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoDestino> GetAllLookUpStkDepositoDestino()
            {
                // Empty arguments return every deposit as a destination lookup row.
                return GetLookUpStkDepositoDestino(string.Empty, string.Empty, string.Empty);
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoDestino> GetLookUpStkDepositoDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                // Forwards with an empty value, so only the serialized search filters.
                return GetLookUpStkDepositoDestino(propertyName, string.Empty, serializedEntitySearch);
            }

            [Ignore]
            public IQueryable<LookUpStkDepositoDestino> GetLookUpStkDepositoDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
            {
                // Builds or deserializes the search for STK_DEPOSITO and labels it as the
                // destination lookup. It shares the table with the origin lookup but maps onto
                // differently named properties.
                var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "STK_DEPOSITO" };
                entitySearch.EntityName = "LookUpStkDepositoDestino";

                object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

                // The property condition follows the same rules as the other lookups: it is added
                // only when a value exists, with Like for strings containing "%".
                if (!propertyValue.IsNullOrEmpty())
                {
                    if (entitySearch.Expressions.Count > 0)
                        entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }
    
                string whereClause = string.Empty;
                List<ObjectParameter> parameters = new List<ObjectParameter>();
                
                if (entitySearch.Expressions.Count > 0)
                {
                    List<EntitySearch> entitySearchList = new List<EntitySearch>();
                    entitySearchList.Add(entitySearch);
                    // Replacement uses LookUpStkDepositoDestino, so filters on destination
                    // property names are resolved against this type.
                    List<EntitySearch> entitySearchListł = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkDepositoDestino), true);
                    DbContextExtensions.GetEntityQueryExpression(entitySearchListł, ref whereClause, parameters);
                }

                // Falls back to "true" so the destination query also accepts an empty filter.
                if (whereClause.IsNullOrEmpty())
                    whereClause = "true";

                var queryResult = DbContext.STK_DEPOSITO
                                    .Where(whereClause, parameters.ToArray())
                                    .Select(entity => new { entity, entityAl1 = entity.LJV_LOJA })
                                    .Select(entity => new LookUpStkDepositoDestino
                                    {
                                        CodDepositoDestino = entity.entity.COD_DEPOSITO,
                                        DescDepositoDestino = entity.entity.DESC_DEPOSITO,
                                        IdLojaDestino = entity.entityAl1.ID_LOJA,
                                        IdStkDepositoDestino = entity.entity.ID_STK_DEPOSITO,
                                    });

                // For IdLojaDestino the rows collapse to distinct store ids. Here the deposit id
                // is set to null rather than 0, since this property is nullable in the destination
                // lookup.
                if (propertyName.InList(new string[]{"IdLojaDestino"}))
                {
                    queryResult = queryResult.Select(r => new LookUpStkDepositoDestino
                    {
                        CodDepositoDestino = "",
                        DescDepositoDestino = "",
                        IdLojaDestino = r.IdLojaDestino,
                        IdStkDepositoDestino = default(int?)
                    }).Distinct();
                }

                return queryResult;
            }

            [Ignore]
            public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
            {
                // Passes three empty strings, so the target method receives no property name,
                // value or search.
                return GetLookUpStkRomaneioDetalheLista(string.Empty, string.Empty, string.Empty);
            }

            [Ignore]
            public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                // Forwards with an empty serialized value, leaving filtering to the serialized
                // search.
                return GetLookUpStkRomaneioDetalheLista(propertyName, string.Empty, serializedEntitySearch);
            }

            [Ignore]
            public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
            {
                // Forwards empty strings so the product lookup gets no filter arguments.
                return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
            }

            [Ignore]
            public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                // Only the property name and serialized search are forwarded; the value argument
                // is empty.
                return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
            }

            [Ignore]
            public IQueryable<LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente()
            {
                // Calls the pending item lookup with empty strings for all three arguments.
                return GetLookUpStkRomaneioItemPendente(string.Empty, string.Empty, string.Empty);
            }

            [Ignore]
            public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                // The property name and search are passed through, with an empty serialized value.
                return GetLookUpStkRomaneioItemPendente(propertyName, string.Empty, serializedEntitySearch);
            }


        #endregion
    }
}
//Class:End:RomaneioNfSaidaDomainService
