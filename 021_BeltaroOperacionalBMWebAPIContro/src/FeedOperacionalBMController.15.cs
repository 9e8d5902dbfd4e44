/*
 * Serves OData GET requests for a group of CRM tables read from the shared Context, and every
 * method is guarded by FeedOperacionalBMControllerAuthorize. Methods come in three shapes: a
 * whole-set getter that returns the set itself, a keyed getter that filters the set on its id
 * column, and a navigation getter that returns whatever relation of one parent row the navigation
 * string names. Whole-set and keyed getters return queries that have not run yet. Navigation
 * getters load the parent at once with FirstOrDefault and then reshape the relation, whether it is
 * one entity, a collection or null, into an IQueryable.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Navigation getter for a CRM_PFJ parent. key picks the parent by ID_CRM_PFJ, and
        /// navigation names the member whose rows come back as LJV_GIFT_CARD_TRANSACAO. Every
        /// navigation getter below follows the same steps, with only the parent set, id column and
        /// result type changed.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetCRM_PFJ__LJV_GIFT_CARD_TRANSACAO([FromODataUri] long key, string navigation)
        {
            // Include(navigation) is applied before FirstOrDefault so the named relation is
            // requested in the same query as the parent. FirstOrDefault runs that query now and
            // yields null when no row has this key.
            var para = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);
            // A missing parent falls through to the null return. A parent that exists but has
            // nothing in the relation yields an empty queryable instead.
            if(para != null)
            {
                // The member is looked up by the runtime string in navigation, so the caller's
                // navigation must name a member of CRM_PFJ. The value comes back as object and is
                // sorted out by the type checks below.
                var filho = para.GetPropertyValue(navigation);
                // A single related entity is wrapped as a one-element array. Any other value is
                // cast to a collection, and a null value becomes an empty sequence through the ??
                // operator. For example, a null reference fails the is check, casts to a null
                // IEnumerable and ends as zero rows. A non-null value that is neither the entity
                // type nor an IEnumerable of it makes the cast throw InvalidCastException.
                if(filho is LJV_GIFT_CARD_TRANSACAO)
                    return new LJV_GIFT_CARD_TRANSACAO[] { (LJV_GIFT_CARD_TRANSACAO)filho }.AsQueryable();
                else
                    return ((IEnumerable<LJV_GIFT_CARD_TRANSACAO>)filho ?? Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>()).AsQueryable();
            }
            // Reached only when no CRM_PFJ row has this key, so the caller gets null rather than
            // an empty set.
            return null;
        }

        /// <summary>
        /// Same navigation pattern from a CRM_PFJ parent, typed for LJV_PEDIDO. As above, the key
        /// is a long matching ID_CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetCRM_PFJ__LJV_PEDIDO([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                // When navigation names a collection of orders, filho is not a single LJV_PEDIDO,
                // so the else branch runs. AsQueryable then wraps the already loaded collection,
                // and anything composed on the result is evaluated in memory rather than sent back
                // to the database.
                if(filho is LJV_PEDIDO)
                    return new LJV_PEDIDO[] { (LJV_PEDIDO)filho }.AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO>)filho ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the PRM_PROMOCAO_CUPOM_CODIGO rows reachable from the CRM_PFJ with this key
        /// through the named member.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_CUPOM_CODIGO> GetCRM_PFJ__PRM_PROMOCAO_CUPOM_CODIGO([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is PRM_PROMOCAO_CUPOM_CODIGO)
                    return new PRM_PROMOCAO_CUPOM_CODIGO[] { (PRM_PROMOCAO_CUPOM_CODIGO)filho }.AsQueryable();
                else
                    return ((IEnumerable<PRM_PROMOCAO_CUPOM_CODIGO>)filho ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM_CODIGO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns STK_INVENTARIO_DOME_ITEM rows reached from one CRM_PFJ, using the same
        /// null-parent and null-relation handling as the getters above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_INVENTARIO_DOME_ITEM> GetCRM_PFJ__STK_INVENTARIO_DOME_ITEM([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is STK_INVENTARIO_DOME_ITEM)
                    return new STK_INVENTARIO_DOME_ITEM[] { (STK_INVENTARIO_DOME_ITEM)filho }.AsQueryable();
                else
                    return ((IEnumerable<STK_INVENTARIO_DOME_ITEM>)filho ?? Enumerable.Empty<STK_INVENTARIO_DOME_ITEM>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns STK_ROMANEIO_NF rows reached from one CRM_PFJ. Of the CRM_PFJ navigation getters
        /// in this part, this is the last.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF> GetCRM_PFJ__STK_ROMANEIO_NF([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is STK_ROMANEIO_NF)
                    return new STK_ROMANEIO_NF[] { (STK_ROMANEIO_NF)filho }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF>)filho ?? Enumerable.Empty<STK_ROMANEIO_NF>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter: filters on ID_CRM_PFJ_ATRIBUTO with an int key, unlike the long keys used
        /// for CRM_PFJ. The filter is a deferred query, so an unmatched key gives an empty result,
        /// never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ATRIBUTO> GetCRM_PFJ_ATRIBUTO([FromODataUri] int key)
        {
            return Context.CRM_PFJ_ATRIBUTO.Where(e => e.ID_CRM_PFJ_ATRIBUTO == key);
        }

        /// <summary>
        /// Whole-set getter: the set is returned without filtering or materializing. Anything
        /// composed onto it runs as part of one query when it is finally enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ATRIBUTO> GetCRM_PFJ_ATRIBUTO()
        {
            return Context.CRM_PFJ_ATRIBUTO;
        }

        /// <summary>
        /// Navigation from a CRM_PFJ_ATRIBUTO parent to TCS_ATRIBUTO. The parent is found on
        /// ID_CRM_PFJ_ATRIBUTO, the same column the keyed getter filters on.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO> GetCRM_PFJ_ATRIBUTO__TCS_ATRIBUTO([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ_ATRIBUTO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)filho }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)filho ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from a CRM_PFJ_ATRIBUTO parent to TCS_ATRIBUTO_DEFINICAO, with the same
        /// one-element, cast or empty handling of the member value.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetCRM_PFJ_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ_ATRIBUTO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is TCS_ATRIBUTO_DEFINICAO)
                    return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)filho }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)filho ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from a CRM_PFJ_ATRIBUTO back to CRM_PFJ. If the member is a single reference,
        /// the is CRM_PFJ check wraps it, so the caller sees zero or one parent row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PFJ_ATRIBUTO__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ_ATRIBUTO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter on ID_PFJ_CADASTRO_ORIGEM. The key is a long here even though the column
        /// name lacks the CRM_ prefix used elsewhere.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_CADASTRO_ORIGEM> GetCRM_PFJ_CADASTRO_ORIGEM([FromODataUri] long key)
        {
            return Context.CRM_PFJ_CADASTRO_ORIGEM.Where(e => e.ID_PFJ_CADASTRO_ORIGEM == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PFJ_CADASTRO_ORIGEM, still a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_CADASTRO_ORIGEM> GetCRM_PFJ_CADASTRO_ORIGEM()
        {
            return Context.CRM_PFJ_CADASTRO_ORIGEM;
        }

        /// <summary>
        /// Keyed getter on ID_CRM_PFJ_COAF with a long key. The navigation getters below find their
        /// parent by the same column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_COAF> GetCRM_PFJ_COAF([FromODataUri] long key)
        {
            return Context.CRM_PFJ_COAF.Where(e => e.ID_CRM_PFJ_COAF == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PFJ_COAF.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_COAF> GetCRM_PFJ_COAF()
        {
            return Context.CRM_PFJ_COAF;
        }

        /// <summary>
        /// Navigation from a CRM_PFJ_COAF parent to CRM_PFJ. An unknown COAF key returns null,
        /// while a known key with an empty member returns no rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PFJ_COAF__CRM_PFJ([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ_COAF.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ_COAF == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from a CRM_PFJ_COAF parent to TBC_GRUPO_ECONOMICO, loaded with the parent
        /// through Include(navigation).
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetCRM_PFJ_COAF__TBC_GRUPO_ECONOMICO([FromODataUri] long key, string navigation)
        {
            var para = Context.CRM_PFJ_COAF.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ_COAF == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)filho }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)filho ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter on ID_PFJ_END_ELETRONICO with an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_END_ELETRONICO> GetCRM_PFJ_END_ELETRONICO([FromODataUri] int key)
        {
            return Context.CRM_PFJ_END_ELETRONICO.Where(e => e.ID_PFJ_END_ELETRONICO == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PFJ_END_ELETRONICO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_END_ELETRONICO> GetCRM_PFJ_END_ELETRONICO()
        {
            return Context.CRM_PFJ_END_ELETRONICO;
        }

        /// <summary>
        /// Navigation from an electronic-address row to CRM_PFJ. The parent lookup uses
        /// ID_PFJ_END_ELETRONICO, matching the keyed getter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PFJ_END_ELETRONICO__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_END_ELETRONICO.Include(navigation).FirstOrDefault(e => e.ID_PFJ_END_ELETRONICO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter for CRM_PFJ_ENDERECO. The id column here is ID_ENDERECO, with no PFJ in its
        /// name, and the three navigation getters below use the same column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ENDERECO> GetCRM_PFJ_ENDERECO([FromODataUri] int key)
        {
            return Context.CRM_PFJ_ENDERECO.Where(e => e.ID_ENDERECO == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PFJ_ENDERECO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ENDERECO> GetCRM_PFJ_ENDERECO()
        {
            return Context.CRM_PFJ_ENDERECO;
        }

        /// <summary>
        /// Navigation from an address to CRM_PFJ, found by ID_ENDERECO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PFJ_ENDERECO__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ENDERECO.Include(navigation).FirstOrDefault(e => e.ID_ENDERECO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from an address to GEO_CEP. A single GEO_CEP value is returned as a one-row
        /// queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_CEP> GetCRM_PFJ_ENDERECO__GEO_CEP([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ENDERECO.Include(navigation).FirstOrDefault(e => e.ID_ENDERECO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is GEO_CEP)
                    return new GEO_CEP[] { (GEO_CEP)filho }.AsQueryable();
                else
                    return ((IEnumerable<GEO_CEP>)filho ?? Enumerable.Empty<GEO_CEP>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation from an address to LJV_PEDIDO_ENTREGA. A collection value is wrapped in
        /// memory, and a null one gives zero rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA> GetCRM_PFJ_ENDERECO__LJV_PEDIDO_ENTREGA([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_ENDERECO.Include(navigation).FirstOrDefault(e => e.ID_ENDERECO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is LJV_PEDIDO_ENTREGA)
                    return new LJV_PEDIDO_ENTREGA[] { (LJV_PEDIDO_ENTREGA)filho }.AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO_ENTREGA>)filho ?? Enumerable.Empty<LJV_PEDIDO_ENTREGA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter on ID_PFJ_TELEFONE with an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_TELEFONE> GetCRM_PFJ_TELEFONE([FromODataUri] int key)
        {
            return Context.CRM_PFJ_TELEFONE.Where(e => e.ID_PFJ_TELEFONE == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PFJ_TELEFONE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_TELEFONE> GetCRM_PFJ_TELEFONE()
        {
            return Context.CRM_PFJ_TELEFONE;
        }

        /// <summary>
        /// Navigation from a telephone row to CRM_PFJ. A null return means the telephone key itself
        /// was not found.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PFJ_TELEFONE__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PFJ_TELEFONE.Include(navigation).FirstOrDefault(e => e.ID_PFJ_TELEFONE == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter on ID_PROCESSO_RFV. The column name differs from the set name, so a change
        /// to the key must follow the column, not the set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PROCESSAMENTO_RFV> GetCRM_PROCESSAMENTO_RFV([FromODataUri] int key)
        {
            return Context.CRM_PROCESSAMENTO_RFV.Where(e => e.ID_PROCESSO_RFV == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PROCESSAMENTO_RFV.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PROCESSAMENTO_RFV> GetCRM_PROCESSAMENTO_RFV()
        {
            return Context.CRM_PROCESSAMENTO_RFV;
        }

        /// <summary>
        /// Keyed getter on ID_CRM_PROFISSAO with an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PROFISSAO> GetCRM_PROFISSAO([FromODataUri] int key)
        {
            return Context.CRM_PROFISSAO.Where(e => e.ID_CRM_PROFISSAO == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_PROFISSAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PROFISSAO> GetCRM_PROFISSAO()
        {
            return Context.CRM_PROFISSAO;
        }

        /// <summary>
        /// Navigation from a CRM_PROFISSAO parent to CRM_PFJ. When the member is a collection, all
        /// its rows are returned from memory.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_PROFISSAO__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var para = Context.CRM_PROFISSAO.Include(navigation).FirstOrDefault(e => e.ID_CRM_PROFISSAO == key);
            if(para != null)
            {
                var filho = para.GetPropertyValue(navigation);
                if(filho is CRM_PFJ)
                    return new CRM_PFJ[] { (CRM_PFJ)filho }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)filho ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed getter on ID_QUADRANTE_FV, returning an empty query when nothing matches.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_QUADRANTE_FV> GetCRM_QUADRANTE_FV([FromODataUri] int key)
        {
            return Context.CRM_QUADRANTE_FV.Where(e => e.ID_QUADRANTE_FV == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_QUADRANTE_FV.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_QUADRANTE_FV> GetCRM_QUADRANTE_FV()
        {
            return Context.CRM_QUADRANTE_FV;
        }

        /// <summary>
        /// Keyed getter on ID_REGRA_ALOCACAO with an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_REGRA_ALOCACAO> GetCRM_REGRA_ALOCACAO([FromODataUri] int key)
        {
            return Context.CRM_REGRA_ALOCACAO.Where(e => e.ID_REGRA_ALOCACAO == key);
        }

        /// <summary>
        /// Unfiltered set of CRM_REGRA_ALOCACAO, returned as a deferred query like the other
        /// whole-set getters.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_REGRA_ALOCACAO> GetCRM_REGRA_ALOCACAO()
        {
            return Context.CRM_REGRA_ALOCACAO;
        }
    }
}
