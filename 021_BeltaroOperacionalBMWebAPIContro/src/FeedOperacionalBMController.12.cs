/*
 * Exposes several loyalty-site and points-transfer tables of the Context as read endpoints on an
 * ODataController, each guarded by FeedOperacionalBMControllerAuthorize. The actions come in three
 * shapes: one returns a whole table, one filters on the entity's key columns, and one loads a
 * single parent row with Include and returns whatever its named property holds. The first two
 * return deferred Entity Framework queries, so filtering and paging composed onto them later still
 * run in the database. Navigation lookups run their query at once and return an in-memory set, or
 * null when no parent row matches the key.
 */
using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.OData;
using Beltaro.Tools;
using Beltaro.Business.Tools;
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the content records reachable from one custom area through the property named by
        /// navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA_CONTEUDO> GetCRM_FID_SITE_AREA_CUSTOMIZADA__CRM_FID_SITE_PAGINA_CONTEUDO(int key, string navigation)
        {
			// FirstOrDefault runs the query here, with the related rows loaded eagerly by Include;
			// the string must be a navigation path of CRM_FID_SITE_AREA_CUSTOMIZADA, or Include
			// fails when the query executes.
			var item = Context.CRM_FID_SITE_AREA_CUSTOMIZADA.Include(navigation).FirstOrDefault(e=>e.ID_FID_SITE_AREA_CUSTOMIZADA == key);
			if (item != null)
			{
				// The value obtained for navigation is either a single related entity or a
				// collection of them, and both cases are turned into a set below.
				var ret = item.GetPropertyValue(navigation);
				// A single related record is wrapped in a one-element array so the caller always
				// receives a set; for example, a reference holding one content record yields
				// exactly one row.
				if (ret is CRM_FID_SITE_PAGINA_CONTEUDO)
					return new [] { (CRM_FID_SITE_PAGINA_CONTEUDO) ret }.AsQueryable ();
				
				// Any other value is taken to be a collection of content records. If the property
				// holds a single object of another type, this cast throws; if it is null (an empty
				// link), an empty set is returned.
				return ((IEnumerable<CRM_FID_SITE_PAGINA_CONTEUDO>)ret ?? Enumerable.Empty<CRM_FID_SITE_PAGINA_CONTEUDO>()).AsQueryable();
			}
			// No area has this ID, so null is returned rather than an empty set, which the keyed
			// and whole-table actions never return.
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA> GetCRM_FID_SITE_PAGINA(int key)
        {
			// Using Where keeps this a deferred query: a missing ID gives an empty set rather than
			// null, and options composed onto the result still run in the database.
			return Context.CRM_FID_SITE_PAGINA.Where(e => e.ID_FID_SITE_PAGINA == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA> GetCRM_FID_SITE_PAGINA()
        {
			// Returns the whole table as an unexecuted query; nothing is read until the result is
			// enumerated.
			return Context.CRM_FID_SITE_PAGINA.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA_CONTEUDO> GetCRM_FID_SITE_PAGINA__CRM_FID_SITE_PAGINA_CONTEUDO(int key, string navigation)
        {
			// Follows the same pattern as the custom-area lookup above, keyed on
			// ID_FID_SITE_PAGINA.
			var item = Context.CRM_FID_SITE_PAGINA.Include(navigation).FirstOrDefault(e=>e.ID_FID_SITE_PAGINA == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_SITE_PAGINA_CONTEUDO)
					return new [] { (CRM_FID_SITE_PAGINA_CONTEUDO) ret }.AsQueryable ();
				
				// The set returned here is already in memory, so any further filtering or paging
				// runs in the web process, not in SQL.
				return ((IEnumerable<CRM_FID_SITE_PAGINA_CONTEUDO>)ret ?? Enumerable.Empty<CRM_FID_SITE_PAGINA_CONTEUDO>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA_CONTEUDO> GetCRM_FID_SITE_PAGINA_CONTEUDO(int key, int key1, int key2)
        {
			// Content records have a three-part key: key is ID_FID_PROGRAMA, key1 is
			// ID_FID_SITE_PAGINA and key2 is ID_FID_SITE_AREA_CUSTOMIZADA, and all three must
			// match.
			return Context.CRM_FID_SITE_PAGINA_CONTEUDO.Where(e => e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_PAGINA == key1 && e.ID_FID_SITE_AREA_CUSTOMIZADA == key2).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA_CONTEUDO> GetCRM_FID_SITE_PAGINA_CONTEUDO()
        {
			return Context.CRM_FID_SITE_PAGINA_CONTEUDO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_AREA_CUSTOMIZADA> GetCRM_FID_SITE_PAGINA_CONTEUDO__CRM_FID_SITE_AREA_CUSTOMIZADA(int key, int key1, int key2, string navigation)
        {
			// Finds the content record by the same three-part key in the same order as the keyed
			// lookup above; if any part differs, no row matches and the method returns null.
			var item = Context.CRM_FID_SITE_PAGINA_CONTEUDO.Include(navigation).FirstOrDefault(e=>e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_PAGINA == key1 && e.ID_FID_SITE_AREA_CUSTOMIZADA == key2);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_SITE_AREA_CUSTOMIZADA)
					return new [] { (CRM_FID_SITE_AREA_CUSTOMIZADA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_SITE_AREA_CUSTOMIZADA>)ret ?? Enumerable.Empty<CRM_FID_SITE_AREA_CUSTOMIZADA>()).AsQueryable();
			}
			// Reached only when no content record has that exact key triple.
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_PAGINA> GetCRM_FID_SITE_PAGINA_CONTEUDO__CRM_FID_SITE_PAGINA(int key, int key1, int key2, string navigation)
        {
			// Uses the same lookup as the previous action; only the element type that is checked
			// and returned differs.
			var item = Context.CRM_FID_SITE_PAGINA_CONTEUDO.Include(navigation).FirstOrDefault(e=>e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_PAGINA == key1 && e.ID_FID_SITE_AREA_CUSTOMIZADA == key2);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_SITE_PAGINA)
					return new [] { (CRM_FID_SITE_PAGINA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_SITE_PAGINA>)ret ?? Enumerable.Empty<CRM_FID_SITE_PAGINA>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_SITE_PAGINA_CONTEUDO__CRM_FID_PROGRAMA(int key, int key1, int key2, string navigation)
        {
			// Returns the program of one content record: a loaded program gives one row, and a
			// null reference gives an empty set.
			var item = Context.CRM_FID_SITE_PAGINA_CONTEUDO.Include(navigation).FirstOrDefault(e=>e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_PAGINA == key1 && e.ID_FID_SITE_AREA_CUSTOMIZADA == key2);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_PROGRAMA)
					return new [] { (CRM_FID_PROGRAMA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_PROGRAMA>)ret ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDE_SOCIAL> GetCRM_FID_SITE_REDE_SOCIAL(int key)
        {
			// Social-network entries are keyed on ID_FID_SITE_REDE_SOCIAL alone.
			return Context.CRM_FID_SITE_REDE_SOCIAL.Where(e => e.ID_FID_SITE_REDE_SOCIAL == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDE_SOCIAL> GetCRM_FID_SITE_REDE_SOCIAL()
        {
			return Context.CRM_FID_SITE_REDE_SOCIAL.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> GetCRM_FID_SITE_REDE_SOCIAL__CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA(int key, string navigation)
        {
			var item = Context.CRM_FID_SITE_REDE_SOCIAL.Include(navigation).FirstOrDefault(e=>e.ID_FID_SITE_REDE_SOCIAL == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA)
					return new [] { (CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>)ret ?? Enumerable.Empty<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> GetCRM_FID_SITE_REDES_SOCIAIS_PROGRAMA(int key, int key1)
        {
			// The program and social-network link has a two-part key, with key as ID_FID_PROGRAMA
			// and key1 as ID_FID_SITE_REDE_SOCIAL; for example, (3, 7) selects only the link
			// between program 3 and network 7.
			return Context.CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA.Where(e => e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_REDE_SOCIAL == key1).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> GetCRM_FID_SITE_REDES_SOCIAIS_PROGRAMA()
        {
			return Context.CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_SITE_REDE_SOCIAL> GetCRM_FID_SITE_REDES_SOCIAIS_PROGRAMA__CRM_FID_SITE_REDE_SOCIAL(int key, int key1, string navigation)
        {
			// Finds the link by the same two-part key and returns its social-network record;
			// returns null when no link has both IDs.
			var item = Context.CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA.Include(navigation).FirstOrDefault(e=>e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_REDE_SOCIAL == key1);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_SITE_REDE_SOCIAL)
					return new [] { (CRM_FID_SITE_REDE_SOCIAL) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_SITE_REDE_SOCIAL>)ret ?? Enumerable.Empty<CRM_FID_SITE_REDE_SOCIAL>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_SITE_REDES_SOCIAIS_PROGRAMA__CRM_FID_PROGRAMA(int key, int key1, string navigation)
        {
			// Performs the same link lookup but returns the program side instead.
			var item = Context.CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA.Include(navigation).FirstOrDefault(e=>e.ID_FID_PROGRAMA == key && e.ID_FID_SITE_REDE_SOCIAL == key1);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_PROGRAMA)
					return new [] { (CRM_FID_PROGRAMA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_PROGRAMA>)ret ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_TIPO_LANCAMENTO> GetCRM_FID_TIPO_LANCAMENTO(int key)
        {
			// Launch types are keyed on ID_TIPO_LANCAMENTO; a key that matches no row, such as 0
			// when no type uses it, yields an empty set.
			return Context.CRM_FID_TIPO_LANCAMENTO.Where(e => e.ID_TIPO_LANCAMENTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_TIPO_LANCAMENTO> GetCRM_FID_TIPO_LANCAMENTO()
        {
			return Context.CRM_FID_TIPO_LANCAMENTO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_TIPO_LANCAMENTO__CRM_FID_LANCAMENTO(int key, string navigation)
        {
			// Returns the launches reachable from one launch type; a collection navigation holding
			// three launches gives those three rows, and an empty collection gives none.
			var item = Context.CRM_FID_TIPO_LANCAMENTO.Include(navigation).FirstOrDefault(e=>e.ID_TIPO_LANCAMENTO == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_LANCAMENTO)
					return new [] { (CRM_FID_LANCAMENTO) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_LANCAMENTO>)ret ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO(int key)
        {
			// Filters transfers on ID_TRANSFERENCIA_DE_PARCEIRO, their single key column.
			return Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.Where(e => e.ID_TRANSFERENCIA_DE_PARCEIRO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO()
        {
			return Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO__CRM_FID_CLIENTE(int key, string navigation)
        {
			// This action and the next three each load the same transfer by
			// ID_TRANSFERENCIA_DE_PARCEIRO and differ only in the related type they return:
			// CRM_FID_CLIENTE, CRM_FID_CLIENTE_PARCEIRO, CRM_FID_PARCEIRO_PROGRAMA or
			// CRM_FID_LANCAMENTO.
			var item = Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.Include(navigation).FirstOrDefault(e=>e.ID_TRANSFERENCIA_DE_PARCEIRO == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_CLIENTE)
					return new [] { (CRM_FID_CLIENTE) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_CLIENTE>)ret ?? Enumerable.Empty<CRM_FID_CLIENTE>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_CLIENTE_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO__CRM_FID_CLIENTE_PARCEIRO(int key, string navigation)
        {
			var item = Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.Include(navigation).FirstOrDefault(e=>e.ID_TRANSFERENCIA_DE_PARCEIRO == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_CLIENTE_PARCEIRO)
					return new [] { (CRM_FID_CLIENTE_PARCEIRO) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_CLIENTE_PARCEIRO>)ret ?? Enumerable.Empty<CRM_FID_CLIENTE_PARCEIRO>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO__CRM_FID_PARCEIRO_PROGRAMA(int key, string navigation)
        {
			// Each call issues its own database query, so reading several related records of one
			// transfer loads the transfer row again on every call.
			var item = Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.Include(navigation).FirstOrDefault(e=>e.ID_TRANSFERENCIA_DE_PARCEIRO == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_PARCEIRO_PROGRAMA)
					return new [] { (CRM_FID_PARCEIRO_PROGRAMA) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_PARCEIRO_PROGRAMA>)ret ?? Enumerable.Empty<CRM_FID_PARCEIRO_PROGRAMA>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO__CRM_FID_LANCAMENTO(int key, string navigation)
        {
			// If navigation names a reference to a launch, the result has one row; if it names a
			// collection of launches, it holds all of them.
			var item = Context.CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO.Include(navigation).FirstOrDefault(e=>e.ID_TRANSFERENCIA_DE_PARCEIRO == key);
			if (item != null)
			{
				var ret = item.GetPropertyValue(navigation);
				if (ret is CRM_FID_LANCAMENTO)
					return new [] { (CRM_FID_LANCAMENTO) ret }.AsQueryable ();
				
				return ((IEnumerable<CRM_FID_LANCAMENTO>)ret ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
			}
			return null;
        }

        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO(int key)
        {
			// Filters on ID_TRANSFERENCIA_PARA_PARCEIRO and, like the other keyed lookups, returns
			// an empty set rather than null when nothing matches.
			return Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.Where(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key).AsQueryable();
        }


    }
}
