/*
 * Serves read-only OData queries over several entity sets of the controller's Context, for tables
 * such as CRM_FID_CONFIG, CRM_FID_CPF_BLOQUEIO and its reason and sale tables, and
 * CRM_FID_LANCAMENTO. Each set has two plain reads: one returns the whole set and one filters it
 * by its integer key, and neither runs the query. Each related-entity read loads one parent row by
 * key with the named link included, gets the link's value by that same name, and returns it as an
 * IQueryable of the child type. Every action carries the same authorization attribute. None of
 * them writes, and they share only Context, so no call order is needed.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Get related entity: CRM_FID_CONFIG/CRM_FID_PARCEIRO_CONFIG_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PARCEIRO_CONFIG_VALOR> GetCRM_FID_CONFIG__CRM_FID_PARCEIRO_CONFIG_VALOR([FromODataUri] int key, string navigation)
        {
            // FirstOrDefault runs this query at once, unlike the plain reads below. The same
            // navigation string is passed to Include and then used to read the value, so it must
            // name a link on CRM_FID_CONFIG for the two steps to match. For example, with key 7
            // and no row whose ID_FID_CONFIG is 7, result is null and the method returns null.
            var result = Context.CRM_FID_CONFIG.Include(navigation).FirstOrDefault(e => e.ID_FID_CONFIG == key);            
            // Only a found parent goes on to the link lookup. A missing parent falls through to
            // null, which differs from the empty array returned when the parent exists but its
            // link holds nothing.
            if (result != null)
            {
                // The value comes back untyped, so the type test below decides whether it is one
                // row or a collection.
                var v = result.GetPropertyValue(navigation);
                // A to-one link is wrapped in a one-element array so both link shapes return the
                // same IQueryable type. When the link is empty, v is null, the type test fails,
                // and the null collection from the cast below is replaced by an empty one.
                if (v is CRM_FID_PARCEIRO_CONFIG_VALOR)
                    return new CRM_FID_PARCEIRO_CONFIG_VALOR[] { (CRM_FID_PARCEIRO_CONFIG_VALOR)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_PARCEIRO_CONFIG_VALOR>)v) ?? new CRM_FID_PARCEIRO_CONFIG_VALOR[0]).AsQueryable();
            }
            // Null here means the parent key matched no row, not that the link was empty.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CONFIG/CRM_FID_PROGRAMA_CONFIG_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR> GetCRM_FID_CONFIG__CRM_FID_PROGRAMA_CONFIG_VALOR([FromODataUri] int key, string navigation)
        {
            // This loads the configuration row by key with the requested link. It uses the same
            // Include and lookup steps as the method above, only for the program-value child type.
            var result = Context.CRM_FID_CONFIG.Include(navigation).FirstOrDefault(e => e.ID_FID_CONFIG == key);            
            // If the parent is absent, the method skips the link read and returns null at the end.
            if (result != null)
            {
                // This reads the loaded link by name. The queryable returned from here wraps
                // objects already in memory, so any later filtering runs over those objects and
                // not in the database.
                var v = result.GetPropertyValue(navigation);
                // A single related object is wrapped in an array; anything else is taken to be a
                // collection of this element type, and null to be an empty one.
                if (v is CRM_FID_PROGRAMA_CONFIG_VALOR)
                    return new CRM_FID_PROGRAMA_CONFIG_VALOR[] { (CRM_FID_PROGRAMA_CONFIG_VALOR)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_PROGRAMA_CONFIG_VALOR>)v) ?? new CRM_FID_PROGRAMA_CONFIG_VALOR[0]).AsQueryable();
            }
            // Null marks a parent key with no matching configuration row.
            return null;
        }
    
        /// <summary>
        /// Get entity from CRM_FID_CPF_BLOQUEIO by key
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO> GetCRM_FID_CPF_BLOQUEIO([FromODataUri] int key)
        {
            // The query is built but not run here, so further query options can still be added
            // before it executes. A key with no match gives an empty result, not null.
            return Context.CRM_FID_CPF_BLOQUEIO.Where(e => e.ID_FID_CPF_BLOQUEIO == key);
        }
        
        /// <summary>
        /// Get entityset from CRM_FID_CPF_BLOQUEIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO> GetCRM_FID_CPF_BLOQUEIO()
        {
            // The set is returned as an unexecuted query, so nothing is read until the caller
            // enumerates it, with any filters it adds.
            return Context.CRM_FID_CPF_BLOQUEIO;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO/CRM_FID_PROGRAMA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_CPF_BLOQUEIO__CRM_FID_PROGRAMA([FromODataUri] int key, string navigation)
        {
            // The blocked-CPF row is fetched now by ID_FID_CPF_BLOQUEIO, with navigation both
            // included and read back below.
            var result = Context.CRM_FID_CPF_BLOQUEIO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO == key);            
            if (result != null)
            {
                // The link value is read back from the loaded row using the navigation string.
                var v = result.GetPropertyValue(navigation);
                // A non-null value that is neither a CRM_FID_PROGRAMA nor an ICollection of it
                // makes the cast below throw InvalidCastException, so a navigation naming a link
                // of another type fails here instead of giving an empty result.
                if (v is CRM_FID_PROGRAMA)
                    return new CRM_FID_PROGRAMA[] { (CRM_FID_PROGRAMA)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_PROGRAMA>)v) ?? new CRM_FID_PROGRAMA[0]).AsQueryable();
            }
            // This runs only when no blocked-CPF row has the given key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO/CRM_FID_CPF_BLOQUEIO_MOTIVO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_MOTIVO> GetCRM_FID_CPF_BLOQUEIO__CRM_FID_CPF_BLOQUEIO_MOTIVO([FromODataUri] int key, string navigation)
        {
            // This loads the same parent as the program link above, this time to reach its block
            // reason.
            var result = Context.CRM_FID_CPF_BLOQUEIO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO == key);            
            if (result != null)
            {
                // If the link is empty, v is null. The type test then fails and the
                // null-coalescing step yields an empty array.
                var v = result.GetPropertyValue(navigation);
                // A single reason is wrapped as a one-element array; a collection is passed
                // through as is.
                if (v is CRM_FID_CPF_BLOQUEIO_MOTIVO)
                    return new CRM_FID_CPF_BLOQUEIO_MOTIVO[] { (CRM_FID_CPF_BLOQUEIO_MOTIVO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_BLOQUEIO_MOTIVO>)v) ?? new CRM_FID_CPF_BLOQUEIO_MOTIVO[0]).AsQueryable();
            }
            // Null is returned for a missing parent, as in every related read here.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO/CRM_FID_CPF_BLOQUEIO_VENDA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_VENDA> GetCRM_FID_CPF_BLOQUEIO__CRM_FID_CPF_BLOQUEIO_VENDA([FromODataUri] int key, string navigation)
        {
            // The parent blocked-CPF row is read by key with its sale link included.
            var result = Context.CRM_FID_CPF_BLOQUEIO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO == key);            
            if (result != null)
            {
                // The sale link value is read back from the loaded row by the navigation name.
                var v = result.GetPropertyValue(navigation);
                // If the link holds many sales, v is their collection and is returned whole. For
                // example, three linked sales give a queryable of three.
                if (v is CRM_FID_CPF_BLOQUEIO_VENDA)
                    return new CRM_FID_CPF_BLOQUEIO_VENDA[] { (CRM_FID_CPF_BLOQUEIO_VENDA)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_BLOQUEIO_VENDA>)v) ?? new CRM_FID_CPF_BLOQUEIO_VENDA[0]).AsQueryable();
            }
            // This is reached only when the key matches no blocked-CPF row.
            return null;
        }
    
        /// <summary>
        /// Get entity from CRM_FID_CPF_BLOQUEIO_MOTIVO by key
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_MOTIVO> GetCRM_FID_CPF_BLOQUEIO_MOTIVO([FromODataUri] int key)
        {
            // The query is left open for composition, and no row means an empty result.
            return Context.CRM_FID_CPF_BLOQUEIO_MOTIVO.Where(e => e.ID_FID_CPF_BLOQUEIO_MOTIVO == key);
        }
        
        /// <summary>
        /// Get entityset from CRM_FID_CPF_BLOQUEIO_MOTIVO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_MOTIVO> GetCRM_FID_CPF_BLOQUEIO_MOTIVO()
        {
            // The full reason set is returned unexecuted.
            return Context.CRM_FID_CPF_BLOQUEIO_MOTIVO;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO_MOTIVO/CRM_FID_CPF_BLOQUEIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO> GetCRM_FID_CPF_BLOQUEIO_MOTIVO__CRM_FID_CPF_BLOQUEIO([FromODataUri] int key, string navigation)
        {
            // The reason row is looked up by ID_FID_CPF_BLOQUEIO_MOTIVO, which runs the query
            // immediately.
            var result = Context.CRM_FID_CPF_BLOQUEIO_MOTIVO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO_MOTIVO == key);            
            if (result != null)
            {
                // The value read here is the reverse side of the reason link, from reason to
                // blocked-CPF rows.
                var v = result.GetPropertyValue(navigation);
                // For a collection link, the test fails and the cast below takes the collection.
                // For an empty link, the cast yields null, which becomes an empty array.
                if (v is CRM_FID_CPF_BLOQUEIO)
                    return new CRM_FID_CPF_BLOQUEIO[] { (CRM_FID_CPF_BLOQUEIO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_BLOQUEIO>)v) ?? new CRM_FID_CPF_BLOQUEIO[0]).AsQueryable();
            }
            // Null here means no reason row was found.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO_MOTIVO/CRM_FID_CPF_DESBLOQUEIO_MOTIVO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> GetCRM_FID_CPF_BLOQUEIO_MOTIVO__CRM_FID_CPF_DESBLOQUEIO_MOTIVO([FromODataUri] int key, string navigation)
        {
            // The same reason parent is reloaded, this time to reach its unblock reason.
            var result = Context.CRM_FID_CPF_BLOQUEIO_MOTIVO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO_MOTIVO == key);            
            if (result != null)
            {
                // The link value is taken from the loaded reason row by its navigation name.
                var v = result.GetPropertyValue(navigation);
                // A single unblock reason is wrapped so that callers always get a sequence.
                if (v is CRM_FID_CPF_DESBLOQUEIO_MOTIVO)
                    return new CRM_FID_CPF_DESBLOQUEIO_MOTIVO[] { (CRM_FID_CPF_DESBLOQUEIO_MOTIVO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_DESBLOQUEIO_MOTIVO>)v) ?? new CRM_FID_CPF_DESBLOQUEIO_MOTIVO[0]).AsQueryable();
            }
            // Null is returned when no reason row matches the key.
            return null;
        }
    
        /// <summary>
        /// Get entity from CRM_FID_CPF_BLOQUEIO_VENDA by key
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_VENDA> GetCRM_FID_CPF_BLOQUEIO_VENDA([FromODataUri] int key)
        {
            // This filters on the sale row's own key and does not run the query.
            return Context.CRM_FID_CPF_BLOQUEIO_VENDA.Where(e => e.ID_FID_CPF_BLOQUEIO_VENDA == key);
        }
        
        /// <summary>
        /// Get entityset from CRM_FID_CPF_BLOQUEIO_VENDA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_VENDA> GetCRM_FID_CPF_BLOQUEIO_VENDA()
        {
            // The sale set is returned as an open query.
            return Context.CRM_FID_CPF_BLOQUEIO_VENDA;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO_VENDA/CRM_FID_CPF_BLOQUEIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO> GetCRM_FID_CPF_BLOQUEIO_VENDA__CRM_FID_CPF_BLOQUEIO([FromODataUri] int key, string navigation)
        {
            // The sale row is loaded now, with the named link included.
            var result = Context.CRM_FID_CPF_BLOQUEIO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO_VENDA == key);            
            if (result != null)
            {
                // The value read here points from the blocked sale back to its blocked-CPF parent.
                var v = result.GetPropertyValue(navigation);
                // A single parent becomes a one-element result; a null link becomes an empty one.
                if (v is CRM_FID_CPF_BLOQUEIO)
                    return new CRM_FID_CPF_BLOQUEIO[] { (CRM_FID_CPF_BLOQUEIO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_BLOQUEIO>)v) ?? new CRM_FID_CPF_BLOQUEIO[0]).AsQueryable();
            }
            // This is reached only when no blocked-sale row matches the key.
            return null;
        }

        /// <summary>
        /// Get related entity: CRM_FID_CPF_BLOQUEIO_VENDA/CRM_CARGA_LOJA_VENDA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_FID_CPF_BLOQUEIO_VENDA__CRM_CARGA_LOJA_VENDA([FromODataUri] int key, string navigation)
        {
            // The sales-load record is reached through the blocked sale. A null link gives an
            // empty result.
            var result = Context.CRM_FID_CPF_BLOQUEIO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_BLOQUEIO_VENDA == key);
            // The link step runs only for a found sale row.
            if (result != null)
            {
                // The value read here is the link from the blocked sale to its sales-load record.
                var v = result.GetPropertyValue(navigation);
                // If the value has another type, the cast below throws instead of returning empty.
                if (v is CRM_CARGA_LOJA_VENDA)
                    return new CRM_CARGA_LOJA_VENDA[] { (CRM_CARGA_LOJA_VENDA)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_CARGA_LOJA_VENDA>)v) ?? new CRM_CARGA_LOJA_VENDA[0]).AsQueryable();
            }
            // Null here means no blocked-sale row was found.
            return null;
        }

        /// <summary>
        /// Get entity from CRM_FID_CPF_DESBLOQUEIO_MOTIVO by key
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> GetCRM_FID_CPF_DESBLOQUEIO_MOTIVO([FromODataUri] int key)
        {
            // The query is returned unexecuted, and no match gives an empty sequence.
            return Context.CRM_FID_CPF_DESBLOQUEIO_MOTIVO.Where(e => e.ID_FID_CPF_DESBLOQUEIO_MOTIVO == key);
        }
        
        /// <summary>
        /// Get entityset from CRM_FID_CPF_DESBLOQUEIO_MOTIVO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_DESBLOQUEIO_MOTIVO> GetCRM_FID_CPF_DESBLOQUEIO_MOTIVO()
        {
            // The whole unblock-reason set is returned for the caller to query.
            return Context.CRM_FID_CPF_DESBLOQUEIO_MOTIVO;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_CPF_DESBLOQUEIO_MOTIVO/CRM_FID_CPF_BLOQUEIO_MOTIVO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_MOTIVO> GetCRM_FID_CPF_DESBLOQUEIO_MOTIVO__CRM_FID_CPF_BLOQUEIO_MOTIVO([FromODataUri] int key, string navigation)
        {
            // The unblock-reason row is loaded by key, with its link back to block reasons
            // included.
            var result = Context.CRM_FID_CPF_DESBLOQUEIO_MOTIVO.Include(navigation).FirstOrDefault(e => e.ID_FID_CPF_DESBLOQUEIO_MOTIVO == key);            
            if (result != null)
            {
                // The link value is read back from the loaded row by name.
                var v = result.GetPropertyValue(navigation);
                // As elsewhere, one object gives one element and a collection gives itself.
                if (v is CRM_FID_CPF_BLOQUEIO_MOTIVO)
                    return new CRM_FID_CPF_BLOQUEIO_MOTIVO[] { (CRM_FID_CPF_BLOQUEIO_MOTIVO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CPF_BLOQUEIO_MOTIVO>)v) ?? new CRM_FID_CPF_BLOQUEIO_MOTIVO[0]).AsQueryable();
            }
            // Null here means no unblock-reason row was found.
            return null;
        }
    
        /// <summary>
        /// Get entity from CRM_FID_LANCAMENTO by key
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_LANCAMENTO([FromODataUri] int key)
        {
            // This is a key filter on postings and is not run here.
            return Context.CRM_FID_LANCAMENTO.Where(e => e.ID_FID_LANCAMENTO == key);
        }
        
        /// <summary>
        /// Get entityset from CRM_FID_LANCAMENTO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_LANCAMENTO()
        {
            // All postings are returned as an open query.
            return Context.CRM_FID_LANCAMENTO;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_CLIENTE
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_LANCAMENTO__CRM_FID_CLIENTE([FromODataUri] int key, string navigation)
        {
            // The posting row is loaded now, with its customer link.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            if (result != null)
            {
                // The value read here is the customer link of the posting.
                var v = result.GetPropertyValue(navigation);
                // A posting with no customer gives null, which ends as an empty array.
                if (v is CRM_FID_CLIENTE)
                    return new CRM_FID_CLIENTE[] { (CRM_FID_CLIENTE)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_CLIENTE>)v) ?? new CRM_FID_CLIENTE[0]).AsQueryable();
            }
            // Null here means no posting matches the key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_LANCAMENTO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_LANCAMENTO__CRM_FID_LANCAMENTO([FromODataUri] int key, string navigation)
        {
            // Parent and child are the same type here, so navigation names a link from one posting
            // to another posting or postings.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            if (result != null)
            {
                // The value read here is the posting-to-posting link.
                var v = result.GetPropertyValue(navigation);
                // For example, if the link holds one related posting, the result has that one
                // posting; if it is a collection of five, all five are returned.
                if (v is CRM_FID_LANCAMENTO)
                    return new CRM_FID_LANCAMENTO[] { (CRM_FID_LANCAMENTO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_LANCAMENTO>)v) ?? new CRM_FID_LANCAMENTO[0]).AsQueryable();
            }
            // Null here means no posting has the given key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_PARCEIRO_PROGRAMA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_LANCAMENTO__CRM_FID_PARCEIRO_PROGRAMA([FromODataUri] int key, string navigation)
        {
            // The posting is loaded by key with its partner-program link.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            if (result != null)
            {
                // The value read here is the partner-program link.
                var v = result.GetPropertyValue(navigation);
                // If the value is a single partner program, it is wrapped; otherwise it is treated
                // as a collection of that type.
                if (v is CRM_FID_PARCEIRO_PROGRAMA)
                    return new CRM_FID_PARCEIRO_PROGRAMA[] { (CRM_FID_PARCEIRO_PROGRAMA)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_PARCEIRO_PROGRAMA>)v) ?? new CRM_FID_PARCEIRO_PROGRAMA[0]).AsQueryable();
            }
            // Null here means no posting has the given key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_PEDIDO_RESGATE_BRINDE
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_LANCAMENTO__CRM_FID_PEDIDO_RESGATE_BRINDE([FromODataUri] int key, string navigation)
        {
            // A posting's gift-redemption order is loaded through the named link; when there is
            // none, an empty result is returned.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            // The link read below happens only when the posting exists.
            if (result != null)
            {
                // The value read here is the gift-redemption link.
                var v = result.GetPropertyValue(navigation);
                // If the value is a collection of orders rather than one order, it is returned as
                // is.
                if (v is CRM_FID_PEDIDO_RESGATE_BRINDE)
                    return new CRM_FID_PEDIDO_RESGATE_BRINDE[] { (CRM_FID_PEDIDO_RESGATE_BRINDE)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_PEDIDO_RESGATE_BRINDE>)v) ?? new CRM_FID_PEDIDO_RESGATE_BRINDE[0]).AsQueryable();
            }
            // Null is returned when no posting has the given key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_TIPO_LANCAMENTO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TIPO_LANCAMENTO> GetCRM_FID_LANCAMENTO__CRM_FID_TIPO_LANCAMENTO([FromODataUri] int key, string navigation)
        {
            // The posting is loaded by key with its posting-type link included.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            if (result != null)
            {
                // The value read here is the posting-type link.
                var v = result.GetPropertyValue(navigation);
                // A single type becomes a one-element result.
                if (v is CRM_FID_TIPO_LANCAMENTO)
                    return new CRM_FID_TIPO_LANCAMENTO[] { (CRM_FID_TIPO_LANCAMENTO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_TIPO_LANCAMENTO>)v) ?? new CRM_FID_TIPO_LANCAMENTO[0]).AsQueryable();
            }
            // Null here means no posting has the given key.
            return null;
        }
    
        /// <summary>
        /// Get related entity: CRM_FID_LANCAMENTO/CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_LANCAMENTO__CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO([FromODataUri] int key, string navigation)
        {
            // The posting is loaded with its partner points-transfer link.
            var result = Context.CRM_FID_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_FID_LANCAMENTO == key);            
            if (result != null)
            {
                // The value read here is the transfer link of the posting.
                var v = result.GetPropertyValue(navigation);
                // One transfer is wrapped. A collection passes through, a null link becomes empty,
                // and any other type throws on the cast.
                if (v is CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO)
                    return new CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO[] { (CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO)v }.AsQueryable();
                else
                    return (((System.Collections.Generic.ICollection<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>)v) ?? new CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO[0]).AsQueryable();
            }
            // Null is returned when the posting key matches no row.
            return null;
        }  
    }  
}
