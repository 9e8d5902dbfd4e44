/*
 * Serves read-only OData queries over STK_LOJA_SORTIMENTO_SKU, STK_LOJA_SORTIMENTO_FILTRO_LOJA,
 * STK_LOJA_SORTIMENTO_FILTRO_SKU, STK_LOTE and STK_MOV_SKU_INTEGRACAO, plus one navigation from
 * STK_LOJA_SORTIMENTO, all read through the shared Context. Each set has up to three kinds of
 * method. A keyed get filters the set to one id. An unkeyed get returns the whole set. Navigation
 * gets load one parent row with the requested relation included and hand back the related entities
 * as a sequence. No method writes, so calls can come in any order, and every method here carries
 * FeedOperacionalBMControllerAuthorizeAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Microsoft.Data.OData;
using System.Web.Http.OData;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region STK_LOJA_SORTIMENTO_SKU
        /// <summary>
        /// Navigation get whose parent is an STK_LOJA_SORTIMENTO row. The related items always come
        /// back typed as STK_LOJA_SORTIMENTO_SKU, whatever the navigation string names.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetSTK_LOJA_SORTIMENTO__STK_LOJA_SORTIMENTO_SKU(int key, string navigation)
        {
            // The same navigation string drives both the Include and the later property read, so
            // the relation is requested together with the parent lookup. FirstOrDefault takes the
            // first row whose ID_LOJA_SORTIMENTO equals key and yields null when none does.
            var value = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
            if (value != null)
            {
                // relato holds whatever the named property carries: one entity, a collection or
                // null. If it is neither STK_LOJA_SORTIMENTO_SKU nor a sequence of them, the cast
                // in the else branch throws InvalidCastException.
                var relato = value.GetPropertyValue(navigation);
                // A single reference is wrapped in a one-element array so that both multiplicities
                // leave as the same IQueryable shape. A null reference fails this test and yields
                // an empty set.
                if(relato is STK_LOJA_SORTIMENTO_SKU)
                    return new STK_LOJA_SORTIMENTO_SKU[] { (STK_LOJA_SORTIMENTO_SKU)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)relato ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_SKU>()).AsQueryable();
            }
            // Reached only when no parent row matched key. A missing parent is reported as null,
            // while an existing parent with nothing related gives an empty sequence.
            return null;
        }

        /// <summary>
        /// Keyed get. The filter stays a deferred query, so nothing runs until the result is
        /// enumerated, and an unknown key gives an empty sequence rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_LOJA> GetSTK_LOJA_SORTIMENTO_FILTRO_LOJA(int key)
        {
            // Where on the set already returns an IQueryable. AsQueryable hands it back unchanged,
            // so callers can keep composing the query on the database side.
            return Context.STK_LOJA_SORTIMENTO_FILTRO_LOJA.Where(e => e.ID_LOJA_SORTIMENTO_FILTRO_LOJA == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed get over the whole STK_LOJA_SORTIMENTO_FILTRO_LOJA set. This method applies no
        /// filter and no limit.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_LOJA> GetSTK_LOJA_SORTIMENTO_FILTRO_LOJA()
        {
            return Context.STK_LOJA_SORTIMENTO_FILTRO_LOJA.AsQueryable();
        }

        /// <summary>
        /// Navigation from STK_LOJA_SORTIMENTO_FILTRO_LOJA to LJV_LOJA. The parent is matched on
        /// ID_LOJA_SORTIMENTO_FILTRO_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetSTK_LOJA_SORTIMENTO_FILTRO_LOJA__LJV_LOJA(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_LOJA == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // Example: if row 7 has its LJV_LOJA reference set, the result holds that one
                // LJV_LOJA. If the reference is null, this test fails and the null-coalescing in
                // the else branch gives an empty sequence.
                if(relato is LJV_LOJA)
                    return new LJV_LOJA[] { (LJV_LOJA)relato }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)relato ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Null, not an empty set, when no STK_LOJA_SORTIMENTO_FILTRO_LOJA row has key as its
            // id.
            return null;
        }

        /// <summary>
        /// Reads the STK_LOJA_SORTIMENTO related to an STK_LOJA_SORTIMENTO_FILTRO_LOJA row. The
        /// parent is loaded the same way as in the LJV_LOJA get above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO> GetSTK_LOJA_SORTIMENTO_FILTRO_LOJA__STK_LOJA_SORTIMENTO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_LOJA == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // Navigation results are in-memory arrays or loaded collections wrapped by
                // AsQueryable. Any further query operators over them run on the loaded objects,
                // not in the database.
                if(relato is STK_LOJA_SORTIMENTO)
                    return new STK_LOJA_SORTIMENTO[] { (STK_LOJA_SORTIMENTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOJA_SORTIMENTO>)relato ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed get for STK_LOJA_SORTIMENTO_FILTRO_SKU. The four navigation gets that follow also
        /// match their parent on ID_LOJA_SORTIMENTO_FILTRO_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU(int key)
        {
            return Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.Where(e => e.ID_LOJA_SORTIMENTO_FILTRO_SKU == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed get that returns every STK_LOJA_SORTIMENTO_FILTRO_SKU row as an unfiltered
        /// query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU()
        {
            return Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU__PRD_SKU_PRODUTO(int key, string navigation)
        {
            // Each navigation get on this set repeats this parent load. Reading two relations of
            // the same row therefore takes two separate calls and two lookups.
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // Example: a navigation that holds a collection of three PRD_SKU_PRODUTO items
                // fails this single-entity test. It is cast to IEnumerable in the else branch,
                // giving a sequence of three.
                if(relato is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)relato ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from STK_LOJA_SORTIMENTO_FILTRO_SKU back to STK_LOJA_SORTIMENTO, the same
        /// target type the FILTRO_LOJA set reaches above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU__STK_LOJA_SORTIMENTO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_LOJA_SORTIMENTO)
                    return new STK_LOJA_SORTIMENTO[] { (STK_LOJA_SORTIMENTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOJA_SORTIMENTO>)relato ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The return type fixes the element type as TCS_ATRIBUTO. The navigation string must name
        /// a property that holds TCS_ATRIBUTO data, or the cast in the else branch throws.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU__TCS_ATRIBUTO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)relato ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// PRD_ARTIGO navigation from STK_LOJA_SORTIMENTO_FILTRO_SKU. The branches are the same:
        /// one entity gives a one-element result, a collection is passed through, and null gives an
        /// empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetSTK_LOJA_SORTIMENTO_FILTRO_SKU__PRD_ARTIGO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_FILTRO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_FILTRO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is PRD_ARTIGO)
                    return new PRD_ARTIGO[] { (PRD_ARTIGO)relato }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO>)relato ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed get over STK_LOJA_SORTIMENTO_SKU, matched on ID_LOJA_SORTIMENTO_SKU. This set has
        /// six navigation gets, the most of any set here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetSTK_LOJA_SORTIMENTO_SKU(int key)
        {
            return Context.STK_LOJA_SORTIMENTO_SKU.Where(e => e.ID_LOJA_SORTIMENTO_SKU == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed get. It returns the whole STK_LOJA_SORTIMENTO_SKU set, and the query runs only
        /// when enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetSTK_LOJA_SORTIMENTO_SKU()
        {
            return Context.STK_LOJA_SORTIMENTO_SKU.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_LOJA_SORTIMENTO_SKU__PRD_SKU_PRODUTO(int key, string navigation)
        {
            // The parent load is shared in form by all six navigation gets of this set. Only the
            // target type in the test and the cast differs between them.
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)relato ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            // Null when ID_LOJA_SORTIMENTO_SKU matches nothing, which is distinct from the empty
            // sequence returned for a found row with no PRD_SKU_PRODUTO.
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetSTK_LOJA_SORTIMENTO_SKU__LJV_LOJA(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // An LJV_LOJA reference becomes a one-element array. Any other non-null value must
                // be a sequence of LJV_LOJA for the cast to succeed.
                if(relato is LJV_LOJA)
                    return new LJV_LOJA[] { (LJV_LOJA)relato }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)relato ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOJA_SORTIMENTO> GetSTK_LOJA_SORTIMENTO_SKU__STK_LOJA_SORTIMENTO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // Same single-or-collection handling for the STK_LOJA_SORTIMENTO reached from an
                // STK_LOJA_SORTIMENTO_SKU row.
                if(relato is STK_LOJA_SORTIMENTO)
                    return new STK_LOJA_SORTIMENTO[] { (STK_LOJA_SORTIMENTO)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOJA_SORTIMENTO>)relato ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// An order link may be a single GALRALIO_PEDIDO or a collection of them. The type test decides
        /// which without the method needing to know the multiplicity.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GALRALIO_PEDIDO> GetSTK_LOJA_SORTIMENTO_SKU__GALRALIO_PEDIDO(int key, string navigation)
        {
            // Parent lookup on ID_LOJA_SORTIMENTO_SKU with the GALRALIO_PEDIDO relation included.
            // If several rows shared the key, only the first is used.
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is GALRALIO_PEDIDO)
                    return new GALRALIO_PEDIDO[] { (GALRALIO_PEDIDO)relato }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO>)relato ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
            }
            // No STK_LOJA_SORTIMENTO_SKU row with this key gives null.
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetSTK_LOJA_SORTIMENTO_SKU__STK_ROMANEIO(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // STK_ROMANEIO is also reachable from STK_MOV_SKU_INTEGRACAO further down. Here
                // the parent key is an int instead of a long.
                if(relato is STK_ROMANEIO)
                    return new STK_ROMANEIO[] { (STK_ROMANEIO)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)relato ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetSTK_LOJA_SORTIMENTO_SKU__GALRALIO_PEDIDO_ITEM(int key, string navigation)
        {
            var value = Context.STK_LOJA_SORTIMENTO_SKU.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO_SKU == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                // GALRALIO_PEDIDO_ITEM is handled by the same type test. A null navigation value
                // becomes an empty result and never reaches the cast.
                if(relato is GALRALIO_PEDIDO_ITEM)
                    return new GALRALIO_PEDIDO_ITEM[] { (GALRALIO_PEDIDO_ITEM)relato }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)relato ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
            }
            return null;
        }
        #endregion

        #region STK_LOTE
        /// <summary>
        /// Keyed get for STK_LOTE, matched on ID_STK_LOTE. An unknown key gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOTE> GetSTK_LOTE(int key)
        {
            return Context.STK_LOTE.Where(e => e.ID_STK_LOTE == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed get that returns the entire STK_LOTE set with no filter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOTE> GetSTK_LOTE()
        {
            return Context.STK_LOTE.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM_DETALHE> GetSTK_LOTE__STK_COLETA_ITEM_DETALHE(int key, string navigation)
        {
            // Loads one STK_LOTE row with the navigation included before reading
            // STK_COLETA_ITEM_DETALHE data from it.
            var value = Context.STK_LOTE.Include(navigation).FirstOrDefault(e => e.ID_STK_LOTE == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_COLETA_ITEM_DETALHE)
                    return new STK_COLETA_ITEM_DETALHE[] { (STK_COLETA_ITEM_DETALHE)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_COLETA_ITEM_DETALHE>)relato ?? Enumerable.Empty<STK_COLETA_ITEM_DETALHE>()).AsQueryable();
            }
            // Null when no STK_LOTE row has ID_STK_LOTE equal to key.
            return null;
        }

        /// <summary>
        /// Navigation from STK_LOTE to STK_ROMANEIO_AJUSTE_DETALHE. It follows the same load, test
        /// and cast sequence as the other STK_LOTE navigation gets.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_AJUSTE_DETALHE> GetSTK_LOTE__STK_ROMANEIO_AJUSTE_DETALHE(int key, string navigation)
        {
            var value = Context.STK_LOTE.Include(navigation).FirstOrDefault(e => e.ID_STK_LOTE == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_ROMANEIO_AJUSTE_DETALHE)
                    return new STK_ROMANEIO_AJUSTE_DETALHE[] { (STK_ROMANEIO_AJUSTE_DETALHE)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_AJUSTE_DETALHE>)relato ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_DETALHE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// STK_ROMANEIO_DETALHE navigation. A single reference is wrapped, a collection is passed
        /// through and null is emptied, as in the gets above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_DETALHE> GetSTK_LOTE__STK_ROMANEIO_DETALHE(int key, string navigation)
        {
            var value = Context.STK_LOTE.Include(navigation).FirstOrDefault(e => e.ID_STK_LOTE == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_ROMANEIO_DETALHE)
                    return new STK_ROMANEIO_DETALHE[] { (STK_ROMANEIO_DETALHE)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_DETALHE>)relato ?? Enumerable.Empty<STK_ROMANEIO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Last STK_LOTE navigation, typed as STK_SALDO_DETALHE. A value of any other type under
        /// this navigation name throws at the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_SALDO_DETALHE> GetSTK_LOTE__STK_SALDO_DETALHE(int key, string navigation)
        {
            var value = Context.STK_LOTE.Include(navigation).FirstOrDefault(e => e.ID_STK_LOTE == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_SALDO_DETALHE)
                    return new STK_SALDO_DETALHE[] { (STK_SALDO_DETALHE)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_DETALHE>)relato ?? Enumerable.Empty<STK_SALDO_DETALHE>()).AsQueryable();
            }
            return null;
        }
        #endregion

        #region STK_MOV_SKU_INTEGRACAO
        /// <summary>
        /// STK_MOV_SKU_INTEGRACAO is matched on a long id, unlike the int-keyed sets above, so keys
        /// beyond the int range are accepted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_MOV_SKU_INTEGRACAO> GetSTK_MOV_SKU_INTEGRACAO(long key)
        {
            return Context.STK_MOV_SKU_INTEGRACAO.Where(e => e.ID_MOV_SKU_INTEGRACAO == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed get over STK_MOV_SKU_INTEGRACAO that returns the full set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_MOV_SKU_INTEGRACAO> GetSTK_MOV_SKU_INTEGRACAO()
        {
            return Context.STK_MOV_SKU_INTEGRACAO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetSTK_MOV_SKU_INTEGRACAO__STK_ROMANEIO(long key, string navigation)
        {
            // Same parent load as the other navigation gets, but compared against the long
            // ID_MOV_SKU_INTEGRACAO.
            var value = Context.STK_MOV_SKU_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO == key);
            if (value != null)
            {
                var relato = value.GetPropertyValue(navigation);
                if(relato is STK_ROMANEIO)
                    return new STK_ROMANEIO[] { (STK_ROMANEIO)relato }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)relato ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            // Null when no STK_MOV_SKU_INTEGRACAO row has this key. A found row with no
            // STK_ROMANEIO gives an empty sequence instead.
            return null;
        }
        #endregion

    }
}
