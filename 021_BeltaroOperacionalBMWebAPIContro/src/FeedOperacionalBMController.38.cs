/*
 * Serves read-only lookups over tables reached through the shared Context, and every action here
 * carries the same authorization attribute. Three shapes repeat. A keyed action filters a table by
 * its id column and returns the filtered query. A parameterless action returns the whole table. A
 * navigation action loads one parent row by id together with the named related data, then returns
 * that data as a sequence. No action writes to Context or keeps state between calls, so they can
 * be called in any order, and a change to the navigation pattern has to be repeated in each copy.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns null when no parent row has the id key, but an empty sequence when the parent
        /// exists and the named link is empty. Callers can therefore tell a missing parent from a
        /// parent with nothing attached.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_PRODUTO__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            // Include takes navigation as a string path, so the related data is requested together
            // with the parent. FirstOrDefault runs the query at once, unlike the keyed actions
            // below, and if more than one row matched, only the first is used.
            var result = Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (result != null)
            {
                // The value is read by the name in navigation, so the same string drives both the
                // Include above and this read. They must name the same member for the loaded data
                // to be what is returned.
                dynamic navigationResult = result.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array, so the caller gets a
                // sequence of length one rather than a bare object. Anything that is not this type
                // is taken as a collection of it and cast to IEnumerable, so a navigation of
                // another type fails at that cast. A null value (an empty link) gives an empty
                // sequence.
                if (navigationResult is LJV_COMISSAO_REGRA_BASE)
                    return new[] { navigationResult as LJV_COMISSAO_REGRA_BASE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            // Reached only when no row matched key. For example, with key 5 and no row whose
            // ID_COMISSAO_REGRA_PRODUTO is 5, the caller gets null rather than an empty sequence.
            return null;
        }

        /// <summary>
        /// Same parent lookup as the action above, keyed on ID_COMISSAO_REGRA_PRODUTO; only the
        /// expected result type differs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_PRODUTO__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                // The type test checks only the run-time type of the value, not which navigation
                // was named. Any navigation whose value is this type, or a collection of it, is
                // returned whatever the method name says.
                if (navigationResult is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { navigationResult as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This builds a query without running it, unlike the navigation actions. The Where is
        /// composed on Context's set and executes only when the returned IQueryable is enumerated,
        /// after the method has returned.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_COMISSAO_REGRA_PROMOCAO(int key)
        {
            // A key that matches no row gives an empty query, never null.
            return Context.LJV_COMISSAO_REGRA_PROMOCAO.Where(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
        }

        /// <summary>
        /// Returns the whole set unfiltered. Any narrowing or paging has to be applied to the
        /// returned query, since none is done here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_COMISSAO_REGRA_PROMOCAO()
        {
            return Context.LJV_COMISSAO_REGRA_PROMOCAO;
        }

        /// <summary>
        /// Parent lookup keyed on ID_COMISSAO_REGRA_PROMOCAO. The five navigation actions for this
        /// parent share this lookup and differ only in result type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA_PROMOCAO__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            // The parent lookup runs again on every call. Nothing is cached across the actions for
            // the same key, so asking for two navigations of one parent loads it twice.
            var result = Context.LJV_COMISSAO_REGRA_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                // Once the is test succeeds, the as cast cannot yield null, so the one-element
                // array always holds the entity itself.
                if (navigationResult is LJV_COMISSAO_REGRA)
                    return new[] { navigationResult as LJV_COMISSAO_REGRA }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            // As in the other navigation actions, null here means the parent id was not found, not
            // that the link was empty.
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO> GetLJV_COMISSAO_REGRA_PROMOCAO__PRM_PROMOCAO(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is PRM_PROMOCAO)
                    return new[] { navigationResult as PRM_PROMOCAO }.AsQueryable();
                else
                    return ((IEnumerable<PRM_PROMOCAO>)navigationResult ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_REGRA_PROMOCAO__LJV_LOJA(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_LOJA)
                    return new[] { navigationResult as LJV_LOJA }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)navigationResult ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_PROMOCAO__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_COMISSAO_REGRA_BASE)
                    return new[] { navigationResult as LJV_COMISSAO_REGRA_BASE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_PROMOCAO__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PROMOCAO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { navigationResult as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed lookup on ID_COMISSAO_REGRA_TIPO_PGTO. The query keeps every row whose id equals
        /// key, so a unique id gives at most one element, while duplicate ids would all be
        /// returned.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_COMISSAO_REGRA_TIPO_PGTO(int key)
        {
            return Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Where(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
        }

        /// <summary>
        /// Returns the set as it stands; its rows are read only when the caller enumerates it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_COMISSAO_REGRA_TIPO_PGTO()
        {
            return Context.LJV_COMISSAO_REGRA_TIPO_PGTO;
        }

        /// <summary>
        /// First of five navigation actions for this parent, all loading it by
        /// ID_COMISSAO_REGRA_TIPO_PGTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_COMISSAO_REGRA_TIPO_PGTO__LJV_TIPO_PGTO(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                // Worked example: if the navigation holds one LJV_TIPO_PGTO entity, the caller
                // gets a sequence of length one. If it holds a collection of three, that
                // collection is cast and returned with three elements.
                if (navigationResult is LJV_TIPO_PGTO)
                    return new[] { navigationResult as LJV_TIPO_PGTO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TIPO_PGTO>)navigationResult ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA_TIPO_PGTO__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_COMISSAO_REGRA)
                    return new[] { navigationResult as LJV_COMISSAO_REGRA }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_REGRA_TIPO_PGTO__LJV_LOJA(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_LOJA)
                    return new[] { navigationResult as LJV_LOJA }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)navigationResult ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_TIPO_PGTO__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_COMISSAO_REGRA_BASE)
                    return new[] { navigationResult as LJV_COMISSAO_REGRA_BASE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_TIPO_PGTO__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            var result = Context.LJV_COMISSAO_REGRA_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_TIPO_PGTO == key);
            if (result != null)
            {
                // Because the value is dynamic, the cast below binds at run time against the
                // actual object, not a compile-time type.
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { navigationResult as LJV_COMISSAO_PERIODO_DETALHE }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)navigationResult ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed lookup on ID_CONDICAO_PAGAMENTO. Like the other keyed actions, it returns a
        /// composable query, so this filter and any operators the caller adds run together when it
        /// is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_CONDICAO_PAGAMENTO(int key)
        {
            return Context.LJV_CONDICAO_PAGAMENTO.Where(e => e.ID_CONDICAO_PAGAMENTO == key);
        }

        /// <summary>
        /// Unfiltered set; as with the other parameterless actions, nothing is read until
        /// enumeration.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_CONDICAO_PAGAMENTO()
        {
            return Context.LJV_CONDICAO_PAGAMENTO;
        }

        /// <summary>
        /// Six navigation actions follow for this parent, each loading it by ID_CONDICAO_PAGAMENTO
        /// and each expecting a different result type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CONDICAO_PAGAMENTO__LJV_TIPO_PGTO(int key, string navigation)
        {
            // If the parent is missing, the method stops at the null check below and the
            // navigation name is never read.
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_TIPO_PGTO)
                    return new[] { navigationResult as LJV_TIPO_PGTO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TIPO_PGTO>)navigationResult ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_CONDICAO_PAGAMENTO__LJV_ADM_CARTAO(int key, string navigation)
        {
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_ADM_CARTAO)
                    return new[] { navigationResult as LJV_ADM_CARTAO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ADM_CARTAO>)navigationResult ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_CONDICAO_PAGAMENTO__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is TBC_BANDEIRA_REDE)
                    return new[] { navigationResult as TBC_BANDEIRA_REDE }.AsQueryable();
                else
                    return ((IEnumerable<TBC_BANDEIRA_REDE>)navigationResult ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CONDICAO_PAGAMENTO__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is TBC_GRUPO_ECONOMICO)
                    return new[] { navigationResult as TBC_GRUPO_ECONOMICO }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)navigationResult ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetLJV_CONDICAO_PAGAMENTO__CRM_CARGA_LOJA_VENDA_PGTO(int key, string navigation)
        {
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                // In the single-entity case, AsQueryable wraps an in-memory array. Any operators
                // applied to the returned query afterwards run over those objects rather than
                // being sent to Context.
                if (navigationResult is CRM_CARGA_LOJA_VENDA_PGTO)
                    return new[] { navigationResult as CRM_CARGA_LOJA_VENDA_PGTO }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA_PGTO>)navigationResult ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Last navigation action, with the same contract as the rest: null for an unknown parent
        /// id, and an empty sequence for an empty link.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_CONDICAO_PAGAMENTO__LJV_ATENDIMENTO_PGTO(int key, string navigation)
        {
            var result = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                dynamic navigationResult = result.GetPropertyValue(navigation);
                if (navigationResult is LJV_ATENDIMENTO_PGTO)
                    return new[] { navigationResult as LJV_ATENDIMENTO_PGTO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)navigationResult ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
            // Reached only when the parent is missing; a found parent always returns from inside
            // the branch above.
            return null;
        }
    }
}
