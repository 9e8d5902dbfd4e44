#pragma warning disable 1591

namespace Beltaro.Operacional.BM.WebAPI.Controllers {
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    
    public partial class FeedOperacionalBMController : ODataController {
        
        /// <summary>
        /// Returns the LJV_ATENDIMENTO_VENDEDOR entities reached from one
        /// LJV_ATENDIMENTO_ITEM_VENDEDOR row, which is found by two keys. key must equal
        /// ID_ATENDIMENTO_ITEM and key1 must equal ID_ATENDIMENTO_VENDEDOR, so a row matching only
        /// one of them is not found.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO_ITEM_VENDEDOR__LJV_ATENDIMENTO_VENDEDOR([FromODataUri] long key, [FromODataUri] long key1, string navigation) {
            // Include(navigation) asks for the named path to be loaded along with the row, so the
            // value read below is already present. FirstOrDefault runs the query immediately, and
            // if several rows matched both keys, only the first would be used.
            var item = Context.LJV_ATENDIMENTO_ITEM_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key && e.ID_ATENDIMENTO_VENDEDOR == key1);
            // When no parent row exists, the action returns null. When the row exists but its
            // navigation value is null, it returns an empty sequence, so callers see two different
            // outcomes.
            if (item != null) {
                // The same navigation string is used twice: as the path given to Include and as
                // the name given to GetPropertyValue. Both uses must name the same member, or the
                // loaded data and the returned data will differ.
                var result = (item.GetPropertyValue(navigation));
                // There are three outcomes. A single LJV_ATENDIMENTO_VENDEDOR is wrapped in a
                // one-element array. Any other non-null value is cast to
                // IEnumerable<LJV_ATENDIMENTO_VENDEDOR>, which throws InvalidCastException if it
                // is not one. Null becomes an empty list. For example, one vendor reference yields
                // a sequence of length 1, and a collection of three vendors yields those three.
                if (result is LJV_ATENDIMENTO_VENDEDOR) return new LJV_ATENDIMENTO_VENDEDOR[] { (LJV_ATENDIMENTO_VENDEDOR)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO_VENDEDOR>)result : new List<LJV_ATENDIMENTO_VENDEDOR>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_ITEM_VENDEDOR_W set. The query does not run here; it
        /// runs only when the result is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR_W> GetLJV_ATENDIMENTO_ITEM_VENDEDOR_W() {
            return Context.LJV_ATENDIMENTO_ITEM_VENDEDOR_W.AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W set, again as a query that runs
        /// later.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W> GetLJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W() {
            return Context.LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.AsQueryable();
        }
        
