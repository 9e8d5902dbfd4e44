/*
 * Read-only query actions over several entity sets of the shared Context, in three shapes. The
 * first returns a whole set, the second filters a set by an Int64 key, and the third loads one
 * parent row by key, reads the named navigation property and returns its value as an IQueryable.
 * In the navigation shape, a single related entity becomes a one-element sequence, a collection is
 * passed through, a null value becomes an empty sequence, and a missing parent gives null. Apart
 * from Context the actions share no state and need no call order, and every action carries the
 * same authorization attribute.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// The caller-supplied navigation name chooses which related data of the
        /// LJV_CAIXA_FECHAMENTO row with this key comes back, typed as LJV_CAIXA_CTRL. Every
        /// two-argument action below repeats this pattern with another parent set or result type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_FECHAMENTO__LJV_CAIXA_CTRL(System.Int64 key, string navigation)
        {
            // Include with the navigation string makes Entity Framework load the related data in
            // the same query, so reading the property next does not depend on lazy loading.
            // FirstOrDefault runs the query at once and gives null when no row has the key. A name
            // that is not a valid include path makes Entity Framework reject the query at this
            // point.
            var by = Context.LJV_CAIXA_FECHAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_FECHAMENTO == key);
            if (by != null)
            {
                // The property is read by the same string that was passed to Include, so one
                // argument drives both steps. The value arrives as object and is sorted by its
                // runtime type next.
                var by2 = by.GetPropertyValue(navigation);
                // A reference navigation yields one entity, which is wrapped as a one-element
                // sequence. A null value fails the is test and falls to the else branch, where the
                // cast of null succeeds and ?? turns it into an empty sequence. For example, an
                // unset reference on key 7 gives zero results, while a collection holding two rows
                // gives two. A value of any other type makes the cast throw InvalidCastException.
                if (by2 is LJV_CAIXA_CTRL)
                    return new[] { (LJV_CAIXA_CTRL)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_CTRL>)by2 ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            // Reached only when no parent row matched the key, so a missing parent gives null
            // while an existing parent with no related data gives an empty sequence.
            return null;
        }

        /// <summary>
        /// This action follows the same pattern on the same parent set, typed as
        /// TCS_MOEDA_INDICADOR. The navigation argument must name a property holding that type or a
        /// collection of it, or the cast below throws.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetLJV_CAIXA_FECHAMENTO__TCS_MOEDA_INDICADOR(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_FECHAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_FECHAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is TCS_MOEDA_INDICADOR)
                    return new[] { (TCS_MOEDA_INDICADOR)by2 }.AsQueryable();
                else
                    return ((IEnumerable<TCS_MOEDA_INDICADOR>)by2 ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same lookup on LJV_CAIXA_FECHAMENTO, typed as LJV_TIPO_PGTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CAIXA_FECHAMENTO__LJV_TIPO_PGTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_FECHAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_FECHAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_TIPO_PGTO)
                    return new[] { (LJV_TIPO_PGTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TIPO_PGTO>)by2 ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The key lookup returns a filtered query, not a loaded row. Nothing reaches the database
        /// until the result is enumerated. An unmatched key yields an empty sequence rather than
        /// the null that the navigation actions return.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_CAIXA_LANCAMENTO(System.Int64 key)
        {
            // The cast and the trailing AsQueryable both keep the same Where query, so any
            // operators composed onto the result extend the database query itself.
            return ((IQueryable<LJV_CAIXA_LANCAMENTO>)Context.LJV_CAIXA_LANCAMENTO.Where(e => e.ID_CAIXA_LANCAMENTO == key)).AsQueryable();
        }

        /// <summary>
        /// This overload exposes the entire set with no filter, so limiting the rows depends only
        /// on what is composed onto the returned query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_CAIXA_LANCAMENTO()
        {
            return Context.LJV_CAIXA_LANCAMENTO.AsQueryable();
        }

        /// <summary>
        /// This navigation lookup is keyed on ID_CAIXA_LANCAMENTO. The LJV_CAIXA_RECEBIMENTO
        /// actions further down navigate from their side back into this set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CAIXA_LANCAMENTO__LJV_CAIXA_CTRL(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_LANCAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_CTRL)
                    return new[] { (LJV_CAIXA_CTRL)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_CTRL>)by2 ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same lookup pattern on LJV_CAIXA_LANCAMENTO, typed as LJV_ECF_OPERACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_CAIXA_LANCAMENTO__LJV_ECF_OPERACAO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_LANCAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_ECF_OPERACAO)
                    return new[] { (LJV_ECF_OPERACAO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ECF_OPERACAO>)by2 ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same lookup pattern on LJV_CAIXA_LANCAMENTO, typed as LJV_LANCAMENTO_TIPO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LANCAMENTO_TIPO> GetLJV_CAIXA_LANCAMENTO__LJV_LANCAMENTO_TIPO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_LANCAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_LANCAMENTO_TIPO)
                    return new[] { (LJV_LANCAMENTO_TIPO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LANCAMENTO_TIPO>)by2 ?? Enumerable.Empty<LJV_LANCAMENTO_TIPO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same lookup pattern, typed as LJV_TIPO_PGTO, which is the result type of one
        /// of the LJV_CAIXA_FECHAMENTO lookups above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CAIXA_LANCAMENTO__LJV_TIPO_PGTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_LANCAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_TIPO_PGTO)
                    return new[] { (LJV_TIPO_PGTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TIPO_PGTO>)by2 ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This lookup goes from a LJV_CAIXA_LANCAMENTO row to LJV_CAIXA_RECEBIMENTO data. Whether
        /// one row or many comes back depends only on whether the named property holds a single
        /// entity or a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_CAIXA_LANCAMENTO__LJV_CAIXA_RECEBIMENTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_LANCAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_LANCAMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_RECEBIMENTO)
                    return new[] { (LJV_CAIXA_RECEBIMENTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO>)by2 ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The query is filtered on ID_CAIXA_RECEBIMENTO and stays deferred, with the same
        /// empty-not-null result for an unknown key as the other key lookups.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_CAIXA_RECEBIMENTO(System.Int64 key)
        {
            return ((IQueryable<LJV_CAIXA_RECEBIMENTO>)Context.LJV_CAIXA_RECEBIMENTO.Where(e => e.ID_CAIXA_RECEBIMENTO == key)).AsQueryable();
        }

        /// <summary>
        /// This returns the full LJV_CAIXA_RECEBIMENTO set without filtering.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_CAIXA_RECEBIMENTO()
        {
            return Context.LJV_CAIXA_RECEBIMENTO.AsQueryable();
        }

        /// <summary>
        /// This lookup goes back from a LJV_CAIXA_RECEBIMENTO row to LJV_CAIXA_LANCAMENTO data, the
        /// reverse of the lookup above. The parent is located by ID_CAIXA_RECEBIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_CAIXA_RECEBIMENTO__LJV_CAIXA_LANCAMENTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_LANCAMENTO)
                    return new[] { (LJV_CAIXA_LANCAMENTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_LANCAMENTO>)by2 ?? Enumerable.Empty<LJV_CAIXA_LANCAMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern, typed as TCS_MOEDA_INDICADOR, the result type also reached
        /// from LJV_CAIXA_FECHAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetLJV_CAIXA_RECEBIMENTO__TCS_MOEDA_INDICADOR(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is TCS_MOEDA_INDICADOR)
                    return new[] { (TCS_MOEDA_INDICADOR)by2 }.AsQueryable();
                else
                    return ((IEnumerable<TCS_MOEDA_INDICADOR>)by2 ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern, typed as LJV_ADM_CARTAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_CAIXA_RECEBIMENTO__LJV_ADM_CARTAO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_ADM_CARTAO)
                    return new[] { (LJV_ADM_CARTAO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ADM_CARTAO>)by2 ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern, typed as LJV_TEF_REDE. The LJV_CAIXA_RECEBIMENTO_DOC actions
        /// below reach the same result type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TEF_REDE> GetLJV_CAIXA_RECEBIMENTO__LJV_TEF_REDE(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_TEF_REDE)
                    return new[] { (LJV_TEF_REDE)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TEF_REDE>)by2 ?? Enumerable.Empty<LJV_TEF_REDE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern, typed as CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_PFJ> GetLJV_CAIXA_RECEBIMENTO__CRM_PFJ(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is CRM_PFJ)
                    return new[] { (CRM_PFJ)by2 }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)by2 ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern, typed as LJV_ATENDIMENTO_ITEM.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_CAIXA_RECEBIMENTO__LJV_ATENDIMENTO_ITEM(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_ATENDIMENTO_ITEM)
                    return new[] { (LJV_ATENDIMENTO_ITEM)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)by2 ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This lookup goes from a LJV_CAIXA_RECEBIMENTO row to LJV_CAIXA_RECEBIMENTO_DOC data. The
        /// reverse direction is served by the navigation actions keyed on ID_CAIXA_RECEBIMENTO_DOC.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_DOC> GetLJV_CAIXA_RECEBIMENTO__LJV_CAIXA_RECEBIMENTO_DOC(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_RECEBIMENTO_DOC)
                    return new[] { (LJV_CAIXA_RECEBIMENTO_DOC)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO_DOC>)by2 ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_DOC>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This lookup goes from a LJV_CAIXA_RECEBIMENTO row to LJV_CAIXA_RECEBIMENTO_PGTO data.
        /// Those rows can also be read directly through the key and whole-set actions at the end.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_CAIXA_RECEBIMENTO__LJV_CAIXA_RECEBIMENTO_PGTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_RECEBIMENTO_PGTO)
                    return new[] { (LJV_CAIXA_RECEBIMENTO_PGTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO_PGTO>)by2 ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The query is filtered on ID_CAIXA_RECEBIMENTO_DOC and runs only when enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_DOC> GetLJV_CAIXA_RECEBIMENTO_DOC(System.Int64 key)
        {
            return ((IQueryable<LJV_CAIXA_RECEBIMENTO_DOC>)Context.LJV_CAIXA_RECEBIMENTO_DOC.Where(e => e.ID_CAIXA_RECEBIMENTO_DOC == key)).AsQueryable();
        }

        /// <summary>
        /// This returns the full LJV_CAIXA_RECEBIMENTO_DOC set without filtering.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_DOC> GetLJV_CAIXA_RECEBIMENTO_DOC()
        {
            return Context.LJV_CAIXA_RECEBIMENTO_DOC.AsQueryable();
        }

        /// <summary>
        /// This lookup goes from a LJV_CAIXA_RECEBIMENTO_DOC row back to LJV_CAIXA_RECEBIMENTO
        /// data. A missing row gives null, as in every navigation action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_CAIXA_RECEBIMENTO_DOC__LJV_CAIXA_RECEBIMENTO(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO_DOC.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_DOC == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_CAIXA_RECEBIMENTO)
                    return new[] { (LJV_CAIXA_RECEBIMENTO)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO>)by2 ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// This is the same pattern on LJV_CAIXA_RECEBIMENTO_DOC, typed as LJV_TEF_REDE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TEF_REDE> GetLJV_CAIXA_RECEBIMENTO_DOC__LJV_TEF_REDE(System.Int64 key, string navigation)
        {
            var by = Context.LJV_CAIXA_RECEBIMENTO_DOC.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_DOC == key);
            if (by != null)
            {
                var by2 = by.GetPropertyValue(navigation);
                if (by2 is LJV_TEF_REDE)
                    return new[] { (LJV_TEF_REDE)by2 }.AsQueryable();
                else
                    return ((IEnumerable<LJV_TEF_REDE>)by2 ?? Enumerable.Empty<LJV_TEF_REDE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The query is filtered on ID_CAIXA_RECEBIMENTO_PGTO and stays deferred, so an unknown key
        /// yields an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_CAIXA_RECEBIMENTO_PGTO(System.Int64 key)
        {
            return ((IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO>)Context.LJV_CAIXA_RECEBIMENTO_PGTO.Where(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key)).AsQueryable();
        }

        /// <summary>
        /// This returns the full LJV_CAIXA_RECEBIMENTO_PGTO set without filtering. Unlike the
        /// navigation actions, it never returns null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_CAIXA_RECEBIMENTO_PGTO()
        {
            return Context.LJV_CAIXA_RECEBIMENTO_PGTO.AsQueryable();
        }
    }
}
