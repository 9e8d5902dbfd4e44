/*
 * Exposes read-only OData query actions over several entity sets through Context, in two shapes.
 * Keyed and unkeyed actions return a deferred Entity Framework query over one set, either filtered
 * to a single id or unfiltered, so nothing reaches the database until the result is enumerated.
 * Navigation actions take a parent key and a navigation name, eager-load that link with Include,
 * fetch the parent at once, and return the linked entity or entities as an in-memory IQueryable.
 * Every action carries the FeedOperacionalBMControllerAuthorize attribute. Every navigation action
 * repeats the same lookup, wrap-or-cast and null-parent steps, and differs only in parent set, key
 * property, key type and target type.
 */
using Breeze.WebApi2;
using System.Linq;
using System.Data.Entity;
using System.Net.Http;
using Beltaro.Tools;
using System.Web.Http.OData;
using System.Web.Http;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA entities linked to the
        /// LJV_CONDICAO_PAGAMENTO whose ID_CONDICAO_PAGAMENTO equals key. Example: if that parent
        /// exists and the named link holds three rows, the result holds those three. If no parent
        /// matches key, the result is null rather than an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> GetLJV_CONDICAO_PAGAMENTO__LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA(int key, string navigation)
        {
            // Include and the later property read receive the same navigation string, so the link
            // is loaded in the same query as the parent. A name that is not a navigation path of
            // LJV_CONDICAO_PAGAMENTO makes this query throw instead of returning a row.
            // FirstOrDefault runs the query here, so the parent is materialized now and not
            // deferred.
            LJV_CONDICAO_PAGAMENTO MasterTable = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            // A missing parent yields null. This is different from the empty sequence produced
            // when the parent exists but its link is empty, so callers can tell the two cases
            // apart.
            if (MasterTable != null)
            {
                // ReturnValue is typed object because one code path must handle both a single
                // reference and a collection. The branches below decide which of the two came
                // back.
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array so that both kinds of
                // link return the same IQueryable shape. Anything else is cast to a collection of
                // the target type. That cast throws InvalidCastException if navigation names a
                // link of another type. If the link is null, the cast yields null and an empty
                // sequence is returned.
                if (ReturnValue is LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)
                    return new LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA[] { (LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>)(ReturnValue)) ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same steps as the LIMITE_LOJA variant above, with LJV_CONDICAO_PAGAMENTO_PARCELA as the
        /// target type. The returned IQueryable wraps objects already in memory, so any further
        /// filtering or paging of it runs in LINQ to Objects, not in the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_PARCELA> GetLJV_CONDICAO_PAGAMENTO__LJV_CONDICAO_PAGAMENTO_PARCELA(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO MasterTable = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                // A single reference of the target type becomes a one-element array. Any other
                // value must be a collection of LJV_CONDICAO_PAGAMENTO_PARCELA or null, or the
                // cast in the else branch throws.
                if (ReturnValue is LJV_CONDICAO_PAGAMENTO_PARCELA)
                    return new LJV_CONDICAO_PAGAMENTO_PARCELA[] { (LJV_CONDICAO_PAGAMENTO_PARCELA)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CONDICAO_PAGAMENTO_PARCELA>)(ReturnValue)) ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO_PARCELA>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same pattern with LJV_OPERACAO_VENDA_COND_PGTO as the target type and the same
        /// LJV_CONDICAO_PAGAMENTO parent lookup by ID_CONDICAO_PAGAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_OPERACAO_VENDA_COND_PGTO> GetLJV_CONDICAO_PAGAMENTO__LJV_OPERACAO_VENDA_COND_PGTO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO MasterTable = Context.LJV_CONDICAO_PAGAMENTO.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_OPERACAO_VENDA_COND_PGTO)
                    return new LJV_OPERACAO_VENDA_COND_PGTO[] { (LJV_OPERACAO_VENDA_COND_PGTO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_OPERACAO_VENDA_COND_PGTO>)(ReturnValue)) ?? Enumerable.Empty<LJV_OPERACAO_VENDA_COND_PGTO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Filters LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA on ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA
        /// equal to key. Unlike the navigation actions, an unmatched key gives an empty sequence,
        /// never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> GetLJV_CONDICAO_PAGAMENTO_LIMITE_LOJA(int key)
        {
            // The Where result is already an IQueryable, so AsQueryable hands it back unchanged.
            // The filter becomes SQL only when the result is enumerated.
            return
                Context.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Where(e => e.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA == key)
                        .AsQueryable();
        }

        /// <summary>
        /// Returns the whole LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA set with no filter. Any limiting
        /// must be composed onto the returned query before it is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> GetLJV_CONDICAO_PAGAMENTO_LIMITE_LOJA()
        {
            return
                Context.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.AsQueryable();
        }


        /// <summary>
        /// Reverse of GetLJV_CONDICAO_PAGAMENTO__LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA. Here the
        /// parent is a LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA found by
        /// ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA, and the target is LJV_CONDICAO_PAGAMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_CONDICAO_PAGAMENTO_LIMITE_LOJA__LJV_CONDICAO_PAGAMENTO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                // A set reference lands here as a one-element array. A null reference does not
                // match the is test, so it falls through to the cast and ends as an empty
                // sequence.
                if (ReturnValue is LJV_CONDICAO_PAGAMENTO)
                    return new LJV_CONDICAO_PAGAMENTO[] { (LJV_CONDICAO_PAGAMENTO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CONDICAO_PAGAMENTO>)(ReturnValue)) ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LIMITE_LOJA parent lookup, with LJV_LOJA as the target type. The navigation string
        /// must name a link that yields LJV_LOJA or a collection of it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_CONDICAO_PAGAMENTO_LIMITE_LOJA__LJV_LOJA(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_LOJA)
                    return new LJV_LOJA[] { (LJV_LOJA)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_LOJA>)(ReturnValue)) ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LIMITE_LOJA parent lookup, with TBC_GRUPO_ECONOMICO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CONDICAO_PAGAMENTO_LIMITE_LOJA__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)(ReturnValue)) ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Filters LJV_CONDICAO_PAGAMENTO_PARCELA on ID_CONDICAO_PAGAMENTO_PARCELA equal to key.
        /// The query stays deferred, and an unmatched key gives an empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_PARCELA> GetLJV_CONDICAO_PAGAMENTO_PARCELA(int key)
        {
            return
                Context.LJV_CONDICAO_PAGAMENTO_PARCELA.Where(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key)
                        .AsQueryable();
        }

        /// <summary>
        /// Returns the whole LJV_CONDICAO_PAGAMENTO_PARCELA set as a deferred, unfiltered query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_PARCELA> GetLJV_CONDICAO_PAGAMENTO_PARCELA()
        {
            return
                Context.LJV_CONDICAO_PAGAMENTO_PARCELA.AsQueryable();
        }


        /// <summary>
        /// The parent is a LJV_CONDICAO_PAGAMENTO_PARCELA found by ID_CONDICAO_PAGAMENTO_PARCELA,
        /// and the target is LJV_CONDICAO_PAGAMENTO. The result is null when no such parcel exists.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_CONDICAO_PAGAMENTO_PARCELA__LJV_CONDICAO_PAGAMENTO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_PARCELA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_PARCELA.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_CONDICAO_PAGAMENTO)
                    return new LJV_CONDICAO_PAGAMENTO[] { (LJV_CONDICAO_PAGAMENTO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CONDICAO_PAGAMENTO>)(ReturnValue)) ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same PARCELA parent lookup, with LJV_TIPO_PGTO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CONDICAO_PAGAMENTO_PARCELA__LJV_TIPO_PGTO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_PARCELA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_PARCELA.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_TIPO_PGTO)
                    return new LJV_TIPO_PGTO[] { (LJV_TIPO_PGTO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_TIPO_PGTO>)(ReturnValue)) ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same PARCELA parent lookup, with LJV_ADM_CARTAO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_CONDICAO_PAGAMENTO_PARCELA__LJV_ADM_CARTAO(int key, string navigation)
        {
            LJV_CONDICAO_PAGAMENTO_PARCELA MasterTable = Context.LJV_CONDICAO_PAGAMENTO_PARCELA.Include(navigation).FirstOrDefault(e => e.ID_CONDICAO_PAGAMENTO_PARCELA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_ADM_CARTAO)
                    return new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_ADM_CARTAO>)(ReturnValue)) ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// LJV_CTRL is keyed by a long ID_CONTROLE, unlike the int keys used above. A caller
        /// passing an int still binds, because int widens to long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL> GetLJV_CTRL(long key)
        {
            return
                Context.LJV_CTRL.Where(e => e.ID_CONTROLE == key)
                        .AsQueryable();
        }

        /// <summary>
        /// Returns every LJV_CTRL row as a deferred, unfiltered query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL> GetLJV_CTRL()
        {
            return
                Context.LJV_CTRL.AsQueryable();
        }


        /// <summary>
        /// The LJV_CTRL navigation actions take a long key to match ID_CONTROLE. This one returns
        /// TBC_FILIAL, as a single-element array or as a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetLJV_CTRL__TBC_FILIAL(long key, string navigation)
        {
            // Each LJV_CTRL navigation action runs its own parent query. Fetching several links of
            // one control row therefore costs one database round trip per action.
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is TBC_FILIAL)
                    return new TBC_FILIAL[] { (TBC_FILIAL)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<TBC_FILIAL>)(ReturnValue)) ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with TBC_GRUPO_ECONOMICO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CTRL__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)(ReturnValue)) ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with LJV_VENDEDOR as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_CTRL__LJV_VENDEDOR(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_VENDEDOR)
                    return new LJV_VENDEDOR[] { (LJV_VENDEDOR)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_VENDEDOR>)(ReturnValue)) ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with LJV_LOJA as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_CTRL__LJV_LOJA(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_LOJA)
                    return new LJV_LOJA[] { (LJV_LOJA)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_LOJA>)(ReturnValue)) ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with STK_ROMANEIO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO> GetLJV_CTRL__STK_ROMANEIO(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is STK_ROMANEIO)
                    return new STK_ROMANEIO[] { (STK_ROMANEIO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<STK_ROMANEIO>)(ReturnValue)) ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with LJV_CAIXA_CTRL as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CTRL__LJV_CAIXA_CTRL(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_CAIXA_CTRL)
                    return new LJV_CAIXA_CTRL[] { (LJV_CAIXA_CTRL)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CAIXA_CTRL>)(ReturnValue)) ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with LJV_CTRL_CONFERENCIA as the target type.
        /// GetLJV_CTRL_CONFERENCIA__LJV_CTRL below walks the link the other way.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_CTRL__LJV_CTRL_CONFERENCIA(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_CTRL_CONFERENCIA)
                    return new LJV_CTRL_CONFERENCIA[] { (LJV_CTRL_CONFERENCIA)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CTRL_CONFERENCIA>)(ReturnValue)) ?? Enumerable.Empty<LJV_CTRL_CONFERENCIA>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same LJV_CTRL parent lookup, with LJV_CTRL_LOG as the target type. If the named link
        /// holds log rows, they all come back, already loaded, in one in-memory sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_LOG> GetLJV_CTRL__LJV_CTRL_LOG(long key, string navigation)
        {
            LJV_CTRL MasterTable = Context.LJV_CTRL.Include(navigation).FirstOrDefault(e => e.ID_CONTROLE == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_CTRL_LOG)
                    return new LJV_CTRL_LOG[] { (LJV_CTRL_LOG)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CTRL_LOG>)(ReturnValue)) ?? Enumerable.Empty<LJV_CTRL_LOG>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Filters LJV_CTRL_CONFERENCIA on an int ID_CTRL_CONFERENCIA equal to key, deferred like
        /// the other keyed actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_CTRL_CONFERENCIA(int key)
        {
            return
                Context.LJV_CTRL_CONFERENCIA.Where(e => e.ID_CTRL_CONFERENCIA == key)
                        .AsQueryable();
        }

        /// <summary>
        /// Returns the whole LJV_CTRL_CONFERENCIA set as a deferred, unfiltered query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_CTRL_CONFERENCIA()
        {
            return
                Context.LJV_CTRL_CONFERENCIA.AsQueryable();
        }


        /// <summary>
        /// The parent is a LJV_CTRL_CONFERENCIA found by ID_CTRL_CONFERENCIA, and the target is
        /// LJV_CTRL. The key here is int even though LJV_CTRL's own key is long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL> GetLJV_CTRL_CONFERENCIA__LJV_CTRL(int key, string navigation)
        {
            LJV_CTRL_CONFERENCIA MasterTable = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => e.ID_CTRL_CONFERENCIA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_CTRL)
                    return new LJV_CTRL[] { (LJV_CTRL)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_CTRL>)(ReturnValue)) ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
            }
            else
                return null;
        }


        /// <summary>
        /// Same CONFERENCIA parent lookup, with LJV_TIPO_PGTO as the target type. An unmatched key
        /// gives null, and a null link gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CTRL_CONFERENCIA__LJV_TIPO_PGTO(int key, string navigation)
        {
            LJV_CTRL_CONFERENCIA MasterTable = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => e.ID_CTRL_CONFERENCIA == key);
            if (MasterTable != null)
            {
                object ReturnValue = MasterTable.GetPropertyValue(navigation);
                if (ReturnValue is LJV_TIPO_PGTO)
                    return new LJV_TIPO_PGTO[] { (LJV_TIPO_PGTO)ReturnValue }.AsQueryable();
                else
                    return (((System.Collections.Generic.IEnumerable<LJV_TIPO_PGTO>)(ReturnValue)) ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            else
                return null;
        }

    }
}
