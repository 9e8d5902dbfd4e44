/*
 * Exposes read-only OData GET endpoints over a group of commission-related entity sets: the whole
 * set, the rows matching one integer key, and the entities reached from one row through a
 * navigation property named by the caller. Each navigation endpoint follows the same path: it
 * loads the parent row by key with that navigation eagerly included, reads the property back by
 * name, and turns the value into an IQueryable of the target type. All reads go through the
 * controller's Context, and every endpoint carries FeedOperacionalBMControllerAuthorizeAttribute.
 * No call order between the endpoints is needed.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Security.Principal;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Security.Policy;
using System.Web.Http.Controllers;
using System.Linq;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region LJV_COMISSAO_PERIODO_DETALHE ==> LJV_COMISSAO_REGRA_META_SUPERAR

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_META_SUPERAR> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_META_SUPERAR([FromODataUri] Int32 key, String navigation)
        {
            // FirstOrDefault runs the query here, not later. The detail row whose
            // ID_COMISSAO_PERIODO_DETALHE equals key is loaded in one round trip, together with
            // the relation named by navigation.
            var obj = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            // An unknown key returns null rather than an empty sequence, so callers of this
            // endpoint get two distinct outcomes: no parent, or a parent with nothing related.
            if (obj != null)
            {
                // The navigation string is used both as the Include path and as the property name
                // read here. It therefore has to name a navigation property declared directly on
                // the parent type.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A single reference is wrapped in a one-element array. A collection is cast to
                // IEnumerable and passed through, so three related rows give three results. A null
                // reference fails both the type test and the cast, which gives an empty sequence.
                if (propertyValue is LJV_COMISSAO_REGRA_META_SUPERAR)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_META_SUPERAR }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_META_SUPERAR> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_META_SUPERAR>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_PERIODO_LOJA ==> LJV_COMISSAO_PERIODO_LOJA

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_COMISSAO_PERIODO_LOJA([FromODataUri] Int32 key)
        {
            // The query stays deferred, so nothing is read here. Anything composed onto the
            // returned IQueryable later is translated together with this key filter, and the
            // result may hold zero or more rows.
            return Context.LJV_COMISSAO_PERIODO_LOJA.Where(e => e.ID_COMISSAO_PERIODO_LOJA == key) as IQueryable<LJV_COMISSAO_PERIODO_LOJA>;
        }


        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_COMISSAO_PERIODO_LOJA()
        {
            // Returns the whole set unfiltered. Rows are read only when the returned query is
            // enumerated.
            return Context.LJV_COMISSAO_PERIODO_LOJA as IQueryable<LJV_COMISSAO_PERIODO_LOJA>;
        }

        #endregion
        #region LJV_COMISSAO_PERIODO_LOJA ==> LJV_COMISSAO_PERIODO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO> GetLJV_COMISSAO_PERIODO_LOJA__LJV_COMISSAO_PERIODO([FromODataUri] Int32 key, String navigation)
        {
            // The period-store row is looked up by ID_COMISSAO_PERIODO_LOJA, with navigation
            // included, so the LJV_COMISSAO_PERIODO it points to is available after this single
            // query.
            var obj = Context.LJV_COMISSAO_PERIODO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_LOJA == key);
            // If no row matches the key, the method returns null, the same as every navigation
            // endpoint in this group.
            if (obj != null)
            {
                // The value read here is typed object, so the type tests that follow decide how it
                // is shaped.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // If the navigation names a property of another type, neither branch matches and
                // the result is empty rather than an error.
                if (propertyValue is LJV_COMISSAO_PERIODO)
                    return new[] { propertyValue as LJV_COMISSAO_PERIODO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_PERIODO> ?? Enumerable.Empty<LJV_COMISSAO_PERIODO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_PERIODO_LOJA ==> LJV_LOJA

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_PERIODO_LOJA__LJV_LOJA([FromODataUri] Int32 key, String navigation)
        {
            // Same lookup on the period-store set, this time for the related LJV_LOJA. The include
            // path must match the property read below.
            var obj = Context.LJV_COMISSAO_PERIODO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_LOJA == key);
            // The null check separates a missing period-store row from one whose store reference
            // is empty.
            if (obj != null)
            {
                // Only the navigation actually included above is read, so no further query is
                // needed at this point.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A store reference yields one element. A collection of stores passes through
                // whole, and anything else gives an empty sequence.
                if (propertyValue is LJV_LOJA)
                    return new[] { propertyValue as LJV_LOJA }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_LOJA> ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_PERIODO_LOJA ==> LJV_VENDEDOR

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_COMISSAO_PERIODO_LOJA__LJV_VENDEDOR([FromODataUri] Int32 key, String navigation)
        {
            // Loads the period-store row by key together with the vendor relation named by
            // navigation.
            var obj = Context.LJV_COMISSAO_PERIODO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_LOJA == key);
            // A missing parent gives null, not an empty collection.
            if (obj != null)
            {
                // The property is resolved from the navigation string at run time, not bound at
                // compile time.
                var propertyValue = obj.GetPropertyValue(navigation);
                // Shape rules: one LJV_VENDEDOR becomes a one-item result, an IEnumerable of them
                // is returned as-is, and a null value becomes empty.
                if (propertyValue is LJV_VENDEDOR)
                    return new[] { propertyValue as LJV_VENDEDOR }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_VENDEDOR> ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_PERIODO_LOJA ==> LJV_COMISSAO_PERIODO_DETALHE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_PERIODO_LOJA__LJV_COMISSAO_PERIODO_DETALHE([FromODataUri] Int32 key, String navigation)
        {
            // Loads the period-store row and the detail relation named by navigation.
            var obj = Context.LJV_COMISSAO_PERIODO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_LOJA == key);
            // Without a matching period-store row, the endpoint returns null.
            if (obj != null)
            {
                // Here the navigation usually leads to a collection of detail rows, already loaded
                // by the Include above.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // If the value is a collection, the type test fails and the cast branch returns
                // it. For example, five detail rows yield five results and none yields an empty
                // query.
                if (propertyValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { propertyValue as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_PERIODO_DETALHE> ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA([FromODataUri] Int32 key)
        {
            // Deferred filter on ID_COMISSAO_REGRA. OData query options applied by the framework
            // compose onto this expression before it executes.
            return Context.LJV_COMISSAO_REGRA.Where(e => e.ID_COMISSAO_REGRA == key) as IQueryable<LJV_COMISSAO_REGRA>;
        }


        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA()
        {
            // Unfiltered rule set, evaluated lazily like the other list endpoints.
            return Context.LJV_COMISSAO_REGRA as IQueryable<LJV_COMISSAO_REGRA>;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> TBC_GRUPO_ECONOMICO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_COMISSAO_REGRA__TBC_GRUPO_ECONOMICO([FromODataUri] Int32 key, String navigation)
        {
            // Reads the rule by ID_COMISSAO_REGRA and includes the navigation to its
            // TBC_GRUPO_ECONOMICO in the same query.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // Null is returned when no rule has this key.
            if (obj != null)
            {
                // The name given in navigation must match the one passed to Include, because the
                // same string drives both.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A rule with an unset group reference reaches the fallback and gives an empty
                // result.
                if (propertyValue is TBC_GRUPO_ECONOMICO)
                    return new[] { propertyValue as TBC_GRUPO_ECONOMICO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<TBC_GRUPO_ECONOMICO> ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> TBC_BANDEIRA_REDE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_COMISSAO_REGRA__TBC_BANDEIRA_REDE([FromODataUri] Int32 key, String navigation)
        {
            // The same rule lookup, eagerly including the TBC_BANDEIRA_REDE relation named by
            // navigation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // A missing rule gives null.
            if (obj != null)
            {
                // The by-name read relies on the Include above having loaded the relation.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // Wraps a single flag-network entity, or passes through a collection of them.
                if (propertyValue is TBC_BANDEIRA_REDE)
                    return new[] { propertyValue as TBC_BANDEIRA_REDE }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<TBC_BANDEIRA_REDE> ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_PERIODO_DETALHE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_PERIODO_DETALHE([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup that pulls in the detail rows reached through navigation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // Null for an unknown rule key.
            if (obj != null)
            {
                // The value here is the loaded relation, or null if it is unset.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // Collections fall through to the cast branch. An empty loaded collection stays
                // empty and does not turn into null.
                if (propertyValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { propertyValue as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_PERIODO_DETALHE> ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA_BASE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_REGRA_BASE([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup including the LJV_COMISSAO_REGRA_BASE relation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // If no rule has this key, the result is null.
            if (obj != null)
            {
                // The value read is typed object; the checks below sort it into a single entity or
                // a sequence.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // One base entity gives a one-element result, a collection passes through, and
                // null gives an empty result.
                if (propertyValue is LJV_COMISSAO_REGRA_BASE)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_BASE }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_BASE> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA_OPERACAO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_REGRA_OPERACAO([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup including the operation relation named by navigation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // Null comes back when the rule is absent.
            if (obj != null)
            {
                // The relation was loaded by the Include above, so this read needs no database
                // access of its own.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // Same single-or-collection normalisation as the other navigation endpoints, for
                // LJV_COMISSAO_REGRA_OPERACAO.
                if (propertyValue is LJV_COMISSAO_REGRA_OPERACAO)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_OPERACAO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_OPERACAO> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_OPERACAO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA_PRODUTO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_REGRA_PRODUTO([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup including the product relation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // An unknown rule key results in null.
            if (obj != null)
            {
                // The by-name read requires navigation to be a direct property name on
                // LJV_COMISSAO_REGRA.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A product collection of any size is returned as-is, and a null value yields no
                // rows.
                if (propertyValue is LJV_COMISSAO_REGRA_PRODUTO)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_PRODUTO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_PRODUTO> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA_PROMOCAO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_REGRA_PROMOCAO([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup including the promotion relation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // A missing rule yields null.
            if (obj != null)
            {
                // The property value is taken from the entity materialised by FirstOrDefault.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A single promotion entity is wrapped; otherwise a collection or an empty
                // sequence is returned.
                if (propertyValue is LJV_COMISSAO_REGRA_PROMOCAO)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_PROMOCAO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_PROMOCAO> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PROMOCAO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA ==> LJV_COMISSAO_REGRA_TIPO_PGTO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_COMISSAO_REGRA__LJV_COMISSAO_REGRA_TIPO_PGTO([FromODataUri] Int32 key, String navigation)
        {
            // Rule lookup including the payment-type relation.
            var obj = Context.LJV_COMISSAO_REGRA.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA == key);
            // Null is returned when no rule matches.
            if (obj != null)
            {
                // The value comes from the eagerly loaded navigation.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // Normalises one LJV_COMISSAO_REGRA_TIPO_PGTO, or a collection of them, into a
                // queryable; anything else becomes empty.
                if (propertyValue is LJV_COMISSAO_REGRA_TIPO_PGTO)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA_TIPO_PGTO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA_TIPO_PGTO> ?? Enumerable.Empty<LJV_COMISSAO_REGRA_TIPO_PGTO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> LJV_COMISSAO_REGRA_BASE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_BASE([FromODataUri] Int32 key)
        {
            // The filter is on ID_COMISSAO_REGRA_VENDEDOR, so callers of this endpoint pass that
            // column's value as key.
            return Context.LJV_COMISSAO_REGRA_BASE.Where(e => e.ID_COMISSAO_REGRA_VENDEDOR == key) as IQueryable<LJV_COMISSAO_REGRA_BASE>;
        }


        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_BASE()
        {
            // Unfiltered LJV_COMISSAO_REGRA_BASE set, with deferred execution.
            return Context.LJV_COMISSAO_REGRA_BASE as IQueryable<LJV_COMISSAO_REGRA_BASE>;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> LJV_COMISSAO_REGRA

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA([FromODataUri] Int32 key, String navigation)
        {
            // The base row is located by ID_COMISSAO_REGRA_VENDEDOR, the same column as the keyed
            // endpoint above, with navigation included.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // Null for an unknown key.
            if (obj != null)
            {
                // Reads the included relation back by name.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // The back-reference to a single rule becomes a one-item result; an unset
                // reference gives an empty one.
                if (propertyValue is LJV_COMISSAO_REGRA)
                    return new[] { propertyValue as LJV_COMISSAO_REGRA }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_REGRA> ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> LJV_LOJA

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_REGRA_BASE__LJV_LOJA([FromODataUri] Int32 key, String navigation)
        {
            // Base-row lookup by ID_COMISSAO_REGRA_VENDEDOR, including the store relation.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // A missing base row returns null.
            if (obj != null)
            {
                // The read depends on navigation matching the Include path exactly.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // One store is wrapped; a store collection or null is handled by the fallback
                // branch.
                if (propertyValue is LJV_LOJA)
                    return new[] { propertyValue as LJV_LOJA }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_LOJA> ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> LJV_VENDEDOR

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_COMISSAO_REGRA_BASE__LJV_VENDEDOR([FromODataUri] Int32 key, String navigation)
        {
            // Base-row lookup including the vendor relation.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // An unknown key yields null.
            if (obj != null)
            {
                // The value is the vendor reference, or a collection, loaded above.
                var propertyValue = obj.GetPropertyValue(navigation);
                // A null vendor reference produces an empty result, not null, since the parent
                // exists.
                if (propertyValue is LJV_VENDEDOR)
                    return new[] { propertyValue as LJV_VENDEDOR }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_VENDEDOR> ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> GEO_UNIDADE_FEDERACAO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_UNIDADE_FEDERACAO> GetLJV_COMISSAO_REGRA_BASE__GEO_UNIDADE_FEDERACAO([FromODataUri] Int32 key, String navigation)
        {
            // Base-row lookup including the GEO_UNIDADE_FEDERACAO relation.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // Null when the key matches no base row.
            if (obj != null)
            {
                // The relation is read by name from the loaded entity.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A single federation unit is wrapped in an array; otherwise the
                // collection-or-empty fallback applies.
                if (propertyValue is GEO_UNIDADE_FEDERACAO)
                    return new[] { propertyValue as GEO_UNIDADE_FEDERACAO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<GEO_UNIDADE_FEDERACAO> ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> GEO_MUNICIPIO

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_MUNICIPIO> GetLJV_COMISSAO_REGRA_BASE__GEO_MUNICIPIO([FromODataUri] Int32 key, String navigation)
        {
            // Base-row lookup including the GEO_MUNICIPIO relation.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // A missing base row results in null.
            if (obj != null)
            {
                // The value comes from the relation already loaded by the Include above.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A single municipality gives one element, and an unset one gives none.
                if (propertyValue is GEO_MUNICIPIO)
                    return new[] { propertyValue as GEO_MUNICIPIO }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<GEO_MUNICIPIO> ?? Enumerable.Empty<GEO_MUNICIPIO>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
        #region LJV_COMISSAO_REGRA_BASE ==> LJV_COMISSAO_PERIODO_DETALHE

        //Declaração da persmissão para leitura 'r' para o objeto composição.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_PERIODO_DETALHE([FromODataUri] Int32 key, String navigation)
        {
            // Base-row lookup including the detail rows reached through navigation.
            var obj = Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // Null is returned if no base row has this key.
            if (obj != null)
            {
                // For this relation the value is expected to be a collection, loaded in the query
                // above.
                var propertyValue = obj.GetPropertyValue(navigation); 
                // A detail collection passes through the cast unchanged, so its row count is the
                // result count; a null value gives zero rows.
                if (propertyValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { propertyValue as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return (propertyValue as IEnumerable<LJV_COMISSAO_PERIODO_DETALHE> ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            else
                return null;
        }

        #endregion
    }
}