        /// <summary>
        /// Filters LJV_ATENDIMENTO_PENDENTE by ID_ATENDIMENTO_PENDENTE. Unlike the navigation
        /// actions, a key with no match gives an empty sequence rather than null, and the filter
        /// runs only when the result is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PENDENTE> GetLJV_ATENDIMENTO_PENDENTE([FromODataUri] long key) {
            return Context.LJV_ATENDIMENTO_PENDENTE.Where(e => e.ID_ATENDIMENTO_PENDENTE == key).AsQueryable();
        }
        
        /// <summary>
        /// This overload has no key, so it exposes every LJV_ATENDIMENTO_PENDENTE row. Routing
        /// picks between it and the keyed overload above by whether a key is present.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PENDENTE> GetLJV_ATENDIMENTO_PENDENTE() {
            return Context.LJV_ATENDIMENTO_PENDENTE.AsQueryable();
        }
        
        /// <summary>
        /// Follows navigation from one LJV_ATENDIMENTO_PENDENTE row to TBC_FILIAL. The return type
        /// is fixed to TBC_FILIAL whatever name is given, so navigation must name a member that
        /// holds TBC_FILIAL values or a null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetLJV_ATENDIMENTO_PENDENTE__TBC_FILIAL([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PENDENTE.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PENDENTE == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is TBC_FILIAL) return new TBC_FILIAL[] { (TBC_FILIAL)result }.AsQueryable();
                else return (result != null ? (IEnumerable<TBC_FILIAL>)result : new List<TBC_FILIAL>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Same lookup as the TBC_FILIAL action above, but returns TBC_GRUPO_ECONOMICO. It returns
        /// null for a missing parent row and an empty sequence for a null navigation value.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_ATENDIMENTO_PENDENTE__TBC_GRUPO_ECONOMICO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PENDENTE.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PENDENTE == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is TBC_GRUPO_ECONOMICO) return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<TBC_GRUPO_ECONOMICO>)result : new List<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Same lookup again, typed for LJV_LOJA. A single LJV_LOJA becomes a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_ATENDIMENTO_PENDENTE__LJV_LOJA([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PENDENTE.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PENDENTE == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_LOJA>)result : new List<LJV_LOJA>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Filters LJV_ATENDIMENTO_PGTO by its long key ID_ATENDIMENTO_PGTO. If no row matches, the
        /// result is empty, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO([FromODataUri] long key) {
            return Context.LJV_ATENDIMENTO_PGTO.Where(e => e.ID_ATENDIMENTO_PGTO == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_PGTO set without a filter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO() {
            return Context.LJV_ATENDIMENTO_PGTO.AsQueryable();
        }
        
        /// <summary>
        /// This action and those down to LJV_INTEGRACAO_FISCAL each load one LJV_ATENDIMENTO_PGTO
        /// by ID_ATENDIMENTO_PGTO with Include(navigation). They differ only in the element type
        /// they test for and cast to. This one returns LJV_ATENDIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ATENDIMENTO) return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO>)result : new List<LJV_ATENDIMENTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Both the source row and the returned entities are LJV_ATENDIMENTO_PGTO. A navigation
        /// name on a payment that holds other payments, singly or as a collection, is therefore
        /// returned with the same type as its parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO_PGTO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ATENDIMENTO_PGTO) return new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO_PGTO>)result : new List<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for TCS_MOEDA_INDICADOR. A single value is wrapped in an array, a null gives an
        /// empty list, and a collection is cast and returned as is.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetLJV_ATENDIMENTO_PGTO__TCS_MOEDA_INDICADOR([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is TCS_MOEDA_INDICADOR) return new TCS_MOEDA_INDICADOR[] { (TCS_MOEDA_INDICADOR)result }.AsQueryable();
                else return (result != null ? (IEnumerable<TCS_MOEDA_INDICADOR>)result : new List<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_CONDICAO_PAGAMENTO, with the same single, collection and null handling.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_ATENDIMENTO_PGTO__LJV_CONDICAO_PAGAMENTO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_CONDICAO_PAGAMENTO) return new LJV_CONDICAO_PAGAMENTO[] { (LJV_CONDICAO_PAGAMENTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_CONDICAO_PAGAMENTO>)result : new List<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_ECF_OPERACAO. Here a collection value must actually implement
        /// IEnumerable&lt;LJV_ECF_OPERACAO&gt; for the cast to succeed.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ATENDIMENTO_PGTO__LJV_ECF_OPERACAO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ECF_OPERACAO) return new LJV_ECF_OPERACAO[] { (LJV_ECF_OPERACAO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ECF_OPERACAO>)result : new List<LJV_ECF_OPERACAO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_ADM_CARTAO, reached from a payment. A similar action further down reaches
        /// the same type from a payment change.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ATENDIMENTO_PGTO__LJV_ADM_CARTAO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ADM_CARTAO) return new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ADM_CARTAO>)result : new List<LJV_ADM_CARTAO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_TEF_REDE, with the same single, collection and null handling.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TEF_REDE> GetLJV_ATENDIMENTO_PGTO__LJV_TEF_REDE([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_TEF_REDE) return new LJV_TEF_REDE[] { (LJV_TEF_REDE)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_TEF_REDE>)result : new List<LJV_TEF_REDE>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_TIPO_PGTO. The same element type is also reachable from
        /// LJV_ATENDIMENTO_PGTO_ALTERACAO further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_ATENDIMENTO_PGTO__LJV_TIPO_PGTO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_TIPO_PGTO) return new LJV_TIPO_PGTO[] { (LJV_TIPO_PGTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_TIPO_PGTO>)result : new List<LJV_TIPO_PGTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_ATENDIMENTO_DESCONTO. A parent payment with a null value under that name
        /// gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO_DESCONTO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ATENDIMENTO_DESCONTO) return new LJV_ATENDIMENTO_DESCONTO[] { (LJV_ATENDIMENTO_DESCONTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO_DESCONTO>)result : new List<LJV_ATENDIMENTO_DESCONTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Typed for LJV_ATENDIMENTO_PGTO_ALTERACAO, the same type that has its own set and actions
        /// below.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetLJV_ATENDIMENTO_PGTO__LJV_ATENDIMENTO_PGTO_ALTERACAO([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ATENDIMENTO_PGTO_ALTERACAO) return new LJV_ATENDIMENTO_PGTO_ALTERACAO[] { (LJV_ATENDIMENTO_PGTO_ALTERACAO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO_PGTO_ALTERACAO>)result : new List<LJV_ATENDIMENTO_PGTO_ALTERACAO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Last of the payment navigation actions, typed for LJV_INTEGRACAO_FISCAL. A missing
        /// payment row still returns null, not an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_ATENDIMENTO_PGTO__LJV_INTEGRACAO_FISCAL([FromODataUri] long key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_INTEGRACAO_FISCAL) return new LJV_INTEGRACAO_FISCAL[] { (LJV_INTEGRACAO_FISCAL)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_INTEGRACAO_FISCAL>)result : new List<LJV_INTEGRACAO_FISCAL>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Here key is declared int, whereas the payment actions take long. It is compared directly
        /// with ID_ATENDIMENTO_PGTO_ALTERACAO, and no match gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetLJV_ATENDIMENTO_PGTO_ALTERACAO([FromODataUri] int key) {
            return Context.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(e => e.ID_ATENDIMENTO_PGTO_ALTERACAO == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns every LJV_ATENDIMENTO_PGTO_ALTERACAO row as a query that runs when enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetLJV_ATENDIMENTO_PGTO_ALTERACAO() {
            return Context.LJV_ATENDIMENTO_PGTO_ALTERACAO.AsQueryable();
        }
        
        /// <summary>
        /// Goes from one payment change, found by its int key, to LJV_ATENDIMENTO_PGTO. If no
        /// change row has that key, the action returns null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_PGTO_ALTERACAO__LJV_ATENDIMENTO_PGTO([FromODataUri] int key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO_ALTERACAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO_ALTERACAO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ATENDIMENTO_PGTO) return new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ATENDIMENTO_PGTO>)result : new List<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Goes from a payment change to LJV_ADM_CARTAO. It uses the same int key lookup and the
        /// same single, collection and null handling as the action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_ATENDIMENTO_PGTO_ALTERACAO__LJV_ADM_CARTAO([FromODataUri] int key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO_ALTERACAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO_ALTERACAO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_ADM_CARTAO) return new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_ADM_CARTAO>)result : new List<LJV_ADM_CARTAO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Goes from a payment change to LJV_TIPO_PGTO. For example, a change row whose value under
        /// navigation is one LJV_TIPO_PGTO yields a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_ATENDIMENTO_PGTO_ALTERACAO__LJV_TIPO_PGTO([FromODataUri] int key, string navigation) {
            var item = Context.LJV_ATENDIMENTO_PGTO_ALTERACAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_PGTO_ALTERACAO == key);
            if (item != null) {
                var result = (item.GetPropertyValue(navigation));
                if (result is LJV_TIPO_PGTO) return new LJV_TIPO_PGTO[] { (LJV_TIPO_PGTO)result }.AsQueryable();
                else return (result != null ? (IEnumerable<LJV_TIPO_PGTO>)result : new List<LJV_TIPO_PGTO>()).AsQueryable();
            }
            else return null;
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_VEND_AUX_W set. There is no key lookup or navigation
        /// variant in this file.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_VEND_AUX_W> GetLJV_ATENDIMENTO_VEND_AUX_W() {
            return Context.LJV_ATENDIMENTO_VEND_AUX_W.AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_VEND_AUX1_W set, which closes the actions of this part
        /// of the controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_VEND_AUX1_W> GetLJV_ATENDIMENTO_VEND_AUX1_W() {
            return Context.LJV_ATENDIMENTO_VEND_AUX1_W.AsQueryable();
        }
    }
}
#pragma warning restore 1591
