/*
 * Adds example-based and key-based lookups to this part of the partial VendedorDomainService for
 * CatMetaCenario, CatMetaValor, CatMetaPeriodo, CatMetaVendedor, LjvLoteBancoLoja, CatVendedorLoja
 * and CatVendedor. Every method builds its filter, serializes it to a string with
 * SerializationManager<List<EntitySearch>>, and passes that string, with an empty string as the
 * second argument, to a matching ByEntitySearch or ByEntitySearchNoAssociations method of the same
 * class. ByExample methods take the filter from an entity instance and return the resulting
 * IQueryable as it is. ByKey methods build the filter by hand from key values and return a single
 * entity. Every method here carries [Ignore], which in RIA Services keeps it from being exposed as
 * a client-callable operation, so only server-side code can call it.
 */
#region Using Directives

using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

#endregion

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVendedorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obtém o CatMetaCenario que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaCenario> GetCatMetaCenarioByExampleNoAssociations(CatMetaCenario entity)
        {
            // The entity is cast to object and handed to ReadQueryFromEntityObject, which reads
            // the search filter from this instance rather than from any key argument. Which of its
            // properties end up as conditions is decided inside that helper, so the caller
            // controls the filter only through what it sets on the instance.
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            // The search becomes a string because the EntitySearch-based query methods take their
            // filter in that form. The ByKey methods below serialize their hand-built lists the
            // same way, so both routes end in the same query methods.
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The IQueryable comes back without further filtering, so callers can compose more
            // LINQ operators on it before enumerating.
            return this.GetCatMetaCenarioByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaValor que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaValor> GetCatMetaValorByExample(CatMetaValor entity)
        {
            // Same three steps as the CatMetaCenario lookup above: read a search from the
            // instance, serialize it, and delegate.
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // This variant delegates to the plain ByEntitySearch query, while
            // GetCatMetaValorByExampleNoAssociations below builds an identical string and sends it
            // to the NoAssociations query. That target is the only difference between the two.
            return this.GetCatMetaValorByEntitySearch(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaValor que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaValor> GetCatMetaValorByExampleNoAssociations(CatMetaValor entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The filter string is built identically to the one above, so a given instance filters
            // the same way through either variant.
            return this.GetCatMetaValorByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaPeriodo que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByExample(CatMetaPeriodo entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Delegates to the plain query, like the other ByExample methods without the
            // NoAssociations suffix.
            return this.GetCatMetaPeriodoByEntitySearch(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaPeriodo que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaPeriodo> GetCatMetaPeriodoByExampleNoAssociations(CatMetaPeriodo entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // NoAssociations counterpart of the method above. The string it sends is the same.
            return this.GetCatMetaPeriodoByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaVendedor que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByExample(CatMetaVendedor entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The instance may carry both IdMetaValor and IdVendedor. ReadQueryFromEntityObject
            // decides which of them become conditions, unlike GetCatMetaVendedorByKey, which
            // always matches both.
            return this.GetCatMetaVendedorByEntitySearch(cad, "");
        }

        /// <summary>
        /// Obtém o CatMetaVendedor que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatMetaVendedor> GetCatMetaVendedorByExampleNoAssociations(CatMetaVendedor entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetCatMetaVendedorByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o LjvLoteBancoLoja que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Delegates to the plain query for LjvLoteBancoLoja, following the same pattern as the
            // other entities.
            return this.GetLjvLoteBancoLojaByEntitySearch(cad, "");
        }

        /// <summary>
        /// Obtém o LjvLoteBancoLoja que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o CatVendedorLoja que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByExample(CatVendedorLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Delegates to the plain query, mirroring the other ByExample pairs in this part.
            return this.GetCatVendedorLojaByEntitySearch(cad, "");
        }

        /// <summary>
        /// Obtém o CatVendedorLoja que satisfaz os dados de entrada
        /// </summary>
        [Ignore()]
        public IQueryable<CatVendedorLoja> GetCatVendedorLojaByExampleNoAssociations(CatVendedorLoja entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject((object)entity);
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // NoAssociations counterpart. Its input and serialization are identical to the method
            // above.
            return this.GetCatVendedorLojaByEntitySearchNoAssociations(cad, "");
        }

        /// <summary>
        /// Obtém o CatVendedor pela chave
        /// </summary>
        [Ignore()]
        public CatVendedor GetCatVendedorByKey(int idVendedor)
        {
            // The key filter is one EntitySearch named after the entity's unqualified class name,
            // here "CatVendedor", which ties the expressions to that entity type.
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatVendedor).Name)
            {
                // The expressions form a flat token list read in order: property name, comparison
                // operator, value. For idVendedor = 42 the list is IdVendedor, ==, 42.
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // The property name is a string literal, so a rename of IdVendedor on the
                        // entity would compile fine and only surface when the search runs.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdVendedor"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idVendedor
                    }
                 }
            }
        };

            // Serialized exactly like the ByExample filters, so the query method cannot tell a
            // hand-built key filter from one read off an entity.
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Select(r => r) is an identity projection that changes no element. FirstOrDefault
            // runs the query and returns the first match, or the default value (null for a class)
            // when no row has this IdVendedor. If several rows match, the one the query yields
            // first wins.
            return this.GetCatVendedorByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o CatMetaCenario pela chave
        /// </summary>
        [Ignore()]
        public CatMetaCenario GetCatMetaCenarioByKey(int idMetaCenario)
        {
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatMetaCenario).Name)
            {
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // IdMetaCenario must spell the entity's property name exactly. Nothing
                        // checks this string at compile time.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdMetaCenario"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idMetaCenario
                    }
                 }
            }
        };

            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Like every ByKey method in this part, this one goes to the NoAssociations query,
            // never the plain ByEntitySearch one.
            return this.GetCatMetaCenarioByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o CatMetaValor pela chave
        /// </summary>
        [Ignore()]
        public CatMetaValor GetCatMetaValorByKey(int idMetaValor)
        {
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatMetaValor).Name)
            {
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // Same single-condition shape as the CatVendedor lookup, with IdMetaValor
                        // as the property and idMetaValor as the value.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdMetaValor"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idMetaValor
                    }
                 }
            }
        };

            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Returns the default value rather than throwing when no CatMetaValor has this key, so
            // callers must check the result.
            return this.GetCatMetaValorByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o CatMetaPeriodo pela chave
        /// </summary>
        [Ignore()]
        public CatMetaPeriodo GetCatMetaPeriodoByKey(int idMetaPeriodo)
        {
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatMetaPeriodo).Name)
            {
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // Single-key filter on IdMetaPeriodo, built the same way as the lookups
                        // above.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdMetaPeriodo"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idMetaPeriodo
                    }
                 }
            }
        };

            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // FirstOrDefault forces execution here, so the method returns a loaded entity or the
            // default value, not a deferred query.
            return this.GetCatMetaPeriodoByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o CatMetaVendedor pela chave
        /// </summary>
        [Ignore()]
        public CatMetaVendedor GetCatMetaVendedorByKey(int idMetaValor, int idVendedor)
        {
            // CatMetaVendedor is found by a two-part key, so its single EntitySearch holds two
            // property/condition/value triples joined by an AND connector.
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatMetaVendedor).Name)
            {
                // Trace for idMetaValor = 7, idVendedor = 3: the tokens are IdMetaValor, ==, 7,
                // &&, IdVendedor, ==, 3. Only a row matching both values qualifies.
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // Both parameters are int, so calling with the arguments swapped compiles
                        // but matches IdMetaValor against a vendor id. Keep the parameter order
                        // aligned with these triples.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdMetaValor"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idMetaValor
                    },new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.LogicalConnectorAnd,
                        Value = "&&"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdVendedor"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idVendedor
                    }
                 }
            }
        };

            // One string carries both conditions; there is no second query per key part.
            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The result is null-or-entity like the single-key lookups, even though two values are
            // matched.
            return this.GetCatMetaVendedorByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o LjvLoteBancoLoja pela chave
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            // The key here is a long, unlike the int keys of the other lookups. It is placed in
            // the Value token as that long.
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(LjvLoteBancoLoja).Name)
            {
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        // IdLoteBancoLoja must match the entity's property name exactly, as with
                        // the other literal property names here.
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdLoteBancoLoja"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idLoteBancoLoja
                    }
                 }
            }
        };

            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // Returns the first LjvLoteBancoLoja yielded by the NoAssociations query for this key,
            // or the default value when none matches.
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Obtém o CatVendedorLoja pela chave
        /// </summary>
        [Ignore()]
        public CatVendedorLoja GetCatVendedorLojaByKey(int idVendedorLoja)
        {
            // Single-condition filter on IdVendedorLoja, following the same property, operator,
            // value order as the other key lookups.
            var query = new List<EntitySearch>()
        {
            new EntitySearch(typeof(CatVendedorLoja).Name)
            {
                Expressions = new List<EntitySearchExpression>
                {
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.PropertyName,
                        Value = "IdVendedorLoja"
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Condition,
                        Value = "=="
                    },
                    new EntitySearchExpression()
                    {
                        Expression = EntitySearchExpressionName.Value,
                        Value = idVendedorLoja
                    }
                 }
            }
        };

            var cad = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // As in every ByKey method here, FirstOrDefault runs the query and yields one
            // CatVendedorLoja or the default value.
            return this.GetCatVendedorLojaByEntitySearchNoAssociations(cad, "").Select(r => r).FirstOrDefault();
        }
    }
}
