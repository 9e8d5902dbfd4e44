/*
 * Serves entity sets from the shared Context as OData read actions, in two shapes. Entity-set
 * getters return deferred Entity Framework queries over all rows, or over rows matching a key.
 * Navigation getters load one parent row by key, together with the related member named by the
 * navigation argument, and return that member's contents as a queryable sequence. Each navigation
 * getter follows the same path: eager-load with Include, materialize the parent with
 * FirstOrDefault, read the property by name, then turn a single reference or a collection into
 * IQueryable.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Operacional.BM.WebAPI.Controllers;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the LJV_CAIXA_CTRL rows related to the LJV_VENDEDOR whose ID_VENDEDOR equals
        /// key. The navigation string drives both Include and the property read, so it must name a
        /// member of LJV_VENDEDOR holding either one LJV_CAIXA_CTRL or a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_VENDEDOR__LJV_CAIXA_CTRL(int key, string navigation)
        {
            // Include makes Entity Framework load the named relation in the same query, so the
            // property read below already holds data. FirstOrDefault runs the query at once and
            // yields null when no ID_VENDEDOR matches key.
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            // A missing parent returns null rather than an empty sequence, so callers can tell "no
            // such vendedor" apart from "vendedor with zero related rows".
            if (result != null)
            {
                // The member is resolved by name at run time, so a misspelt navigation is not
                // caught when compiling. The value returned here decides which branch below builds
                // the result.
                object navigationValue = result.GetPropertyValue(navigation);
                // Example: a reference property holding one row becomes a one-element array. A
                // loaded collection of 3 rows is cast and passed through as those 3 rows. A null
                // reference or null collection falls to the empty sequence. A value of any other
                // type makes the IEnumerable cast throw InvalidCastException.
                if (navigationValue is LJV_CAIXA_CTRL)
                    return new[] { (LJV_CAIXA_CTRL)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_CTRL>)navigationValue ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Same lookup as the LJV_CAIXA_CTRL getter, typed for LJV_COMISSAO_PERIODO_DETALHE. Only
        /// the element type used in the type test, the cast and the empty fallback differs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_VENDEDOR__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            // The parent is materialized here, so the returned sequence is built in memory. Any
            // query operators composed on it later run as LINQ to Objects over the loaded rows,
            // not as SQL.
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { (LJV_COMISSAO_PERIODO_DETALHE)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)navigationValue ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Example: for key 7 and a navigation naming a collection of LJV_COMISSAO_PERIODO_LOJA,
        /// the result is every loaded child of vendedor 7. When no vendedor has ID 7, the result is
        /// null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_VENDEDOR__LJV_COMISSAO_PERIODO_LOJA(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_COMISSAO_PERIODO_LOJA)
                    return new[] { (LJV_COMISSAO_PERIODO_LOJA)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_LOJA>)navigationValue ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_COMISSAO_REGRA_BASE. It has the same null-on-missing-parent and
        /// empty-on-null-property rules as the getters above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_VENDEDOR__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                // The `is` test is false for null, so a null reference property skips the
                // single-item branch and reaches the ?? fallback, which yields an empty sequence.
                if (navigationValue is LJV_COMISSAO_REGRA_BASE)
                    return new[] { (LJV_COMISSAO_REGRA_BASE)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)navigationValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_COMISSAO_REGRA_PRODUTO reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_VENDEDOR__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                // The single-item test comes first because an entity instance cannot be cast to
                // IEnumerable. A collection fails the `is` test and takes the cast path instead.
                if (navigationValue is LJV_COMISSAO_REGRA_PRODUTO)
                    return new[] { (LJV_COMISSAO_REGRA_PRODUTO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)navigationValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_CTRL reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL> GetLJV_VENDEDOR__LJV_CTRL(int key, string navigation)
        {
            // Only the first row matching ID_VENDEDOR is used. Any further matches would be
            // ignored.
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_CTRL)
                    return new[] { (LJV_CTRL)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CTRL>)navigationValue ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_CTRL_LOG reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_LOG> GetLJV_VENDEDOR__LJV_CTRL_LOG(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_CTRL_LOG)
                    return new[] { (LJV_CTRL_LOG)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CTRL_LOG>)navigationValue ?? Enumerable.Empty<LJV_CTRL_LOG>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Variant for LJV_ECF_OPERACAO_DETALHE reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO_DETALHE> GetLJV_VENDEDOR__LJV_ECF_OPERACAO_DETALHE(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_ECF_OPERACAO_DETALHE)
                    return new[] { (LJV_ECF_OPERACAO_DETALHE)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ECF_OPERACAO_DETALHE>)navigationValue ?? Enumerable.Empty<LJV_ECF_OPERACAO_DETALHE>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_GIFT_CARD_TRANSACAO reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_VENDEDOR__LJV_GIFT_CARD_TRANSACAO(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_GIFT_CARD_TRANSACAO)
                    return new[] { (LJV_GIFT_CARD_TRANSACAO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_GIFT_CARD_TRANSACAO>)navigationValue ?? Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_META_VENDEDOR reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VENDEDOR> GetLJV_VENDEDOR__LJV_META_VENDEDOR(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_META_VENDEDOR)
                    return new[] { (LJV_META_VENDEDOR)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_META_VENDEDOR>)navigationValue ?? Enumerable.Empty<LJV_META_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_PERFIL_USUARIO reached from LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PERFIL_USUARIO> GetLJV_VENDEDOR__LJV_PERFIL_USUARIO(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_PERFIL_USUARIO)
                    return new[] { (LJV_PERFIL_USUARIO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_PERFIL_USUARIO>)navigationValue ?? Enumerable.Empty<LJV_PERFIL_USUARIO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant for LJV_VENDEDOR_HORARIO reached from LJV_VENDEDOR. The reverse direction is
        /// served by GetLJV_VENDEDOR_HORARIO__LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_HORARIO> GetLJV_VENDEDOR__LJV_VENDEDOR_HORARIO(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_VENDEDOR_HORARIO)
                    return new[] { (LJV_VENDEDOR_HORARIO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR_HORARIO>)navigationValue ?? Enumerable.Empty<LJV_VENDEDOR_HORARIO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Variant for LJV_VENDEDOR_LOJA reached from LJV_VENDEDOR. The reverse direction is served
        /// by GetLJV_VENDEDOR_LOJA__LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_LOJA> GetLJV_VENDEDOR__LJV_VENDEDOR_LOJA(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_VENDEDOR_LOJA)
                    return new[] { (LJV_VENDEDOR_LOJA)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR_LOJA>)navigationValue ?? Enumerable.Empty<LJV_VENDEDOR_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LJV_VENDEDOR_HORARIO rows whose ID_VENDEDOR_HORARIO equals key, as a
        /// deferred query. An unmatched key gives an empty sequence, not the null that the
        /// navigation getters return.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_HORARIO> GetLJV_VENDEDOR_HORARIO(int key)
        {
            // Where already yields an IQueryable, so AsQueryable hands back that same query.
            // Operators composed on it later are still translated to SQL and run only when the
            // result is enumerated.
            return Context.LJV_VENDEDOR_HORARIO.Where(e => e.ID_VENDEDOR_HORARIO == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns the unfiltered set. Without further operators composed onto it, enumerating the
        /// result reads every LJV_VENDEDOR_HORARIO row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_HORARIO> GetLJV_VENDEDOR_HORARIO()
        {
            return Context.LJV_VENDEDOR_HORARIO.AsQueryable();
        }
        
        /// <summary>
        /// Reverse navigation: starts from the LJV_VENDEDOR_HORARIO whose ID_VENDEDOR_HORARIO
        /// equals key and returns the LJV_VENDEDOR found under the navigation member. A single
        /// reference yields a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR_HORARIO__LJV_VENDEDOR(int key, string navigation)
        {
            // The parent is matched on ID_VENDEDOR_HORARIO, not ID_VENDEDOR. Here key is the
            // horario's own ID.
            var result = Context.LJV_VENDEDOR_HORARIO.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR_HORARIO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_VENDEDOR)
                    return new[] { (LJV_VENDEDOR)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR>)navigationValue ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_VENDEDOR_LOJA rows whose ID_VENDEDOR_LOJA equals key, as a deferred
        /// query that is empty when nothing matches.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_LOJA> GetLJV_VENDEDOR_LOJA(int key)
        {
            return Context.LJV_VENDEDOR_LOJA.Where(e => e.ID_VENDEDOR_LOJA == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns every LJV_VENDEDOR_LOJA row as a composable query that has not yet been
        /// executed.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_LOJA> GetLJV_VENDEDOR_LOJA()
        {
            return Context.LJV_VENDEDOR_LOJA.AsQueryable();
        }
        
        /// <summary>
        /// Starts from the LJV_VENDEDOR_LOJA matched by ID_VENDEDOR_LOJA and returns the related
        /// LJV_VENDEDOR. The result is null when that row is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR_LOJA__LJV_VENDEDOR(int key, string navigation)
        {
            // The Include path must be a navigation of LJV_VENDEDOR_LOJA. A string naming no such
            // path fails when this query runs.
            var result = Context.LJV_VENDEDOR_LOJA.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR_LOJA == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is LJV_VENDEDOR)
                    return new[] { (LJV_VENDEDOR)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR>)navigationValue ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Starts from the same LJV_VENDEDOR_LOJA row as the previous getter but returns its
        /// LJV_LOJA. Only the result type and the type test differ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_VENDEDOR_LOJA__LJV_LOJA(int key, string navigation)
        {
            var result = Context.LJV_VENDEDOR_LOJA.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR_LOJA == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                // Example: if the row with ID_VENDEDOR_LOJA 3 references one LJV_LOJA, the result
                // holds that single store. If its reference is null, the result is empty.
                if (navigationValue is LJV_LOJA)
                    return new[] { (LJV_LOJA)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)navigationValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LNF_CONDICAO_PAGAMENTO rows whose ID_CONDICAO_PAGAMENTO equals key, deferred
        /// until enumeration. A key with no match gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetLNF_CONDICAO_PAGAMENTO(int key)
        {
            return Context.LNF_CONDICAO_PAGAMENTO.Where(e => e.ID_CONDICAO_PAGAMENTO == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole LNF_CONDICAO_PAGAMENTO set as a query. Filtering or paging must be
        /// composed onto it before enumeration.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetLNF_CONDICAO_PAGAMENTO()
        {
            return Context.LNF_CONDICAO_PAGAMENTO.AsQueryable();
        }
        
        /// <summary>
        /// Returns the MVD_DOCUMENTO_TIPO content of the LNF_CONDICAO_PAGAMENTO matched by
        /// ID_CONDICAO_PAGAMENTO. It yields null for a missing parent and empty for a null
        /// property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetLNF_CONDICAO_PAGAMENTO__MVD_DOCUMENTO_TIPO(int key, string navigation)
        {
            // Each navigation getter on LNF_CONDICAO_PAGAMENTO repeats this keyed lookup
            // separately. Reading two relations of the same row therefore costs two database round
            // trips.
            var result = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is MVD_DOCUMENTO_TIPO)
                    return new[] { (MVD_DOCUMENTO_TIPO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<MVD_DOCUMENTO_TIPO>)navigationValue ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant returning TCS_MOEDA_INDICADOR from LNF_CONDICAO_PAGAMENTO. It yields one row for
        /// a reference and all rows for a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_MOEDA_INDICADOR> GetLNF_CONDICAO_PAGAMENTO__TCS_MOEDA_INDICADOR(int key, string navigation)
        {
            var result = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is TCS_MOEDA_INDICADOR)
                    return new[] { (TCS_MOEDA_INDICADOR)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_MOEDA_INDICADOR>)navigationValue ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant returning GALRALIO_PEDIDO_ITEM from LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetLNF_CONDICAO_PAGAMENTO__GALRALIO_PEDIDO_ITEM(int key, string navigation)
        {
            var result = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                // If navigation names a member holding something other than GALRALIO_PEDIDO_ITEM,
                // such as a GALRALIO_PEDIDO collection, the cast in the else branch throws instead
                // of returning rows.
                if (navigationValue is GALRALIO_PEDIDO_ITEM)
                    return new[] { (GALRALIO_PEDIDO_ITEM)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)navigationValue ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant returning GALRALIO_PEDIDO from LNF_CONDICAO_PAGAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetLNF_CONDICAO_PAGAMENTO__GALRALIO_PEDIDO(int key, string navigation)
        {
            var result = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                if (navigationValue is GALRALIO_PEDIDO)
                    return new[] { (GALRALIO_PEDIDO)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO>)navigationValue ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Variant returning LJV_LOJA from LNF_CONDICAO_PAGAMENTO. The same result type is also
        /// reached from LJV_VENDEDOR_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLNF_CONDICAO_PAGAMENTO__LJV_LOJA(int key, string navigation)
        {
            var result = Context.LNF_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (result != null)
            {
                object navigationValue = result.GetPropertyValue(navigation);
                // The result is an in-memory sequence over the loaded member. Changes made to the
                // returned entities are not saved by this method.
                if (navigationValue is LJV_LOJA)
                    return new[] { (LJV_LOJA)navigationValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)navigationValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
        }
}
