/*
 * Provides read-only OData query actions over several entity sets reached through Context. Each
 * set's actions come in up to three kinds: one returns the whole set, one returns the set filtered
 * on its single or composite key, and the rest are navigation actions. A navigation action loads
 * one row by key, reads the property named by the navigation argument, and turns a single object,
 * a collection or null into an IQueryable of the target type. Keyed and unfiltered actions hand
 * back deferred queries, while navigation actions run their lookup at once and return in-memory
 * sequences. Apart from Context, the actions share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.Web.Http;
using System.Web.Http.Filters;

using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.BM;





namespace Beltaro.Operacional.BM.WebAPI.Controllers
{

    public partial class FeedOperacionalBMController : ODataController
    {

        /// <summary>
        /// Returns the CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO data reached from the
        /// CRM_FID_LANCAMENTO row whose ID_FID_LANCAMENTO equals key, by following the property
        /// named by navigation. The caller must name a property whose value is of that type or a
        /// sequence of it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_LANCAMENTO__CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO(int key, string navigation)
        {
          
            // The lookup runs here, not when the result is enumerated. Include(navigation) asks
            // for the named related data to be loaded with the row. The explicit Expression cast
            // keeps the predicate an expression tree, so the Queryable overload handles it.
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            // When no row has the key, the action returns null instead of an empty query. An
            // unknown parent and a parent with nothing related therefore give different results.
            if (single != null)
            {
                // The property is looked up by a runtime string. A navigation value that names no
                // member of CRM_FID_LANCAMENTO is not caught at compile time.
                object PropertyValue = single.GetPropertyValue(navigation);
                            // A reference navigation holds one object, and wrapping it in a
                            // one-element array gives it the same IQueryable shape as a
                            // collection. The is test is false for null, so an empty reference
                            // falls through to the next line.
                            if (PropertyValue is CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO) return new CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO[] {
                            (CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO)PropertyValue
                            }.AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>();
                // This line handles a collection or null. With ?? a null value becomes an empty
                // sequence, so an existing key with nothing related yields zero items. Any other
                // non-null value, such as an object of an unrelated entity type, makes the cast
                // throw InvalidCastException.
                return ((IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>)PropertyValue ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>()).AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>();
            }
            else
                return null;
        }

        /// <summary>
        /// Follows the same path as the action above, with CRM_FID_PROGRAMA as the target. For an
        /// existing key whose named property holds one program, the result is a one-item query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_LANCAMENTO__CRM_FID_PROGRAMA(int key, string navigation)
        {
          
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            // If navigation names a collection of CRM_FID_PROGRAMA instead, this
                            // test fails and the next line returns that collection unchanged.
                            if (PropertyValue is CRM_FID_PROGRAMA) return new CRM_FID_PROGRAMA[] {
                            (CRM_FID_PROGRAMA)PropertyValue
                            }.AsQueryable<CRM_FID_PROGRAMA>();
                return ((IEnumerable<CRM_FID_PROGRAMA>)PropertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable<CRM_FID_PROGRAMA>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets LJV_LOJA from the same parent set. The lookup, single-object wrapping and null
        /// handling match the first navigation action on CRM_FID_LANCAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<LJV_LOJA> GetCRM_FID_LANCAMENTO__LJV_LOJA(int key, string navigation)
        {
          
            // The key matches ID_FID_LANCAMENTO only. For key 12 with no such row, the method ends
            // in the else branch below and returns null.
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is LJV_LOJA) return new LJV_LOJA[] {
                            (LJV_LOJA)PropertyValue
                            }.AsQueryable<LJV_LOJA>();
                return ((IEnumerable<LJV_LOJA>)PropertyValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable<LJV_LOJA>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets LJV_VENDEDOR from a CRM_FID_LANCAMENTO row. The return type fixes the expected
        /// target, so the navigation string has to agree with it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<LJV_VENDEDOR> GetCRM_FID_LANCAMENTO__LJV_VENDEDOR(int key, string navigation)
        {
          
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            // A single LJV_VENDEDOR comes back as a query holding exactly that one
                            // object.
                            if (PropertyValue is LJV_VENDEDOR) return new LJV_VENDEDOR[] {
                            (LJV_VENDEDOR)PropertyValue
                            }.AsQueryable<LJV_VENDEDOR>();
                return ((IEnumerable<LJV_VENDEDOR>)PropertyValue ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable<LJV_VENDEDOR>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_CARGA_LOJA_VENDA from a CRM_FID_LANCAMENTO row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_FID_LANCAMENTO__CRM_CARGA_LOJA_VENDA(int key, string navigation)
        {
          
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_CARGA_LOJA_VENDA) return new CRM_CARGA_LOJA_VENDA[] {
                            (CRM_CARGA_LOJA_VENDA)PropertyValue
                            }.AsQueryable<CRM_CARGA_LOJA_VENDA>();
                // A collection property is returned as it was loaded with the row. No filtering or
                // ordering is applied here.
                return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)PropertyValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable<CRM_CARGA_LOJA_VENDA>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_FID_LANCAMENTO_SUBTRACOES from a CRM_FID_LANCAMENTO row. The keyed action
        /// that follows reads the same entity through its own composite key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_LANCAMENTO_SUBTRACOES> GetCRM_FID_LANCAMENTO__CRM_FID_LANCAMENTO_SUBTRACOES(int key, string navigation)
        {
          
            CRM_FID_LANCAMENTO single = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO>((Expression<Func<CRM_FID_LANCAMENTO, bool>>)(e => e.ID_FID_LANCAMENTO == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_LANCAMENTO_SUBTRACOES) return new CRM_FID_LANCAMENTO_SUBTRACOES[] {
                            (CRM_FID_LANCAMENTO_SUBTRACOES)PropertyValue
                            }.AsQueryable<CRM_FID_LANCAMENTO_SUBTRACOES>();
                return ((IEnumerable<CRM_FID_LANCAMENTO_SUBTRACOES>)PropertyValue ?? Enumerable.Empty<CRM_FID_LANCAMENTO_SUBTRACOES>()).AsQueryable<CRM_FID_LANCAMENTO_SUBTRACOES>();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed read on a composite key. key is compared with ID_FID_LANCAMENTO_SUBTRACAO and key1
        /// with ID_FID_LANCAMENTO_PONTO, and both must match. The query is returned unexecuted, so
        /// a missing row gives an empty result rather than the null the navigation actions return.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_LANCAMENTO_SUBTRACOES> GetCRM_FID_LANCAMENTO_SUBTRACOES(int key, int key1)
        {
          
            // AsQueryable on a source that is already an IQueryable returns that source, so the
            // store query stays composable by whatever enumerates it.
            return 
                Context.CRM_FID_LANCAMENTO_SUBTRACOES.Where<CRM_FID_LANCAMENTO_SUBTRACOES>((Expression<Func<CRM_FID_LANCAMENTO_SUBTRACOES, bool>>)(e => 
                                                                                                            e.ID_FID_LANCAMENTO_SUBTRACAO == key
                                                                                                                      && e.ID_FID_LANCAMENTO_PONTO == key1)
                                                                                                                                                                        ).AsQueryable<CRM_FID_LANCAMENTO_SUBTRACOES>();
        }

        /// <summary>
        /// Returns the whole set as a deferred query; no rows are read until the result is
        /// enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_LANCAMENTO_SUBTRACOES> GetCRM_FID_LANCAMENTO_SUBTRACOES()
        {
          
            return Context.CRM_FID_LANCAMENTO_SUBTRACOES;
        }

        /// <summary>
        /// Navigates from a subtraction row to CRM_FID_LANCAMENTO. The row is located by the same
        /// key pair, in the same order, as the keyed action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_LANCAMENTO_SUBTRACOES__CRM_FID_LANCAMENTO(int key, int key1, string navigation)
        {
          
            // Both key parts sit in one predicate. With key 3 and key1 7, only a row with
            // ID_FID_LANCAMENTO_SUBTRACAO 3 and ID_FID_LANCAMENTO_PONTO 7 qualifies; a match on
            // one part alone is not enough.
            CRM_FID_LANCAMENTO_SUBTRACOES single = Context.CRM_FID_LANCAMENTO_SUBTRACOES.Include(navigation).FirstOrDefault<CRM_FID_LANCAMENTO_SUBTRACOES>((Expression<Func<CRM_FID_LANCAMENTO_SUBTRACOES, bool>>)(e => e.ID_FID_LANCAMENTO_SUBTRACAO == key
                                                                                                                                                                   && e.ID_FID_LANCAMENTO_PONTO == key1
                                                                                                                                                                                                        )
                                                                                                                                                                                                        );
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            // A reference to one parent comes back as a single-item query. A null
                            // reference does not pass this test and ends as an empty query on the
                            // next line.
                            if (PropertyValue is CRM_FID_LANCAMENTO) return new CRM_FID_LANCAMENTO[] {
                            (CRM_FID_LANCAMENTO)PropertyValue
                            }.AsQueryable<CRM_FID_LANCAMENTO>();
                return ((IEnumerable<CRM_FID_LANCAMENTO>)PropertyValue ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable<CRM_FID_LANCAMENTO>();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed read on a composite key. key maps to ID_PARCEIRO_PROGRAMA and key1 to
        /// ID_FID_CONFIG, so passing them swapped matches a different row or none.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR> GetCRM_FID_PARCEIRO_CONFIG_VALOR(int key, int key1)
        {
          
            return 
                Context.CRM_FID_PARCEIRO_CONFIG_VALOR.Where<CRM_FID_PARCEIRO_CONFIG_VALOR>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR, bool>>)(e => 
                                                                                                            e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                      && e.ID_FID_CONFIG == key1)
                                                                                                                                                                        ).AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR>();
        }

        /// <summary>
        /// Returns the whole configuration-value set unfiltered as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR> GetCRM_FID_PARCEIRO_CONFIG_VALOR()
        {
          
            return Context.CRM_FID_PARCEIRO_CONFIG_VALOR;
        }

        /// <summary>
        /// Navigates from a configuration value, found by both key parts, to its CRM_FID_CONFIG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_CONFIG> GetCRM_FID_PARCEIRO_CONFIG_VALOR__CRM_FID_CONFIG(int key, int key1, string navigation)
        {
          
            // FirstOrDefault takes the first matching row. If the pair matched several rows, only
            // one of them would be used.
            CRM_FID_PARCEIRO_CONFIG_VALOR single = Context.CRM_FID_PARCEIRO_CONFIG_VALOR.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_CONFIG_VALOR>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                                                                   && e.ID_FID_CONFIG == key1
                                                                                                                                                                                                        )
                                                                                                                                                                                                        );
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_CONFIG) return new CRM_FID_CONFIG[] {
                            (CRM_FID_CONFIG)PropertyValue
                            }.AsQueryable<CRM_FID_CONFIG>();
                return ((IEnumerable<CRM_FID_CONFIG>)PropertyValue ?? Enumerable.Empty<CRM_FID_CONFIG>()).AsQueryable<CRM_FID_CONFIG>();
            }
            else
                return null;
        }

        /// <summary>
        /// Navigates from the same configuration value to CRM_FID_PARCEIRO_PROGRAMA, using the same
        /// key order as the keyed action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_PARCEIRO_CONFIG_VALOR__CRM_FID_PARCEIRO_PROGRAMA(int key, int key1, string navigation)
        {
          
            CRM_FID_PARCEIRO_CONFIG_VALOR single = Context.CRM_FID_PARCEIRO_CONFIG_VALOR.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_CONFIG_VALOR>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                                                                   && e.ID_FID_CONFIG == key1
                                                                                                                                                                                                        )
                                                                                                                                                                                                        );
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            // A single related program is wrapped so that callers always receive
                            // an IQueryable, whatever shape the property has.
                            if (PropertyValue is CRM_FID_PARCEIRO_PROGRAMA) return new CRM_FID_PARCEIRO_PROGRAMA[] {
                            (CRM_FID_PARCEIRO_PROGRAMA)PropertyValue
                            }.AsQueryable<CRM_FID_PARCEIRO_PROGRAMA>();
                return ((IEnumerable<CRM_FID_PARCEIRO_PROGRAMA>)PropertyValue ?? Enumerable.Empty<CRM_FID_PARCEIRO_PROGRAMA>()).AsQueryable<CRM_FID_PARCEIRO_PROGRAMA>();
            }
            else
                return null;
        }

        /// <summary>
        /// Navigates from a configuration value to CRM_FID_PARCEIRO_CONFIG_VALOR_LOG. If the named
        /// property holds a collection of log rows, the single-object test fails and the collection
        /// is returned instead.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> GetCRM_FID_PARCEIRO_CONFIG_VALOR__CRM_FID_PARCEIRO_CONFIG_VALOR_LOG(int key, int key1, string navigation)
        {
          
            CRM_FID_PARCEIRO_CONFIG_VALOR single = Context.CRM_FID_PARCEIRO_CONFIG_VALOR.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_CONFIG_VALOR>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                                                                   && e.ID_FID_CONFIG == key1
                                                                                                                                                                                                        )
                                                                                                                                                                                                        );
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_PARCEIRO_CONFIG_VALOR_LOG) return new CRM_FID_PARCEIRO_CONFIG_VALOR_LOG[] {
                            (CRM_FID_PARCEIRO_CONFIG_VALOR_LOG)PropertyValue
                            }.AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>();
                // If the log property is null, the result is an empty query, not null. Null is
                // kept for the case where no configuration value has the key.
                return ((IEnumerable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>)PropertyValue ?? Enumerable.Empty<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>()).AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed read on a three-part key. Besides the two ids, key2 is compared with
        /// DATA_ALTERACAO by equality on the full DateTime, so a key2 one second off matches
        /// nothing.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> GetCRM_FID_PARCEIRO_CONFIG_VALOR_LOG(int key, int key1, DateTime key2)
        {
          
            return 
                Context.CRM_FID_PARCEIRO_CONFIG_VALOR_LOG.Where<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG, bool>>)(e => 
                                                                                                            e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                      && e.ID_FID_CONFIG == key1
                                                                                                                                                                     && e.DATA_ALTERACAO == key2)
                                                                                                                                                                                                        ).AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>();
        }

        /// <summary>
        /// Returns every log row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG> GetCRM_FID_PARCEIRO_CONFIG_VALOR_LOG()
        {
          
            return Context.CRM_FID_PARCEIRO_CONFIG_VALOR_LOG;
        }

        /// <summary>
        /// Navigates from a log row back to its CRM_FID_PARCEIRO_CONFIG_VALOR. The log row is
        /// located by all three key parts.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR> GetCRM_FID_PARCEIRO_CONFIG_VALOR_LOG__CRM_FID_PARCEIRO_CONFIG_VALOR(int key, int key1, DateTime key2, string navigation)
        {
          
            // All three parts must match together. Rows that share the two ids but differ in
            // DATA_ALTERACAO are separate candidates, and only the one with a DATA_ALTERACAO equal
            // to key2 is chosen.
            CRM_FID_PARCEIRO_CONFIG_VALOR_LOG single = Context.CRM_FID_PARCEIRO_CONFIG_VALOR_LOG.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG>((Expression<Func<CRM_FID_PARCEIRO_CONFIG_VALOR_LOG, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key
                                                                                                                                                                   && e.ID_FID_CONFIG == key1
                                                                                                                                                                                                        && e.DATA_ALTERACAO == key2
                                                                                                                                                                                                        )
                                                                                                                                                                                                        );
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            // A single parent value comes back as a one-element query; a null
                            // reference gives an empty one.
                            if (PropertyValue is CRM_FID_PARCEIRO_CONFIG_VALOR) return new CRM_FID_PARCEIRO_CONFIG_VALOR[] {
                            (CRM_FID_PARCEIRO_CONFIG_VALOR)PropertyValue
                            }.AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR>();
                return ((IEnumerable<CRM_FID_PARCEIRO_CONFIG_VALOR>)PropertyValue ?? Enumerable.Empty<CRM_FID_PARCEIRO_CONFIG_VALOR>()).AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR>();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed read on the single-column key ID_PARCEIRO_PROGRAMA. The result is a deferred query
        /// rather than an entity, so a missing key is an empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_PARCEIRO_PROGRAMA(int key)
        {
          
            return 
                Context.CRM_FID_PARCEIRO_PROGRAMA.Where<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => 
                                                                                                            e.ID_PARCEIRO_PROGRAMA == key)
                                                                                                                                                                        ).AsQueryable<CRM_FID_PARCEIRO_PROGRAMA>();
        }

        /// <summary>
        /// Returns the whole partner-program set unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_PARCEIRO_PROGRAMA()
        {
          
            return Context.CRM_FID_PARCEIRO_PROGRAMA;
        }

        /// <summary>
        /// Navigates from a CRM_FID_PARCEIRO_PROGRAMA row, found by ID_PARCEIRO_PROGRAMA, to
        /// CRM_FID_PROGRAMA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_PROGRAMA(int key, string navigation)
        {
          
            // The lookup runs at once, and Include(navigation) asks for the named related data in
            // the same load.
            CRM_FID_PARCEIRO_PROGRAMA single = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_PROGRAMA) return new CRM_FID_PROGRAMA[] {
                            (CRM_FID_PROGRAMA)PropertyValue
                            }.AsQueryable<CRM_FID_PROGRAMA>();
                return ((IEnumerable<CRM_FID_PROGRAMA>)PropertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable<CRM_FID_PROGRAMA>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_FID_CLIENTE_PARCEIRO from a partner-program row. An empty collection and a
        /// null property both give zero items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_CLIENTE_PARCEIRO> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_CLIENTE_PARCEIRO(int key, string navigation)
        {
          
            CRM_FID_PARCEIRO_PROGRAMA single = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_CLIENTE_PARCEIRO) return new CRM_FID_CLIENTE_PARCEIRO[] {
                            (CRM_FID_CLIENTE_PARCEIRO)PropertyValue
                            }.AsQueryable<CRM_FID_CLIENTE_PARCEIRO>();
                return ((IEnumerable<CRM_FID_CLIENTE_PARCEIRO>)PropertyValue ?? Enumerable.Empty<CRM_FID_CLIENTE_PARCEIRO>()).AsQueryable<CRM_FID_CLIENTE_PARCEIRO>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_FID_LANCAMENTO from a partner-program row. This mirrors the navigation from
        /// CRM_FID_LANCAMENTO to CRM_FID_PROGRAMA, but starts from the other table.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_LANCAMENTO(int key, string navigation)
        {
          
            CRM_FID_PARCEIRO_PROGRAMA single = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_LANCAMENTO) return new CRM_FID_LANCAMENTO[] {
                            (CRM_FID_LANCAMENTO)PropertyValue
                            }.AsQueryable<CRM_FID_LANCAMENTO>();
                return ((IEnumerable<CRM_FID_LANCAMENTO>)PropertyValue ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable<CRM_FID_LANCAMENTO>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_FID_PARCEIRO_CONFIG_VALOR from a partner-program row. Each returned item can
        /// in turn be read by the composite-key actions, with this row's ID_PARCEIRO_PROGRAMA as
        /// their key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_PARCEIRO_CONFIG_VALOR(int key, string navigation)
        {
          
            CRM_FID_PARCEIRO_PROGRAMA single = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_PARCEIRO_CONFIG_VALOR) return new CRM_FID_PARCEIRO_CONFIG_VALOR[] {
                            (CRM_FID_PARCEIRO_CONFIG_VALOR)PropertyValue
                            }.AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR>();
                return ((IEnumerable<CRM_FID_PARCEIRO_CONFIG_VALOR>)PropertyValue ?? Enumerable.Empty<CRM_FID_PARCEIRO_CONFIG_VALOR>()).AsQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR>();
            }
            else
                return null;
        }

        /// <summary>
        /// Targets CRM_FID_PREMIO_PONTOS from a partner-program row. As in every navigation action
        /// here, a missing parent returns null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]

        public IQueryable<CRM_FID_PREMIO_PONTOS> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_PREMIO_PONTOS(int key, string navigation)
        {
          
            CRM_FID_PARCEIRO_PROGRAMA single = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault<CRM_FID_PARCEIRO_PROGRAMA>((Expression<Func<CRM_FID_PARCEIRO_PROGRAMA, bool>>)(e => e.ID_PARCEIRO_PROGRAMA == key));
            if (single != null)
            {
                object PropertyValue = single.GetPropertyValue(navigation);
                            if (PropertyValue is CRM_FID_PREMIO_PONTOS) return new CRM_FID_PREMIO_PONTOS[] {
                            (CRM_FID_PREMIO_PONTOS)PropertyValue
                            }.AsQueryable<CRM_FID_PREMIO_PONTOS>();
                // The cast fails with InvalidCastException if navigation names a property that is
                // neither CRM_FID_PREMIO_PONTOS, a sequence of it, nor null.
                return ((IEnumerable<CRM_FID_PREMIO_PONTOS>)PropertyValue ?? Enumerable.Empty<CRM_FID_PREMIO_PONTOS>()).AsQueryable<CRM_FID_PREMIO_PONTOS>();
            }
            else
                return null;
        }


    }
}
