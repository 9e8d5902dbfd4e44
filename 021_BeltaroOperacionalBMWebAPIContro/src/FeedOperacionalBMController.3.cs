/*
 * Serves read-only OData GET actions for campaign-action entities and their related records, all
 * querying the shared Context held by the rest of this partial controller. Key-lookup actions
 * filter one entity set by its single or composite key and return a deferred, possibly empty
 * query. Parameterless actions return a whole set for further query options to narrow. Navigation
 * actions load one parent row with the named navigation eagerly included, read that property by
 * name and reshape it into an IQueryable, whether it holds one related entity, a collection or
 * nothing. Every action carries FeedOperacionalBMControllerAuthorizeAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Linq.Expressions;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the records reached through the named navigation from the CRM_CAMPANHA_ACAO
        /// whose ID_ACAO_CAMPANHA equals key, typed as CRM_CARGA_LOJA_VENDA_PROMOCAO. The same
        /// steps (load with Include, null check, read the property by name, wrap as a queryable)
        /// repeat in every navigation action below. Only the entity set, the key predicate and the
        /// element type change.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(5)/CRM_CARGA_LOJA_VENDA_PROMOCAO
        public IQueryable<CRM_CARGA_LOJA_VENDA_PROMOCAO> GetCRM_CAMPANHA_ACAO__CRM_CARGA_LOJA_VENDA_PROMOCAO(Int32 key, string navigation)
        {
            // Include(navigation) uses the string-path overload from System.Data.Entity, so the
            // related data comes back with the parent in one query before the property is read.
            // FirstOrDefault yields null when no row has this key.
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key);
            
            // A missing parent returns null rather than an empty sequence. An unknown key
            // therefore stays distinct from a parent that exists but has no related rows.
            if (matchInstance != null)
            {
                // The property is read by the same name passed to Include. The value may be a
                // single related entity, a collection or null.
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A reference navigation yields one entity, which is wrapped in a one-element
                // array. Anything else is cast to IEnumerable of the element type. A null value
                // fails the is test, casts to null and becomes an empty sequence through ??. A
                // value of any other type makes the cast throw InvalidCastException.
                if (object2Return is CRM_CARGA_LOJA_VENDA_PROMOCAO)
                    return new[] { (CRM_CARGA_LOJA_VENDA_PROMOCAO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA_PROMOCAO>)object2Return ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PROMOCAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action matches the previous one but uses LJV_ATENDIMENTO_ACAO_PROMOCAO as the
        /// element type. The navigation string alone decides which property is read, so it must
        /// name one holding that type or a collection of it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(5)/LJV_ATENDIMENTO_ACAO_PROMOCAO
        public IQueryable<LJV_ATENDIMENTO_ACAO_PROMOCAO> GetCRM_CAMPANHA_ACAO__LJV_ATENDIMENTO_ACAO_PROMOCAO(Int32 key, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A single LJV_ATENDIMENTO_ACAO_PROMOCAO becomes a one-row result; collections and
                // null fall through to the cast below.
                if (object2Return is LJV_ATENDIMENTO_ACAO_PROMOCAO)
                    return new[] { (LJV_ATENDIMENTO_ACAO_PROMOCAO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_ACAO_PROMOCAO>)object2Return ?? Enumerable.Empty<LJV_ATENDIMENTO_ACAO_PROMOCAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This composite-key lookup requires both parts to match. For key 4111488 and key1 290, it
        /// keeps only rows with ID_ACAO_CAMPANHA 4111488 and ID_CRM_PFJ 290. No match gives an
        /// empty result, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(ID_ACAO_CAMPANHA=5, ID_CRM_PFJ=5)
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_CAMPANHA_ACAO_ITEM(Int32 key, Int64 key1)
        {
            return this.Context.CRM_CAMPANHA_ACAO_ITEM.Where(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1).AsQueryable();
        }

        /// <summary>
        /// Returns the unfiltered set as a deferred query. Any filtering, ordering or paging is
        /// composed on top of it before it runs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_CAMPANHA_ACAO_ITEM()
        {
            return this.Context.CRM_CAMPANHA_ACAO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Navigation actions for CRM_CAMPANHA_ACAO_ITEM locate the parent by both key parts. The
        /// int key and the long key1 must together identify the item.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_ACAO_CONTATO_FEEDBACK
        public IQueryable<CRM_ACAO_CONTATO_FEEDBACK> GetCRM_CAMPANHA_ACAO_ITEM__CRM_ACAO_CONTATO_FEEDBACK(Int32 key, Int64 key1, string navigation)
        {
            // Both key parts go into one predicate, so a parent that matches only ID_ACAO_CAMPANHA
            // is not found and the action returns null.
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // When the feedback navigation is a single reference, the entity is wrapped so the
                // result type stays IQueryable either way.
                if (object2Return is CRM_ACAO_CONTATO_FEEDBACK)
                    return new[] { (CRM_ACAO_CONTATO_FEEDBACK)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_ACAO_CONTATO_FEEDBACK>)object2Return ?? Enumerable.Empty<CRM_ACAO_CONTATO_FEEDBACK>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_ACAO_CONTATO_STATUS as the
        /// element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_ACAO_CONTATO_STATUS
        public IQueryable<CRM_ACAO_CONTATO_STATUS> GetCRM_CAMPANHA_ACAO_ITEM__CRM_ACAO_CONTATO_STATUS(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // The type test decides between the one-element and collection shapes. A null
                // status ends as an empty query.
                if (object2Return is CRM_ACAO_CONTATO_STATUS)
                    return new[] { (CRM_ACAO_CONTATO_STATUS)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_ACAO_CONTATO_STATUS>)object2Return ?? Enumerable.Empty<CRM_ACAO_CONTATO_STATUS>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This navigation leads from an item to a CRM_CAMPANHA_ACAO. It uses the same steps as the
        /// navigations starting from CRM_CAMPANHA_ACAO_LIMITADOR and
        /// CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_CAMPANHA_ACAO
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO_ITEM__CRM_CAMPANHA_ACAO(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A single CRM_CAMPANHA_ACAO comes back as a query of exactly one row.
                if (object2Return is CRM_CAMPANHA_ACAO)
                    return new[] { (CRM_CAMPANHA_ACAO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_CARTEIRA as the element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_CARTEIRA
        public IQueryable<CRM_CARTEIRA> GetCRM_CAMPANHA_ACAO_ITEM__CRM_CARTEIRA(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A null CRM_CARTEIRA reference yields zero rows here, while a missing item yields
                // null from the outer else.
                if (object2Return is CRM_CARTEIRA)
                    return new[] { (CRM_CARTEIRA)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARTEIRA>)object2Return ?? Enumerable.Empty<CRM_CARTEIRA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_PFJ as the element type, keyed
        /// by the pair ID_ACAO_CAMPANHA and ID_CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_PFJ
        public IQueryable<CRM_PFJ> GetCRM_CAMPANHA_ACAO_ITEM__CRM_PFJ(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                if (object2Return is CRM_PFJ)
                    return new[] { (CRM_PFJ)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)object2Return ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_ACAO_LOG_CONTATO as the element
        /// type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_ACAO_LOG_CONTATO
        public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_CAMPANHA_ACAO_ITEM__CRM_ACAO_LOG_CONTATO(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A collection-valued log navigation skips this branch and is returned through the
                // IEnumerable cast.
                if (object2Return is CRM_ACAO_LOG_CONTATO)
                    return new[] { (CRM_ACAO_LOG_CONTATO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_ACAO_LOG_CONTATO>)object2Return ?? Enumerable.Empty<CRM_ACAO_LOG_CONTATO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_CAMPANHA_ACAO_VENDA as the
        /// element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_CAMPANHA_ACAO_VENDA
        public IQueryable<CRM_CAMPANHA_ACAO_VENDA> GetCRM_CAMPANHA_ACAO_ITEM__CRM_CAMPANHA_ACAO_VENDA(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                if (object2Return is CRM_CAMPANHA_ACAO_VENDA)
                    return new[] { (CRM_CAMPANHA_ACAO_VENDA)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_VENDA>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_VENDA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the item-navigation pattern with CRM_EVENTO_ACAO_ITEM as the element
        /// type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,290)/CRM_EVENTO_ACAO_ITEM
        public IQueryable<CRM_EVENTO_ACAO_ITEM> GetCRM_CAMPANHA_ACAO_ITEM__CRM_EVENTO_ACAO_ITEM(Int32 key, Int64 key1, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A single event item is wrapped; a collection or null goes through the cast and
                // the empty fallback.
                if (object2Return is CRM_EVENTO_ACAO_ITEM)
                    return new[] { (CRM_EVENTO_ACAO_ITEM)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_EVENTO_ACAO_ITEM>)object2Return ?? Enumerable.Empty<CRM_EVENTO_ACAO_ITEM>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// e.DATA == key1 compares the full date and time. A key1 of 17/07/2021 at midnight finds
        /// no row whose DATA carries any other time of day.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(ID_ACAO_CAMPANHA=5, DATA={key1})
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO> GetCRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO(Int32 key, DateTime key1)
        {
            return this.Context.CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.Where(e => e.ID_ACAO_CAMPANHA == key && e.DATA == key1).AsQueryable();
        }

        /// <summary>
        /// Returns every CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO> GetCRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO()
        {
            return this.Context.CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.AsQueryable();
        }

        /// <summary>
        /// The parent here is found by ID_ACAO_CAMPANHA plus the exact DATA value. A key1 differing
        /// only in its time part leads to the null result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111488,17/07/2021)/CRM_CAMPANHA_ACAO
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO__CRM_CAMPANHA_ACAO(Int32 key, DateTime key1, string navigation)
        {
            // Include and the composite predicate run in one query, as in the item navigations.
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_ITEM_ACOMPANHAMENTO.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.DATA == key1);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                if (object2Return is CRM_CAMPANHA_ACAO)
                    return new[] { (CRM_CAMPANHA_ACAO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This single-key lookup returns a query that holds one row or none for
        /// ID_CAMPANHA_ACAO_LIMITADOR equal to key. For key 71 only that limitador row can match.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(ID_CAMPANHA_ACAO_LIMITADOR=5)
        public IQueryable<CRM_CAMPANHA_ACAO_LIMITADOR> GetCRM_CAMPANHA_ACAO_LIMITADOR(Int32 key)
        {
            return this.Context.CRM_CAMPANHA_ACAO_LIMITADOR.Where(e => e.ID_CAMPANHA_ACAO_LIMITADOR == key).AsQueryable();
        }

        /// <summary>
        /// Returns every CRM_CAMPANHA_ACAO_LIMITADOR row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM
        public IQueryable<CRM_CAMPANHA_ACAO_LIMITADOR> GetCRM_CAMPANHA_ACAO_LIMITADOR()
        {
            return this.Context.CRM_CAMPANHA_ACAO_LIMITADOR.AsQueryable();
        }

        /// <summary>
        /// This navigation starts from a limitador found by its single int key and is typed as
        /// CRM_CAMPANHA_ACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(71)/CRM_CAMPANHA_ACAO
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CAMPANHA_ACAO_LIMITADOR__CRM_CAMPANHA_ACAO(Int32 key, string navigation)
        {
            // A key with no limitador makes the action return null below.
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_LIMITADOR.Include(navigation).FirstOrDefault(e => e.ID_CAMPANHA_ACAO_LIMITADOR == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                if (object2Return is CRM_CAMPANHA_ACAO)
                    return new[] { (CRM_CAMPANHA_ACAO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the limitador-navigation pattern with CRM_CARTEIRA as the element
        /// type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(71)/CRM_CARTEIRA
        public IQueryable<CRM_CARTEIRA> GetCRM_CAMPANHA_ACAO_LIMITADOR__CRM_CARTEIRA(Int32 key, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_LIMITADOR.Include(navigation).FirstOrDefault(e => e.ID_CAMPANHA_ACAO_LIMITADOR == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                if (object2Return is CRM_CARTEIRA)
                    return new[] { (CRM_CARTEIRA)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARTEIRA>)object2Return ?? Enumerable.Empty<CRM_CARTEIRA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the limitador-navigation pattern with LJV_LOJA as the element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(71)/LJV_LOJA
        public IQueryable<LJV_LOJA> GetCRM_CAMPANHA_ACAO_LIMITADOR__LJV_LOJA(Int32 key, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_LIMITADOR.Include(navigation).FirstOrDefault(e => e.ID_CAMPANHA_ACAO_LIMITADOR == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A single store reference comes back as one row; a null reference comes back as
                // an empty query.
                if (object2Return is LJV_LOJA)
                    return new[] { (LJV_LOJA)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)object2Return ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the CRM_CAMPANHA_ACAO_MEIO rows whose ID_MEIO_COMUNICACAO_ACAO equals key, as a
        /// deferred query that may be empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(ID_MEIO_COMUNICACAO_ACAO=5)
        public IQueryable<CRM_CAMPANHA_ACAO_MEIO> GetCRM_CAMPANHA_ACAO_MEIO(Int32 key)
        {
            return this.Context.CRM_CAMPANHA_ACAO_MEIO.Where(e => e.ID_MEIO_COMUNICACAO_ACAO == key).AsQueryable();
        }

        /// <summary>
        /// Returns every CRM_CAMPANHA_ACAO_MEIO row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM
        public IQueryable<CRM_CAMPANHA_ACAO_MEIO> GetCRM_CAMPANHA_ACAO_MEIO()
        {
            return this.Context.CRM_CAMPANHA_ACAO_MEIO.AsQueryable();
        }

        /// <summary>
        /// This navigation starts from a CRM_CAMPANHA_ACAO_MEIO found by ID_MEIO_COMUNICACAO_ACAO
        /// and is typed as CRM_CAMPANHA_ACAO_TIPO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111504)/CRM_CAMPANHA_ACAO_TIPO
        public IQueryable<CRM_CAMPANHA_ACAO_TIPO> GetCRM_CAMPANHA_ACAO_MEIO__CRM_CAMPANHA_ACAO_TIPO(Int32 key, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_MEIO.Include(navigation).FirstOrDefault(e => e.ID_MEIO_COMUNICACAO_ACAO == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // A single CRM_CAMPANHA_ACAO_TIPO is wrapped in an array so both navigation shapes
                // share one return type.
                if (object2Return is CRM_CAMPANHA_ACAO_TIPO)
                    return new[] { (CRM_CAMPANHA_ACAO_TIPO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_TIPO>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_TIPO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// This action follows the CRM_CAMPANHA_ACAO_MEIO navigation pattern with
        /// CRM_CAMPANHA_ACAO_VEICULO as the element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(4111504)/CRM_CAMPANHA_ACAO_VEICULO
        public IQueryable<CRM_CAMPANHA_ACAO_VEICULO> GetCRM_CAMPANHA_ACAO_MEIO__CRM_CAMPANHA_ACAO_VEICULO(Int32 key, string navigation)
        {
            var matchInstance = this.Context.CRM_CAMPANHA_ACAO_MEIO.Include(navigation).FirstOrDefault(e => e.ID_MEIO_COMUNICACAO_ACAO == key);
            
            if (matchInstance != null)
            {
                var object2Return = matchInstance.GetPropertyValue(navigation);

                // Any value that is neither a CRM_CAMPANHA_ACAO_VEICULO nor a collection of them
                // fails the cast in the else branch.
                if (object2Return is CRM_CAMPANHA_ACAO_VEICULO)
                    return new[] { (CRM_CAMPANHA_ACAO_VEICULO)object2Return }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CAMPANHA_ACAO_VEICULO>)object2Return ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_VEICULO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the CRM_CAMPANHA_ACAO_OBJETIVO_ACAO rows whose ID_OBJETIVO_ACAO equals key. An
        /// unmatched key gives an empty query rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM(ID_OBJETIVO_ACAO=5)
        public IQueryable<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO> GetCRM_CAMPANHA_ACAO_OBJETIVO_ACAO(Int32 key)
        {
            return this.Context.CRM_CAMPANHA_ACAO_OBJETIVO_ACAO.Where(e => e.ID_OBJETIVO_ACAO == key).AsQueryable();
        }

        /// <summary>
        /// Returns every CRM_CAMPANHA_ACAO_OBJETIVO_ACAO row as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        // GET: odata/FeedOperacionalBM
        public IQueryable<CRM_CAMPANHA_ACAO_OBJETIVO_ACAO> GetCRM_CAMPANHA_ACAO_OBJETIVO_ACAO()
        {
            return this.Context.CRM_CAMPANHA_ACAO_OBJETIVO_ACAO.AsQueryable();
        }
    }
}
