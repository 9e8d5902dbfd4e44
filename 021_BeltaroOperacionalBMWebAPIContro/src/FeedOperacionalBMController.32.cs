/*
 * Read-only query actions over five entity sets reached through the shared Context member, in a
 * partial OData controller. Each set gets a keyed overload that filters on its ID column and an
 * unkeyed overload that returns the whole set; both hand back an unexecuted query. For every set
 * but the last, navigation actions load one parent row by key with the requested navigation path
 * included. They then take the value found under that path and turn it into a queryable of the
 * target type: a single object becomes a one-element sequence, a collection passes through, and
 * null becomes empty. A missing parent row yields null instead. Every action carries
 * FeedOperacionalBMControllerAuthorizeAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Breeze.WebApi2;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        // ============================
        // querias para tabela principal
        // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ATENDIMENTO_VENDEDOR</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR(long key)
        {
            // The filter on ID_ATENDIMENTO_VENDEDOR is returned as a query, not an entity. A key
            // with no matching row therefore gives an empty sequence, unlike the navigation
            // actions below, which return null for a missing parent.
            return Context.LJV_ATENDIMENTO_VENDEDOR.Where(e => e.ID_ATENDIMENTO_VENDEDOR == key).AsQueryable();
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ATENDIMENTO_VENDEDOR</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR()
        {
            // Nothing is read here. Any filtering or paging must be composed onto the returned
            // query before it is enumerated.
            return Context.LJV_ATENDIMENTO_VENDEDOR.AsQueryable();
        }

        // ============================
        // querias para navegações
        // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ATENDIMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_VENDEDOR__LJV_ATENDIMENTO(long key, string navigation)
        {
            // FirstOrDefault runs the query at once, unlike the keyed overloads. The caller's
            // navigation string is passed to Include and is reused below to pick the value to
            // return, so the same path both loads and selects the related data.
            var entity = Context.LJV_ATENDIMENTO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_VENDEDOR == key);

			// A key with no row skips this block and reaches the null return.
			if (entity != null)
			{
            	// GetPropertyValue returns an object-typed value for the navigation name. The type
            	// tests below decide whether it is one related entity, a collection or null.
            	var entityReturn = entity.GetPropertyValue(navigation);

				// A reference navigation holding one LJV_ATENDIMENTO is wrapped in a one-element
				// array, so the action always returns a sequence. Any other value is cast to
				// IEnumerable<LJV_ATENDIMENTO>, and null becomes an empty sequence. A value of any
				// other type makes the cast throw InvalidCastException.
				if(entityReturn is LJV_ATENDIMENTO)
					return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)entityReturn }.AsQueryable<LJV_ATENDIMENTO>();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)entityReturn ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable<LJV_ATENDIMENTO>();
			}

			// Null here means the parent was not found. The empty sequence above means the parent
			// exists but the navigation holds nothing. Callers that test for no data must handle
			// both.
			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_VENDEDOR</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR__LJV_VENDEDOR(long key, string navigation)
        {
            // This follows the same load-then-project steps, targeting LJV_VENDEDOR. The
            // navigation string and the type tested below must agree, or the cast in the else
            // branch fails.
            var entity = Context.LJV_ATENDIMENTO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_VENDEDOR == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// Both shapes leave as an in-memory queryable over an array or the loaded
				// collection. Query operators added later therefore run in process over the
				// already loaded rows.
				if(entityReturn is LJV_VENDEDOR)
					return new LJV_VENDEDOR[] { (LJV_VENDEDOR)entityReturn }.AsQueryable<LJV_VENDEDOR>();
				else
					return ((IEnumerable<LJV_VENDEDOR>)entityReturn ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable<LJV_VENDEDOR>();
			}

			// Null again signals an unknown LJV_ATENDIMENTO_VENDEDOR key.
			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ATENDIMENTO_ITEM_VENDEDOR</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR> GetLJV_ATENDIMENTO_VENDEDOR__LJV_ATENDIMENTO_ITEM_VENDEDOR(long key, string navigation)
        {
            // The whole parent, with its included navigation, is materialized before returning. A
            // large collection is loaded in full before anything applied to the returned query can
            // narrow it.
            var entity = Context.LJV_ATENDIMENTO_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_VENDEDOR == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// Example: a navigation holding three item rows is returned as a three-element
				// queryable, and a null collection becomes empty. A single item is wrapped as one
				// element.
				if(entityReturn is LJV_ATENDIMENTO_ITEM_VENDEDOR)
					return new LJV_ATENDIMENTO_ITEM_VENDEDOR[] { (LJV_ATENDIMENTO_ITEM_VENDEDOR)entityReturn }.AsQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR>();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ITEM_VENDEDOR>)entityReturn ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM_VENDEDOR>()).AsQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR>();
			}

			return null;
        }

	    // querias para tabela principal
	    // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_BLOCOX_CERTIFICADO_DIGITAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_BLOCOX_CERTIFICADO_DIGITAL> GetLJV_BLOCOX_CERTIFICADO_DIGITAL(int key)
        {
            // This set uses an int key, ID_BLOCOX_CERTIFICADO_DIGITAL, rather than a long. Values
            // outside the Int32 range cannot reach this overload.
            return Context.LJV_BLOCOX_CERTIFICADO_DIGITAL.Where(e => e.ID_BLOCOX_CERTIFICADO_DIGITAL == key).AsQueryable();
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_BLOCOX_CERTIFICADO_DIGITAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_BLOCOX_CERTIFICADO_DIGITAL> GetLJV_BLOCOX_CERTIFICADO_DIGITAL()
        {
            // The whole certificate set is returned unfiltered and unexecuted.
            return Context.LJV_BLOCOX_CERTIFICADO_DIGITAL.AsQueryable();
        }

        // ============================
        // querias para navegações
        // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>TBC_GRUPO_ECONOMICO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_BLOCOX_CERTIFICADO_DIGITAL__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // The certificate row is fetched by the first match on its int key, so only that one
            // row's navigation is read even if more rows matched.
            var entity = Context.LJV_BLOCOX_CERTIFICADO_DIGITAL.Include(navigation).FirstOrDefault(e => e.ID_BLOCOX_CERTIFICADO_DIGITAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// A single TBC_GRUPO_ECONOMICO is wrapped in an array of one. The return type
				// stays a sequence for both reference and collection navigations.
				if(entityReturn is TBC_GRUPO_ECONOMICO)
					return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)entityReturn }.AsQueryable<TBC_GRUPO_ECONOMICO>();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)entityReturn ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable<TBC_GRUPO_ECONOMICO>();
			}

			// An unknown certificate key returns null rather than an empty sequence.
			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>TBC_FILIAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetLJV_BLOCOX_CERTIFICADO_DIGITAL__TBC_FILIAL(int key, string navigation)
        {
            // The TBC_FILIAL navigation repeats the parent load, so every navigation call is a
            // separate query against Context.
            var entity = Context.LJV_BLOCOX_CERTIFICADO_DIGITAL.Include(navigation).FirstOrDefault(e => e.ID_BLOCOX_CERTIFICADO_DIGITAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// The type test picks between wrapping one TBC_FILIAL and casting a collection;
				// null falls through to an empty sequence.
				if(entityReturn is TBC_FILIAL)
					return new TBC_FILIAL[] { (TBC_FILIAL)entityReturn }.AsQueryable<TBC_FILIAL>();
				else
					return ((IEnumerable<TBC_FILIAL>)entityReturn ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable<TBC_FILIAL>();
			}

			// Null is returned when no certificate row has this key.
			return null;
        }

	    // querias para tabela principal
	    // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAD_REGRA_FISCAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLJV_CAD_REGRA_FISCAL(int key)
        {
            // This set is filtered on the int ID_CAD_REGRA_FISCAL, and an unmatched key gives an
            // empty query.
            return Context.LJV_CAD_REGRA_FISCAL.Where(e => e.ID_CAD_REGRA_FISCAL == key).AsQueryable();
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAD_REGRA_FISCAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLJV_CAD_REGRA_FISCAL()
        {
            // The whole fiscal-rule set is returned for further composition.
            return Context.LJV_CAD_REGRA_FISCAL.AsQueryable();
        }

        // ============================
        // querias para navegações
        // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LCF_IMPOSTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO> GetLJV_CAD_REGRA_FISCAL__LCF_IMPOSTO(int key, string navigation)
        {
            // Fiscal rules have five navigation actions, each loading the rule row again with its
            // own navigation included.
            var entity = Context.LJV_CAD_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CAD_REGRA_FISCAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// One LCF_IMPOSTO becomes a one-element sequence. A collection of them is cast,
				// and null becomes empty.
				if(entityReturn is LCF_IMPOSTO)
					return new LCF_IMPOSTO[] { (LCF_IMPOSTO)entityReturn }.AsQueryable<LCF_IMPOSTO>();
				else
					return ((IEnumerable<LCF_IMPOSTO>)entityReturn ?? Enumerable.Empty<LCF_IMPOSTO>()).AsQueryable<LCF_IMPOSTO>();
			}

			// A missing fiscal rule yields null.
			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LCF_IMPOSTO_CST</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_CST> GetLJV_CAD_REGRA_FISCAL__LCF_IMPOSTO_CST(int key, string navigation)
        {
            // This loads the rule with the path to LCF_IMPOSTO_CST. The navigation value must be
            // that type or a collection of it for the cast to succeed.
            var entity = Context.LJV_CAD_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CAD_REGRA_FISCAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// The single-object case is checked first, because an entity is not itself an
				// IEnumerable of its own type and the cast would fail.
				if(entityReturn is LCF_IMPOSTO_CST)
					return new LCF_IMPOSTO_CST[] { (LCF_IMPOSTO_CST)entityReturn }.AsQueryable<LCF_IMPOSTO_CST>();
				else
					return ((IEnumerable<LCF_IMPOSTO_CST>)entityReturn ?? Enumerable.Empty<LCF_IMPOSTO_CST>()).AsQueryable<LCF_IMPOSTO_CST>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LCF_IMPOSTO_MODALIDADE_BASE</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_IMPOSTO_MODALIDADE_BASE> GetLJV_CAD_REGRA_FISCAL__LCF_IMPOSTO_MODALIDADE_BASE(int key, string navigation)
        {
            // This is the same single-row load for the LCF_IMPOSTO_MODALIDADE_BASE navigation.
            var entity = Context.LJV_CAD_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CAD_REGRA_FISCAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// A null navigation value fails the is-test, is cast as null, and is replaced by
				// an empty sequence.
				if(entityReturn is LCF_IMPOSTO_MODALIDADE_BASE)
					return new LCF_IMPOSTO_MODALIDADE_BASE[] { (LCF_IMPOSTO_MODALIDADE_BASE)entityReturn }.AsQueryable<LCF_IMPOSTO_MODALIDADE_BASE>();
				else
					return ((IEnumerable<LCF_IMPOSTO_MODALIDADE_BASE>)entityReturn ?? Enumerable.Empty<LCF_IMPOSTO_MODALIDADE_BASE>()).AsQueryable<LCF_IMPOSTO_MODALIDADE_BASE>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>TBC_UNIDADE_MEDIDA</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA> GetLJV_CAD_REGRA_FISCAL__TBC_UNIDADE_MEDIDA(int key, string navigation)
        {
            // The rule is loaded for its TBC_UNIDADE_MEDIDA navigation, keyed by int like the
            // other fiscal-rule actions.
            var entity = Context.LJV_CAD_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CAD_REGRA_FISCAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// Wrapping keeps one return shape, so a reference navigation yields zero or one
				// element and never a bare object.
				if(entityReturn is TBC_UNIDADE_MEDIDA)
					return new TBC_UNIDADE_MEDIDA[] { (TBC_UNIDADE_MEDIDA)entityReturn }.AsQueryable<TBC_UNIDADE_MEDIDA>();
				else
					return ((IEnumerable<TBC_UNIDADE_MEDIDA>)entityReturn ?? Enumerable.Empty<TBC_UNIDADE_MEDIDA>()).AsQueryable<TBC_UNIDADE_MEDIDA>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_REGRA_FISCAL_IMPOSTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_REGRA_FISCAL_IMPOSTO> GetLJV_CAD_REGRA_FISCAL__LJV_REGRA_FISCAL_IMPOSTO(int key, string navigation)
        {
            // This loads the rule for its LJV_REGRA_FISCAL_IMPOSTO navigation. A collection here
            // arrives already fully loaded by Include.
            var entity = Context.LJV_CAD_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CAD_REGRA_FISCAL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// Example: a rule with two tax rows yields a two-element queryable, and a rule
				// with none yields either an empty collection or null turned into empty.
				if(entityReturn is LJV_REGRA_FISCAL_IMPOSTO)
					return new LJV_REGRA_FISCAL_IMPOSTO[] { (LJV_REGRA_FISCAL_IMPOSTO)entityReturn }.AsQueryable<LJV_REGRA_FISCAL_IMPOSTO>();
				else
					return ((IEnumerable<LJV_REGRA_FISCAL_IMPOSTO>)entityReturn ?? Enumerable.Empty<LJV_REGRA_FISCAL_IMPOSTO>()).AsQueryable<LJV_REGRA_FISCAL_IMPOSTO>();
			}

			// Null is returned only when the rule key itself is unknown.
			return null;
        }

	    // querias para tabela principal
	    // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_CTRL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_CTRL(long key)
        {
            // LJV_CAIXA_CTRL goes back to a long key, ID_CAIXA_CTRL. An unmatched key gives an
            // empty query.
            return Context.LJV_CAIXA_CTRL.Where(e => e.ID_CAIXA_CTRL == key).AsQueryable();
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_CTRL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_CTRL()
        {
            // The whole cash-control set is returned unfiltered and unexecuted.
            return Context.LJV_CAIXA_CTRL.AsQueryable();
        }

        // ============================
        // querias para navegações
        // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CTRL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CTRL> GetLJV_CAIXA_CTRL__LJV_CTRL(long key, string navigation)
        {
            // Cash-control rows have eight navigation actions, each fetching the row by key with
            // the requested path included before projecting.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// A single LJV_CTRL is wrapped as one element; otherwise the value is cast to a
				// collection of LJV_CTRL.
				if(entityReturn is LJV_CTRL)
					return new LJV_CTRL[] { (LJV_CTRL)entityReturn }.AsQueryable<LJV_CTRL>();
				else
					return ((IEnumerable<LJV_CTRL>)entityReturn ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable<LJV_CTRL>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_VENDEDOR</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_CAIXA_CTRL__LJV_VENDEDOR(long key, string navigation)
        {
            // This loads the row for its LJV_VENDEDOR navigation. The projection matches the
            // LJV_VENDEDOR action on the vendor-service set above.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				if(entityReturn is LJV_VENDEDOR)
					return new LJV_VENDEDOR[] { (LJV_VENDEDOR)entityReturn }.AsQueryable<LJV_VENDEDOR>();
				else
					return ((IEnumerable<LJV_VENDEDOR>)entityReturn ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable<LJV_VENDEDOR>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_TERMINAL</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TERMINAL> GetLJV_CAIXA_CTRL__LJV_TERMINAL(long key, string navigation)
        {
            // The LJV_TERMINAL navigation uses the same load. A navigation string naming a
            // different type would break the cast below.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				if(entityReturn is LJV_TERMINAL)
					return new LJV_TERMINAL[] { (LJV_TERMINAL)entityReturn }.AsQueryable<LJV_TERMINAL>();
				else
					return ((IEnumerable<LJV_TERMINAL>)entityReturn ?? Enumerable.Empty<LJV_TERMINAL>()).AsQueryable<LJV_TERMINAL>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ATENDIMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_CAIXA_CTRL__LJV_ATENDIMENTO(long key, string navigation)
        {
            // The LJV_ATENDIMENTO navigation from a cash-control row loads the row again,
            // independently of the other actions.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// One related LJV_ATENDIMENTO becomes a one-element sequence, and a null value
				// becomes empty.
				if(entityReturn is LJV_ATENDIMENTO)
					return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)entityReturn }.AsQueryable<LJV_ATENDIMENTO>();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)entityReturn ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable<LJV_ATENDIMENTO>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_FECHAMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_FECHAMENTO> GetLJV_CAIXA_CTRL__LJV_CAIXA_FECHAMENTO(long key, string navigation)
        {
            // The LJV_CAIXA_FECHAMENTO navigation is loaded here. Its element type is also served
            // directly by the keyed set at the end of this class.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				if(entityReturn is LJV_CAIXA_FECHAMENTO)
					return new LJV_CAIXA_FECHAMENTO[] { (LJV_CAIXA_FECHAMENTO)entityReturn }.AsQueryable<LJV_CAIXA_FECHAMENTO>();
				else
					return ((IEnumerable<LJV_CAIXA_FECHAMENTO>)entityReturn ?? Enumerable.Empty<LJV_CAIXA_FECHAMENTO>()).AsQueryable<LJV_CAIXA_FECHAMENTO>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_LANCAMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_CAIXA_CTRL__LJV_CAIXA_LANCAMENTO(long key, string navigation)
        {
            // The LJV_CAIXA_LANCAMENTO navigation is projected with the same
            // single-versus-collection rule.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				if(entityReturn is LJV_CAIXA_LANCAMENTO)
					return new LJV_CAIXA_LANCAMENTO[] { (LJV_CAIXA_LANCAMENTO)entityReturn }.AsQueryable<LJV_CAIXA_LANCAMENTO>();
				else
					return ((IEnumerable<LJV_CAIXA_LANCAMENTO>)entityReturn ?? Enumerable.Empty<LJV_CAIXA_LANCAMENTO>()).AsQueryable<LJV_CAIXA_LANCAMENTO>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CTRL_CONFERENCIA</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_CAIXA_CTRL__LJV_CTRL_CONFERENCIA(long key, string navigation)
        {
            // The LJV_CTRL_CONFERENCIA navigation follows the same pattern: load by key with
            // Include, then project the value found under the path.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				if(entityReturn is LJV_CTRL_CONFERENCIA)
					return new LJV_CTRL_CONFERENCIA[] { (LJV_CTRL_CONFERENCIA)entityReturn }.AsQueryable<LJV_CTRL_CONFERENCIA>();
				else
					return ((IEnumerable<LJV_CTRL_CONFERENCIA>)entityReturn ?? Enumerable.Empty<LJV_CTRL_CONFERENCIA>()).AsQueryable<LJV_CTRL_CONFERENCIA>();
			}

			return null;
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_ECF_OPERACAO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_CAIXA_CTRL__LJV_ECF_OPERACAO(long key, string navigation)
        {
            // The last cash-control navigation, LJV_ECF_OPERACAO, materializes the parent before
            // projecting.
            var entity = Context.LJV_CAIXA_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_CTRL == key);

			if (entity != null)
			{
            	var entityReturn = entity.GetPropertyValue(navigation);

				// A single LJV_ECF_OPERACAO is wrapped, and any other value is cast to the
				// collection type or replaced by an empty sequence when null.
				if(entityReturn is LJV_ECF_OPERACAO)
					return new LJV_ECF_OPERACAO[] { (LJV_ECF_OPERACAO)entityReturn }.AsQueryable<LJV_ECF_OPERACAO>();
				else
					return ((IEnumerable<LJV_ECF_OPERACAO>)entityReturn ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable<LJV_ECF_OPERACAO>();
			}

			// An unknown ID_CAIXA_CTRL gives null here, as in the other navigation actions.
			return null;
        }

	    // querias para tabela principal
	    // ============================

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_FECHAMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_FECHAMENTO> GetLJV_CAIXA_FECHAMENTO(long key)
        {
            // This filters LJV_CAIXA_FECHAMENTO on its long key, and an unmatched key gives an
            // empty query. This set has no navigation actions of its own.
            return Context.LJV_CAIXA_FECHAMENTO.Where(e => e.ID_CAIXA_FECHAMENTO == key).AsQueryable();
        }

	    /// <summary>
	    /// Retorna as informações da entidade <b>LJV_CAIXA_FECHAMENTO</b>.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_FECHAMENTO> GetLJV_CAIXA_FECHAMENTO()
        {
            // The whole closing set is returned as an unexecuted query.
            return Context.LJV_CAIXA_FECHAMENTO.AsQueryable();
        }
    }
}
