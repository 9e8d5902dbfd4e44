/*
 * Serves sale-operation entity sets and their related rows as OData read actions on a partial
 * controller, all reading through the shared Context. Three shapes repeat. An unkeyed action
 * returns a whole set as a deferred database query. A keyed action filters that set by one id
 * column. A navigation action loads one parent row with the named navigation path included, then
 * returns the related object or collection as an in-memory queryable. Every action carries the
 * same authorize attribute, and none of them writes to Context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.OData;
using System.Data.Entity.Infrastructure;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Business.Tools;
using System.Data;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.WebAPI.Controllers {
      public partial class FeedOperacionalBMController : ODataController {
        
        /// <summary>
        /// Keyed lookup whose key binds from the URI as a long; every other keyed action in this
        /// class takes an int.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_MOVIMENTO_TROCA_W> GetLJV_MOVIMENTO_TROCA_W([FromODataUri()] long key) {
            // The filter is on ID_ATENDIMENTO_ITEM, and Where keeps every row that matches, so one
            // key can give several rows or none. Nothing runs yet: the query is enumerated later,
            // so operators composed onto it still translate to SQL.
            return Context.LJV_MOVIMENTO_TROCA_W.Where(e => e.ID_ATENDIMENTO_ITEM == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_MOVIMENTO_TROCA_W> GetLJV_MOVIMENTO_TROCA_W() {
            // AsQueryable on the set only changes its static type; the whole table is returned
            // unfiltered, and any paging or filtering must come from operators composed after this
            // returns.
            return Context.LJV_MOVIMENTO_TROCA_W.AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA([FromODataUri()] int key) {
            // An id with no row gives an empty queryable here, whereas the navigation actions
            // below return null in the same case.
            return Context.LJV_OPERACAO_VENDA.Where(e => e.ID_OPERACAO_VENDA == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA() {
            return Context.LJV_OPERACAO_VENDA.AsQueryable();
        }
        
        /// <summary>
        /// Returns the PRD_TABELA_PRECO object or objects reached from one LJV_OPERACAO_VENDA. The
        /// navigation string is used twice, as the Include path and as the property read
        /// afterwards, so it must name a property of LJV_OPERACAO_VENDA whose value is
        /// PRD_TABELA_PRECO or a collection of it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_TABELA_PRECO> GetLJV_OPERACAO_VENDA__PRD_TABELA_PRECO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            // Include loads the navigation path in the same query, and FirstOrDefault runs that
            // query at once. It takes the first row whose ID_OPERACAO_VENDA equals key, or null
            // when none does, so the property read below already holds the loaded related data.
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        // A missing parent makes the action return null rather than an empty set, which keeps
	        // "no such parent" apart from "parent with no related rows".
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          // A single related object is wrapped in a one-element list. Any other value is cast
	          // to IEnumerable<PRD_TABELA_PRECO>, and a null value fails the is test, casts to
	          // null and becomes an empty list. Example: one related price table gives one row,
	          // null gives zero rows, and a value of another type makes the explicit cast throw
	          // InvalidCastException.
	          if (property is PRD_TABELA_PRECO) { return new List<PRD_TABELA_PRECO>() {(PRD_TABELA_PRECO)property}.AsQueryable<PRD_TABELA_PRECO>(); }
	          else return ((IEnumerable<PRD_TABELA_PRECO>)property ?? new List<PRD_TABELA_PRECO>()).AsQueryable<PRD_TABELA_PRECO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// Same lookup-and-unwrap steps typed for TBC_BANDEIRA_REDE. The returned queryable wraps
        /// an in-memory list, so any later filtering or paging runs in process, not in SQL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_OPERACAO_VENDA__TBC_BANDEIRA_REDE([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is TBC_BANDEIRA_REDE) { return new List<TBC_BANDEIRA_REDE>() {(TBC_BANDEIRA_REDE)property}.AsQueryable<TBC_BANDEIRA_REDE>(); }
	          else return ((IEnumerable<TBC_BANDEIRA_REDE>)property ?? new List<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// Each call issues its own query for the parent row, even when several navigation actions
        /// target the same LJV_OPERACAO_VENDA id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_OPERACAO_VENDA__TBC_GRUPO_ECONOMICO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is TBC_GRUPO_ECONOMICO) { return new List<TBC_GRUPO_ECONOMICO>() {(TBC_GRUPO_ECONOMICO)property}.AsQueryable<TBC_GRUPO_ECONOMICO>(); }
	          else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)property ?? new List<TBC_GRUPO_ECONOMICO>()).AsQueryable<TBC_GRUPO_ECONOMICO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// The navigation string is not checked before use. Entity Framework rejects an Include
        /// path that is not a navigation property of the entity, so such input fails when
        /// FirstOrDefault executes, before any cast is reached.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetLJV_OPERACAO_VENDA__CRM_CARGA_LOJA_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is CRM_CARGA_LOJA_VENDA) { return new List<CRM_CARGA_LOJA_VENDA>() {(CRM_CARGA_LOJA_VENDA)property}.AsQueryable<CRM_CARGA_LOJA_VENDA>(); }
	          else return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)property ?? new List<CRM_CARGA_LOJA_VENDA>()).AsQueryable<CRM_CARGA_LOJA_VENDA>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// When navigation names a collection, the Include loads all of its rows and they are
        /// materialized before returning, whatever later paging the client applies.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_OPERACAO_VENDA__LJV_ATENDIMENTO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_ATENDIMENTO) { return new List<LJV_ATENDIMENTO>() {(LJV_ATENDIMENTO)property}.AsQueryable<LJV_ATENDIMENTO>(); }
	          else return ((IEnumerable<LJV_ATENDIMENTO>)property ?? new List<LJV_ATENDIMENTO>()).AsQueryable<LJV_ATENDIMENTO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// The is test handles a reference and the IEnumerable cast handles a collection, so this
        /// one action serves either cardinality that navigation may name.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_OPERACAO_VENDA__LJV_COMISSAO_REGRA_OPERACAO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_COMISSAO_REGRA_OPERACAO) { return new List<LJV_COMISSAO_REGRA_OPERACAO>() {(LJV_COMISSAO_REGRA_OPERACAO)property}.AsQueryable<LJV_COMISSAO_REGRA_OPERACAO>(); }
	          else return ((IEnumerable<LJV_COMISSAO_REGRA_OPERACAO>)property ?? new List<LJV_COMISSAO_REGRA_OPERACAO>()).AsQueryable<LJV_COMISSAO_REGRA_OPERACAO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// The ?? fallback applies only to a null value. An empty collection passes through the
        /// cast unchanged and also yields an empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA__LJV_FIDELIDADE_OPERACAO_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_FIDELIDADE_OPERACAO_VENDA) { return new List<LJV_FIDELIDADE_OPERACAO_VENDA>() {(LJV_FIDELIDADE_OPERACAO_VENDA)property}.AsQueryable<LJV_FIDELIDADE_OPERACAO_VENDA>(); }
	          else return ((IEnumerable<LJV_FIDELIDADE_OPERACAO_VENDA>)property ?? new List<LJV_FIDELIDADE_OPERACAO_VENDA>()).AsQueryable<LJV_FIDELIDADE_OPERACAO_VENDA>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// Yields the same entity type as the keyed action GetLJV_OPERACAO_VENDA_COND_PGTO further
        /// down, but only the rows tied to one LJV_OPERACAO_VENDA, and as an in-memory list rather
        /// than a database query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_COND_PGTO> GetLJV_OPERACAO_VENDA__LJV_OPERACAO_VENDA_COND_PGTO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA_COND_PGTO) { return new List<LJV_OPERACAO_VENDA_COND_PGTO>() {(LJV_OPERACAO_VENDA_COND_PGTO)property}.AsQueryable<LJV_OPERACAO_VENDA_COND_PGTO>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA_COND_PGTO>)property ?? new List<LJV_OPERACAO_VENDA_COND_PGTO>()).AsQueryable<LJV_OPERACAO_VENDA_COND_PGTO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// GetLJV_OPERACAO_VENDA_LOJA__LJV_OPERACAO_VENDA further down walks this relationship in
        /// the opposite direction, starting from the LJV_OPERACAO_VENDA_LOJA row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_LOJA> GetLJV_OPERACAO_VENDA__LJV_OPERACAO_VENDA_LOJA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA_LOJA) { return new List<LJV_OPERACAO_VENDA_LOJA>() {(LJV_OPERACAO_VENDA_LOJA)property}.AsQueryable<LJV_OPERACAO_VENDA_LOJA>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA_LOJA>)property ?? new List<LJV_OPERACAO_VENDA_LOJA>()).AsQueryable<LJV_OPERACAO_VENDA_LOJA>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// The parent is still found by ID_OPERACAO_VENDA; only the return type and the expected
        /// property type change from the actions above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_TIPO_CLIENTE> GetLJV_OPERACAO_VENDA__LJV_OPERACAO_VENDA_TIPO_CLIENTE([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA_TIPO_CLIENTE) { return new List<LJV_OPERACAO_VENDA_TIPO_CLIENTE>() {(LJV_OPERACAO_VENDA_TIPO_CLIENTE)property}.AsQueryable<LJV_OPERACAO_VENDA_TIPO_CLIENTE>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA_TIPO_CLIENTE>)property ?? new List<LJV_OPERACAO_VENDA_TIPO_CLIENTE>()).AsQueryable<LJV_OPERACAO_VENDA_TIPO_CLIENTE>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// The key picks the parent row, navigation picks which property is read, and the return
        /// type fixes the element type that property must yield.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA__PRM_PROMOCAO_FILTRO_OPERACAO_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is PRM_PROMOCAO_FILTRO_OPERACAO_VENDA) { return new List<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>() {(PRM_PROMOCAO_FILTRO_OPERACAO_VENDA)property}.AsQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>(); }
	          else return ((IEnumerable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>)property ?? new List<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>()).AsQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA>();
	        }
	        else {
	          return null;
	        }
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_COND_PGTO> GetLJV_OPERACAO_VENDA_COND_PGTO([FromODataUri()] int key) {
            // Filters on ID_LJV_OPERACAO_VENDA_COND_PGTO, the same column the two navigation
            // actions for this entity use to find their parent row.
            return Context.LJV_OPERACAO_VENDA_COND_PGTO.Where(e => e.ID_LJV_OPERACAO_VENDA_COND_PGTO == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_COND_PGTO> GetLJV_OPERACAO_VENDA_COND_PGTO() {
            // Unfiltered set, deferred like the other unkeyed actions.
            return Context.LJV_OPERACAO_VENDA_COND_PGTO.AsQueryable();
        }
        
        /// <summary>
        /// The parent is an LJV_OPERACAO_VENDA_COND_PGTO row. Its navigation property is expected
        /// to hold one LJV_CONDICAO_PAGAMENTO or a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_OPERACAO_VENDA_COND_PGTO__LJV_CONDICAO_PAGAMENTO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_COND_PGTO.Include(navigation).FirstOrDefault(e => e.ID_LJV_OPERACAO_VENDA_COND_PGTO == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_CONDICAO_PAGAMENTO) { return new List<LJV_CONDICAO_PAGAMENTO>() {(LJV_CONDICAO_PAGAMENTO)property}.AsQueryable<LJV_CONDICAO_PAGAMENTO>(); }
	          else return ((IEnumerable<LJV_CONDICAO_PAGAMENTO>)property ?? new List<LJV_CONDICAO_PAGAMENTO>()).AsQueryable<LJV_CONDICAO_PAGAMENTO>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// Reverse of GetLJV_OPERACAO_VENDA__LJV_OPERACAO_VENDA_COND_PGTO. When the property holds
        /// one LJV_OPERACAO_VENDA, the result has exactly one row; when it is null, it has none.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA_COND_PGTO__LJV_OPERACAO_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_COND_PGTO.Include(navigation).FirstOrDefault(e => e.ID_LJV_OPERACAO_VENDA_COND_PGTO == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA) { return new List<LJV_OPERACAO_VENDA>() {(LJV_OPERACAO_VENDA)property}.AsQueryable<LJV_OPERACAO_VENDA>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA>)property ?? new List<LJV_OPERACAO_VENDA>()).AsQueryable<LJV_OPERACAO_VENDA>();
	        }
	        else {
	          return null;
	        }
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_LOJA> GetLJV_OPERACAO_VENDA_LOJA([FromODataUri()] int key) {
            // Matches on ID_OPERACAO_VENDA_LOJA, the column the three LJV_OPERACAO_VENDA_LOJA
            // navigation actions below also use.
            return Context.LJV_OPERACAO_VENDA_LOJA.Where(e => e.ID_OPERACAO_VENDA_LOJA == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_LOJA> GetLJV_OPERACAO_VENDA_LOJA() {
            return Context.LJV_OPERACAO_VENDA_LOJA.AsQueryable();
        }
        
        /// <summary>
        /// Returns the LJV_OPERACAO_VENDA linked to one LJV_OPERACAO_VENDA_LOJA row, wrapped in a
        /// list when the property holds a single object.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA_LOJA__LJV_OPERACAO_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_LOJA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA_LOJA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA) { return new List<LJV_OPERACAO_VENDA>() {(LJV_OPERACAO_VENDA)property}.AsQueryable<LJV_OPERACAO_VENDA>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA>)property ?? new List<LJV_OPERACAO_VENDA>()).AsQueryable<LJV_OPERACAO_VENDA>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// Same steps typed for LJV_LOJA: a null property gives an empty result, and an unknown
        /// parent gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_LOJA> GetLJV_OPERACAO_VENDA_LOJA__LJV_LOJA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_LOJA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA_LOJA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_LOJA) { return new List<LJV_LOJA>() {(LJV_LOJA)property}.AsQueryable<LJV_LOJA>(); }
	          else return ((IEnumerable<LJV_LOJA>)property ?? new List<LJV_LOJA>()).AsQueryable<LJV_LOJA>();
	        }
	        else {
	          return null;
	        }
        }
        
        /// <summary>
        /// TBC_GRUPO_ECONOMICO is also reachable from LJV_OPERACAO_VENDA above; this action starts
        /// from the LJV_OPERACAO_VENDA_LOJA key instead.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_OPERACAO_VENDA_LOJA__TBC_GRUPO_ECONOMICO([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_LOJA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA_LOJA == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is TBC_GRUPO_ECONOMICO) { return new List<TBC_GRUPO_ECONOMICO>() {(TBC_GRUPO_ECONOMICO)property}.AsQueryable<TBC_GRUPO_ECONOMICO>(); }
	          else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)property ?? new List<TBC_GRUPO_ECONOMICO>()).AsQueryable<TBC_GRUPO_ECONOMICO>();
	        }
	        else {
	          return null;
	        }
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_TIPO_CLIENTE> GetLJV_OPERACAO_VENDA_TIPO_CLIENTE([FromODataUri()] int key) {
            // Keyed filter on ID_OPERACAO_VENDA_TIPO_CLIENTE, returned as a deferred query like
            // the other keyed actions.
            return Context.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Where(e => e.ID_OPERACAO_VENDA_TIPO_CLIENTE == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA_TIPO_CLIENTE> GetLJV_OPERACAO_VENDA_TIPO_CLIENTE() {
            return Context.LJV_OPERACAO_VENDA_TIPO_CLIENTE.AsQueryable();
        }
        
        /// <summary>
        /// Navigation from an LJV_OPERACAO_VENDA_TIPO_CLIENTE row to LJV_OPERACAO_VENDA, mirroring
        /// GetLJV_OPERACAO_VENDA__LJV_OPERACAO_VENDA_TIPO_CLIENTE in the opposite direction.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_OPERACAO_VENDA_TIPO_CLIENTE__LJV_OPERACAO_VENDA([FromODataUri()] int key, [FromODataUri()] string navigation ) {
            var result = Context.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA_TIPO_CLIENTE == key);
	        if (result != null) {
	          var property = result.GetPropertyValue(navigation);
	          if (property is LJV_OPERACAO_VENDA) { return new List<LJV_OPERACAO_VENDA>() {(LJV_OPERACAO_VENDA)property}.AsQueryable<LJV_OPERACAO_VENDA>(); }
	          else return ((IEnumerable<LJV_OPERACAO_VENDA>)property ?? new List<LJV_OPERACAO_VENDA>()).AsQueryable<LJV_OPERACAO_VENDA>();
	        }
	        else {
	          // The same null-for-missing-parent rule holds here as in every navigation action in
	          // this class.
	          return null;
	        }
        }
	}
}
