/*
 * Serves read-only OData endpoints that return entities related to STK_ROMANEIO,
 * STK_ROMANEIO_AJUSTE and STK_ROMANEIO_AJUSTE_DETALHE rows, each action guarded by the
 * FeedOperacionalBMControllerAuthorize attribute. The navigation actions share one pattern. They
 * eager-load the path named by the caller's navigation string, fetch one parent row by key through
 * the shared Context, and read that same property back by name. A single entity or a collection is
 * then turned into an IQueryable. The set actions return Context queries directly, either whole or
 * filtered on a key column, without running them.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.Tools;
using System.Data;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// The authorization attribute is evaluated before the action body runs; every action shown
        /// here carries the same attribute with no arguments.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetSTK_ROMANEIO__LCF_OPERACAO_FINALIDADE(long key, [FromUri()] string navigation)
        {
            // The navigation string is used twice: as the Include path so the related data is
            // loaded with the parent in one query, and as the property name read below. It must
            // therefore name a navigation property of STK_ROMANEIO. FirstOrDefault executes the
            // query at once and gives null when no row has ID_STK_ROMANEIO equal to key.
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            // Only a found parent goes on to the property read; the related value is then taken
            // from the entity already in memory, not from a second query.
            if(e != null){
                // The value read for navigation is untyped here, so the type checks below decide
                // whether it is one related entity or a sequence of them.
                var oRet = e.GetPropertyValue(navigation);
                // A single entity is wrapped in a one-element array so both shapes come back as a
                // sequence. Anything else must be an IEnumerable of this type. A value of another
                // type makes the cast throw InvalidCastException. A null value gives an empty
                // sequence. The result is an in-memory query,
                // so any filtering or paging applied afterwards runs in process over the loaded
                // entities, not in SQL.
                if (oRet is LCF_OPERACAO_FINALIDADE)
                    return new[] { (LCF_OPERACAO_FINALIDADE)oRet }.AsQueryable();
                else
                    return ((IEnumerable<LCF_OPERACAO_FINALIDADE>)oRet ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
            } else {
                // A missing parent gives null instead of an empty query, so callers can tell a
                // missing key apart from a parent whose navigation holds nothing.
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Same pattern as the action above, with navigation expected to resolve to a
        /// PRD_TABELA_PRECO reference or a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_TABELA_PRECO> GetSTK_ROMANEIO__PRD_TABELA_PRECO(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                // For example, if the property holds one PRD_TABELA_PRECO the result is a
                // one-element query; if it holds a collection of three, all three come back in the
                // order they were loaded.
                if (oRet is PRD_TABELA_PRECO)
                    return new[] { (PRD_TABELA_PRECO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO>)oRet ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to MVD_DOCUMENTO_TIPO values; a null property value yields
        /// an empty sequence, while a missing STK_ROMANEIO yields null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetSTK_ROMANEIO__MVD_DOCUMENTO_TIPO(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is MVD_DOCUMENTO_TIPO)
                    return new[] { (MVD_DOCUMENTO_TIPO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<MVD_DOCUMENTO_TIPO>)oRet ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to LJV_LOJA values on STK_ROMANEIO; the key is a long, as
        /// in every STK_ROMANEIO navigation action shown.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LJV_LOJA> GetSTK_ROMANEIO__LJV_LOJA(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is LJV_LOJA)
                    return new[] { (LJV_LOJA)oRet }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)oRet ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to LJV_CTRL values; the navigation name is not checked
        /// against the return type before the query, so a mismatch only shows up at the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LJV_CTRL> GetSTK_ROMANEIO__LJV_CTRL(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is LJV_CTRL)
                    return new[] { (LJV_CTRL)oRet }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CTRL>)oRet ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_COLETA values related to the STK_ROMANEIO whose
        /// ID_STK_ROMANEIO equals key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_COLETA> GetSTK_ROMANEIO__STK_COLETA(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_COLETA)
                    return new[] { (STK_COLETA)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_COLETA>)oRet ?? Enumerable.Empty<STK_COLETA>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_LOJA_SORTIMENTO_SKU values; as in the other
        /// actions, the Include and the property read must name the same member.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetSTK_ROMANEIO__STK_LOJA_SORTIMENTO_SKU(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_LOJA_SORTIMENTO_SKU)
                    return new[] { (STK_LOJA_SORTIMENTO_SKU)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)oRet ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_SKU>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_MOV_SKU_INTEGRACAO_LOG values; a collection is
        /// returned whole, with no paging applied here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO_LOG> GetSTK_ROMANEIO__STK_MOV_SKU_INTEGRACAO_LOG(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_MOV_SKU_INTEGRACAO_LOG)
                    return new[] { (STK_MOV_SKU_INTEGRACAO_LOG)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_MOV_SKU_INTEGRACAO_LOG>)oRet ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO_LOG>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_MOV_SKU_INTEGRACAO values related to the
        /// STK_ROMANEIO found by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO> GetSTK_ROMANEIO__STK_MOV_SKU_INTEGRACAO(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_MOV_SKU_INTEGRACAO)
                    return new[] { (STK_MOV_SKU_INTEGRACAO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_MOV_SKU_INTEGRACAO>)oRet ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Reaches STK_ROMANEIO_AJUSTE rows through the STK_ROMANEIO navigation, unlike
        /// GetSTK_ROMANEIO_AJUSTE below, which queries the STK_ROMANEIO_AJUSTE set directly.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE> GetSTK_ROMANEIO__STK_ROMANEIO_AJUSTE(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_AJUSTE)
                    return new[] { (STK_ROMANEIO_AJUSTE)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_AJUSTE>)oRet ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_CONFERENCIA values; a null property gives
        /// an empty sequence, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_CONFERENCIA> GetSTK_ROMANEIO__STK_ROMANEIO_CONFERENCIA(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_CONFERENCIA)
                    return new[] { (STK_ROMANEIO_CONFERENCIA)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_CONFERENCIA>)oRet ?? Enumerable.Empty<STK_ROMANEIO_CONFERENCIA>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_ITEM values; a collection is loaded in
        /// full by the Include before it is wrapped.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO__STK_ROMANEIO_ITEM(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_ITEM)
                    return new[] { (STK_ROMANEIO_ITEM)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_ITEM>)oRet ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_LOG values related to the STK_ROMANEIO
        /// found by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_LOG> GetSTK_ROMANEIO__STK_ROMANEIO_LOG(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_LOG)
                    return new[] { (STK_ROMANEIO_LOG)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_LOG>)oRet ?? Enumerable.Empty<STK_ROMANEIO_LOG>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_NF_PAGAMENTO values on STK_ROMANEIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_NF_PAGAMENTO> GetSTK_ROMANEIO__STK_ROMANEIO_NF_PAGAMENTO(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_NF_PAGAMENTO)
                    return new[] { (STK_ROMANEIO_NF_PAGAMENTO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF_PAGAMENTO>)oRet ?? Enumerable.Empty<STK_ROMANEIO_NF_PAGAMENTO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_NF values; this is the last STK_ROMANEIO
        /// navigation action in this group.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_NF> GetSTK_ROMANEIO__STK_ROMANEIO_NF(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_NF)
                    return new[] { (STK_ROMANEIO_NF)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_NF>)oRet ?? Enumerable.Empty<STK_ROMANEIO_NF>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Selects STK_ROMANEIO_AJUSTE rows by their ID_STK_ROMANEIO column, so one key can match
        /// zero, one or many rows. The query is returned unexecuted and runs only when enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE> GetSTK_ROMANEIO_AJUSTE(long key) 
        {
            return Context.STK_ROMANEIO_AJUSTE.Where(e => e.ID_STK_ROMANEIO == key);
        }
        
        /// <summary>
        /// Returns the whole STK_ROMANEIO_AJUSTE set as a query; nothing is loaded until the result
        /// is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE> GetSTK_ROMANEIO_AJUSTE()
        {
            return Context.STK_ROMANEIO_AJUSTE;
        }
        
        
        
        /// <summary>
        /// Looks up STK_ROMANEIO_AJUSTE by ID_STK_ROMANEIO, so when several rows share that value,
        /// FirstOrDefault takes whichever one the query returns first, with no ordering applied.
        /// Only that row's navigation is read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_AJUSTE__STK_ROMANEIO(long key, [FromUri()] string navigation)
        {
            // Include and FirstOrDefault run as one query here too; if no STK_ROMANEIO_AJUSTE row
            // carries this ID_STK_ROMANEIO, the action returns null.
            var e = Context.STK_ROMANEIO_AJUSTE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO)
                    return new[] { (STK_ROMANEIO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)oRet ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_DEPOSITO values on the STK_ROMANEIO_AJUSTE row
        /// found by ID_STK_ROMANEIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_DEPOSITO> GetSTK_ROMANEIO_AJUSTE__STK_DEPOSITO(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_DEPOSITO)
                    return new[] { (STK_DEPOSITO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_DEPOSITO>)oRet ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_INVENTARIO_SETOR values; the lookup and the null
        /// handling match the action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_INVENTARIO_SETOR> GetSTK_ROMANEIO_AJUSTE__STK_INVENTARIO_SETOR(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_INVENTARIO_SETOR)
                    return new[] { (STK_INVENTARIO_SETOR)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_INVENTARIO_SETOR>)oRet ?? Enumerable.Empty<STK_INVENTARIO_SETOR>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_ROMANEIO_AJUSTE_ITEM values. For example, a row
        /// with four items yields a four-element query, while a row whose item property is null
        /// yields an empty one.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_ITEM> GetSTK_ROMANEIO_AJUSTE__STK_ROMANEIO_AJUSTE_ITEM(long key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_AJUSTE_ITEM)
                    return new[] { (STK_ROMANEIO_AJUSTE_ITEM)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_AJUSTE_ITEM>)oRet ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_ITEM>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        /// <summary>
        /// Takes an int key, not a long, and selects STK_ROMANEIO_AJUSTE_DETALHE rows by
        /// ID_STK_ROMANEIO_AJUSTE_ITEM, so one key can match several rows. The query stays
        /// unexecuted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_DETALHE> GetSTK_ROMANEIO_AJUSTE_DETALHE(int key) 
        {
            return Context.STK_ROMANEIO_AJUSTE_DETALHE.Where(e => e.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
        }
        
        /// <summary>
        /// Returns the whole STK_ROMANEIO_AJUSTE_DETALHE set as a query without loading it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_DETALHE> GetSTK_ROMANEIO_AJUSTE_DETALHE()
        {
            return Context.STK_ROMANEIO_AJUSTE_DETALHE;
        }
        
        
        
        /// <summary>
        /// STK_ROMANEIO_AJUSTE_DETALHE lookups match the int key against
        /// ID_STK_ROMANEIO_AJUSTE_ITEM. As with the STK_ROMANEIO_AJUSTE lookups, several rows may
        /// share that value, and only the first one returned is used.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_ITEM> GetSTK_ROMANEIO_AJUSTE_DETALHE__STK_ROMANEIO_AJUSTE_ITEM(int key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE_DETALHE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_ROMANEIO_AJUSTE_ITEM)
                    return new[] { (STK_ROMANEIO_AJUSTE_ITEM)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_AJUSTE_ITEM>)oRet ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_ITEM>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_LOTE values on the STK_ROMANEIO_AJUSTE_DETALHE row
        /// found by ID_STK_ROMANEIO_AJUSTE_ITEM.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_LOTE> GetSTK_ROMANEIO_AJUSTE_DETALHE__STK_LOTE(int key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE_DETALHE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_LOTE)
                    return new[] { (STK_LOTE)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOTE>)oRet ?? Enumerable.Empty<STK_LOTE>()).AsQueryable();
            } else {
                return null;
            }
        }
        
        
        
        /// <summary>
        /// Expects navigation to resolve to STK_LOCALIZACAO values; a single reference comes back
        /// as a one-element query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_LOCALIZACAO> GetSTK_ROMANEIO_AJUSTE_DETALHE__STK_LOCALIZACAO(int key, [FromUri()] string navigation)
        {
            var e = Context.STK_ROMANEIO_AJUSTE_DETALHE.Include(navigation).FirstOrDefault(x => x.ID_STK_ROMANEIO_AJUSTE_ITEM == key);
            if(e != null){
                var oRet = e.GetPropertyValue(navigation);
                if (oRet is STK_LOCALIZACAO)
                    return new[] { (STK_LOCALIZACAO)oRet }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOCALIZACAO>)oRet ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
            } else {
                // As in every navigation action here, a missing parent gives null rather than an
                // empty sequence.
                return null;
            }
        }
        
    }
}
