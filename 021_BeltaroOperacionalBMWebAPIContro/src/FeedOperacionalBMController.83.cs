/*
 * Serves read-only OData queries: key lookups and full listings of STK_SKU_SOB_MEDIDA and
 * TBC_BANDEIRA_REDE, and navigation reads from those two and from STK_SALDO_SKU. Every navigation
 * action takes the same path: load one parent row by key with the requested navigation eagerly
 * included, read that navigation's value off the loaded parent, and return it as an IQueryable of
 * the target type. A single reference comes back as a one-element set and a collection comes back
 * with all its elements. A missing parent gives null rather than an empty set. Every action
 * carries FeedOperacionalBMControllerAuthorize and reads its data through Context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Business;
    using System.Web.Http.OData.Query;

    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the PRD_SKU_PRODUTO side of the navigation named by navigation on the
        /// STK_SALDO_SKU row whose ID_STK_SALDO_SKU equals key. The value is either wrapped as a
        /// single element or cast as a collection, so one action body serves a reference navigation
        /// and a collection navigation alike.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_SALDO_SKU__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
        {
            // The navigation string goes to Include so that the related data is loaded together
            // with the parent. FirstOrDefault runs the query at once, unlike the deferred Where in
            // the key lookups further down. For key 5 it fetches the row whose ID_STK_SALDO_SKU is
            // 5, or gives null when no row has that id.
            var result = Context.STK_SALDO_SKU.Include(navigation).FirstOrDefault(e => e.ID_STK_SALDO_SKU == key);
            // Reading a navigation is only attempted on a found parent; without this check the
            // property read below would be called on null.
            if (result != null)
            {
                // The property is read by its name, the same string given to Include, so the value
                // read here is the one that Include loaded rather than one left unloaded.
                var propertyValue = result.GetPropertyValue(navigation);
                // A reference navigation holds one entity, which is wrapped in a one-element array
                // so that the return type stays a queryable set.
                if(propertyValue is PRD_SKU_PRODUTO)
                    return new[] {(PRD_SKU_PRODUTO)propertyValue}.AsQueryable();
                // Anything that is not a single PRD_SKU_PRODUTO is cast as a collection of them. A
                // navigation of another element type throws InvalidCastException here. A null
                // value gives an empty set.
                return ((IEnumerable<PRD_SKU_PRODUTO>) propertyValue ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            // A missing parent gives null, which is different from the empty set returned for a
            // parent whose navigation holds nothing.
            return null;
        }
        /// <summary>
        /// Follows the same load, read and wrap steps as the PRD_SKU_PRODUTO action, but targets
        /// STK_DEPOSITO on the same STK_SALDO_SKU parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_DEPOSITO> GetSTK_SALDO_SKU__STK_DEPOSITO([FromODataUri] int key, string navigation)
        {
            // The parent query matches on ID_STK_SALDO_SKU, so the route key must be that id and
            // not an id of the STK_DEPOSITO side.
            var result = Context.STK_SALDO_SKU.Include(navigation).FirstOrDefault(e => e.ID_STK_SALDO_SKU == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is STK_DEPOSITO)
                    return new[] {(STK_DEPOSITO)propertyValue}.AsQueryable();
                // AsQueryable over an already loaded collection gives an in-memory queryable, so
                // any further query composed on this result runs over the loaded elements and not
                // in the database.
                return ((IEnumerable<STK_DEPOSITO>) propertyValue ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the STK_CUSTO navigation of the STK_SALDO_SKU row identified by key, using the
        /// same steps as the STK_SALDO_SKU actions above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_CUSTO> GetSTK_SALDO_SKU__STK_CUSTO([FromODataUri] int key, string navigation)
        {
            var result = Context.STK_SALDO_SKU.Include(navigation).FirstOrDefault(e => e.ID_STK_SALDO_SKU == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                // When the navigation value is an STK_CUSTO, it is returned as a set of exactly
                // one element.
                if(propertyValue is STK_CUSTO)
                    return new[] {(STK_CUSTO)propertyValue}.AsQueryable();
                return ((IEnumerable<STK_CUSTO>) propertyValue ?? Enumerable.Empty<STK_CUSTO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the STK_SALDO_DETALHE navigation of the STK_SALDO_SKU row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_DETALHE> GetSTK_SALDO_SKU__STK_SALDO_DETALHE([FromODataUri] int key, string navigation)
        {
            var result = Context.STK_SALDO_SKU.Include(navigation).FirstOrDefault(e => e.ID_STK_SALDO_SKU == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is STK_SALDO_DETALHE)
                    return new[] {(STK_SALDO_DETALHE)propertyValue}.AsQueryable();
                // If navigation names a collection of STK_SALDO_DETALHE holding three rows, the
                // result holds those three rows. A null value falls back to an empty set.
                return ((IEnumerable<STK_SALDO_DETALHE>) propertyValue ?? Enumerable.Empty<STK_SALDO_DETALHE>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the STK_SALDO_LOTE_ITEM_EXTERNO navigation of the STK_SALDO_SKU row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> GetSTK_SALDO_SKU__STK_SALDO_LOTE_ITEM_EXTERNO([FromODataUri] int key, string navigation)
        {
            var result = Context.STK_SALDO_SKU.Include(navigation).FirstOrDefault(e => e.ID_STK_SALDO_SKU == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is STK_SALDO_LOTE_ITEM_EXTERNO)
                    return new[] {(STK_SALDO_LOTE_ITEM_EXTERNO)propertyValue}.AsQueryable();
                return ((IEnumerable<STK_SALDO_LOTE_ITEM_EXTERNO>) propertyValue ?? Enumerable.Empty<STK_SALDO_LOTE_ITEM_EXTERNO>()).AsQueryable();
            }
            // The STK_SALDO_SKU row was not found for this key.
            return null;
        }
        /// <summary>
        /// Looks up STK_SKU_SOB_MEDIDA by ID_STK_SKU_SOB_MEDIDA. The query is returned unexecuted,
        /// so it only runs when the caller enumerates it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SKU_SOB_MEDIDA> GetSTK_SKU_SOB_MEDIDA([FromODataUri] int key)
        {
            // Where yields every row that matches key. When no row matches, the result is an empty
            // set and not null, unlike the navigation actions when the parent is missing.
            return Context.STK_SKU_SOB_MEDIDA.Where(e => e.ID_STK_SKU_SOB_MEDIDA == key);
        }
        /// <summary>
        /// Lists the whole STK_SKU_SOB_MEDIDA set. The set is handed back as a query and is not
        /// loaded here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SKU_SOB_MEDIDA> GetSTK_SKU_SOB_MEDIDA()
        {
            return Context.STK_SKU_SOB_MEDIDA;
        }
        /// <summary>
        /// Returns the TCS_ATRIBUTO navigation of the STK_SKU_SOB_MEDIDA row identified by key. It
        /// uses the same load, read and wrap steps as the STK_SALDO_SKU actions, but the parent is
        /// keyed by ID_STK_SKU_SOB_MEDIDA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO> GetSTK_SKU_SOB_MEDIDA__TCS_ATRIBUTO([FromODataUri] int key, string navigation)
        {
            // Include and FirstOrDefault here pull in one STK_SKU_SOB_MEDIDA parent and the
            // navigation named by the caller.
            var result = Context.STK_SKU_SOB_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_STK_SKU_SOB_MEDIDA == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is TCS_ATRIBUTO)
                    return new[] {(TCS_ATRIBUTO)propertyValue}.AsQueryable();
                return ((IEnumerable<TCS_ATRIBUTO>) propertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the TCS_ATRIBUTO_DEFINICAO navigation of the STK_SKU_SOB_MEDIDA row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetSTK_SKU_SOB_MEDIDA__TCS_ATRIBUTO_DEFINICAO([FromODataUri] int key, string navigation)
        {
            var result = Context.STK_SKU_SOB_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_STK_SKU_SOB_MEDIDA == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is TCS_ATRIBUTO_DEFINICAO)
                    return new[] {(TCS_ATRIBUTO_DEFINICAO)propertyValue}.AsQueryable();
                // A collection value is cast to a sequence of TCS_ATRIBUTO_DEFINICAO, and a null
                // value becomes an empty set.
                return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>) propertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the STK_NUMERO_SERIE navigation of the STK_SKU_SOB_MEDIDA row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_NUMERO_SERIE> GetSTK_SKU_SOB_MEDIDA__STK_NUMERO_SERIE([FromODataUri] int key, string navigation)
        {
            var result = Context.STK_SKU_SOB_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_STK_SKU_SOB_MEDIDA == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is STK_NUMERO_SERIE)
                    return new[] {(STK_NUMERO_SERIE)propertyValue}.AsQueryable();
                return ((IEnumerable<STK_NUMERO_SERIE>) propertyValue ?? Enumerable.Empty<STK_NUMERO_SERIE>()).AsQueryable();
            }
            // The STK_SKU_SOB_MEDIDA row was not found for this key.
            return null;
        }
        /// <summary>
        /// Looks up TBC_BANDEIRA_REDE by ID_BANDEIRA_REDE and returns the query unexecuted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetTBC_BANDEIRA_REDE([FromODataUri] int key)
        {
            // The filtered column is ID_BANDEIRA_REDE, not a column named after the entity as in
            // the STK_ lookups. The navigation actions below match on the same column.
            return Context.TBC_BANDEIRA_REDE.Where(e => e.ID_BANDEIRA_REDE == key);
        }
        /// <summary>
        /// Lists the whole TBC_BANDEIRA_REDE set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetTBC_BANDEIRA_REDE()
        {
            return Context.TBC_BANDEIRA_REDE;
        }
        /// <summary>
        /// Returns the CRM_BANDEIRA_MAIL_MARKETING navigation of the TBC_BANDEIRA_REDE row
        /// identified by key. This and the following actions share one TBC_BANDEIRA_REDE parent and
        /// differ only in the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_BANDEIRA_MAIL_MARKETING> GetTBC_BANDEIRA_REDE__CRM_BANDEIRA_MAIL_MARKETING([FromODataUri] int key, string navigation)
        {
            // Loads the TBC_BANDEIRA_REDE row and the named navigation in one query. For key 7, a
            // missing row with ID_BANDEIRA_REDE 7 leads to the null return below.
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_BANDEIRA_MAIL_MARKETING)
                    return new[] {(CRM_BANDEIRA_MAIL_MARKETING)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_BANDEIRA_MAIL_MARKETING>) propertyValue ?? Enumerable.Empty<CRM_BANDEIRA_MAIL_MARKETING>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO navigation of the
        /// TBC_BANDEIRA_REDE row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO> GetTBC_BANDEIRA_REDE__CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO)
                    return new[] {(CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>) propertyValue ?? Enumerable.Empty<CRM_BANDEIRA_REDE_CREDENCIAL_PARCEIRO_ENVIO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CAMPANHA_ACAO navigation of the TBC_BANDEIRA_REDE row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CAMPANHA_ACAO> GetTBC_BANDEIRA_REDE__CRM_CAMPANHA_ACAO([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CAMPANHA_ACAO)
                    return new[] {(CRM_CAMPANHA_ACAO)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CAMPANHA_ACAO>) propertyValue ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CAMPANHA navigation of the TBC_BANDEIRA_REDE row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CAMPANHA> GetTBC_BANDEIRA_REDE__CRM_CAMPANHA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                // The type test checks the value's runtime type, so a single entity is told apart
                // from a collection of the same element type.
                if(propertyValue is CRM_CAMPANHA)
                    return new[] {(CRM_CAMPANHA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CAMPANHA>) propertyValue ?? Enumerable.Empty<CRM_CAMPANHA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CARGA_LOJA_VENDA navigation of the TBC_BANDEIRA_REDE row identified by
        /// key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetTBC_BANDEIRA_REDE__CRM_CARGA_LOJA_VENDA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CARGA_LOJA_VENDA)
                    return new[] {(CRM_CARGA_LOJA_VENDA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CARGA_LOJA_VENDA>) propertyValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CATEGORIA navigation of the TBC_BANDEIRA_REDE row identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA> GetTBC_BANDEIRA_REDE__CRM_CATEGORIA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CATEGORIA)
                    return new[] {(CRM_CATEGORIA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CATEGORIA>) propertyValue ?? Enumerable.Empty<CRM_CATEGORIA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CATEGORIA_CUSTOMIZADA navigation of the TBC_BANDEIRA_REDE row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_CUSTOMIZADA> GetTBC_BANDEIRA_REDE__CRM_CATEGORIA_CUSTOMIZADA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CATEGORIA_CUSTOMIZADA)
                    return new[] {(CRM_CATEGORIA_CUSTOMIZADA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CATEGORIA_CUSTOMIZADA>) propertyValue ?? Enumerable.Empty<CRM_CATEGORIA_CUSTOMIZADA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CATEGORIA_FAIXA_FREQUENCIA navigation of the TBC_BANDEIRA_REDE row
        /// identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_FREQUENCIA> GetTBC_BANDEIRA_REDE__CRM_CATEGORIA_FAIXA_FREQUENCIA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CATEGORIA_FAIXA_FREQUENCIA)
                    return new[] {(CRM_CATEGORIA_FAIXA_FREQUENCIA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CATEGORIA_FAIXA_FREQUENCIA>) propertyValue ?? Enumerable.Empty<CRM_CATEGORIA_FAIXA_FREQUENCIA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CATEGORIA_FAIXA_RECENCIA navigation of the TBC_BANDEIRA_REDE row
        /// identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_RECENCIA> GetTBC_BANDEIRA_REDE__CRM_CATEGORIA_FAIXA_RECENCIA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CATEGORIA_FAIXA_RECENCIA)
                    return new[] {(CRM_CATEGORIA_FAIXA_RECENCIA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CATEGORIA_FAIXA_RECENCIA>) propertyValue ?? Enumerable.Empty<CRM_CATEGORIA_FAIXA_RECENCIA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CATEGORIA_FAIXA_VALOR navigation of the TBC_BANDEIRA_REDE row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_VALOR> GetTBC_BANDEIRA_REDE__CRM_CATEGORIA_FAIXA_VALOR([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CATEGORIA_FAIXA_VALOR)
                    return new[] {(CRM_CATEGORIA_FAIXA_VALOR)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CATEGORIA_FAIXA_VALOR>) propertyValue ?? Enumerable.Empty<CRM_CATEGORIA_FAIXA_VALOR>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CLASSIFICACAO_CLIENTE navigation of the TBC_BANDEIRA_REDE row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CLASSIFICACAO_CLIENTE> GetTBC_BANDEIRA_REDE__CRM_CLASSIFICACAO_CLIENTE([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CLASSIFICACAO_CLIENTE)
                    return new[] {(CRM_CLASSIFICACAO_CLIENTE)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CLASSIFICACAO_CLIENTE>) propertyValue ?? Enumerable.Empty<CRM_CLASSIFICACAO_CLIENTE>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CONTA_BANDEIRA_CICLO_DE_VIDA navigation of the TBC_BANDEIRA_REDE row
        /// identified by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA> GetTBC_BANDEIRA_REDE__CRM_CONTA_BANDEIRA_CICLO_DE_VIDA([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CONTA_BANDEIRA_CICLO_DE_VIDA)
                    return new[] {(CRM_CONTA_BANDEIRA_CICLO_DE_VIDA)propertyValue}.AsQueryable();
                return ((IEnumerable<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA>) propertyValue ?? Enumerable.Empty<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the CRM_CORRECAO_VALORES_RFV navigation of the TBC_BANDEIRA_REDE row identified
        /// by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CORRECAO_VALORES_RFV> GetTBC_BANDEIRA_REDE__CRM_CORRECAO_VALORES_RFV([FromODataUri] int key, string navigation)
        {
            var result = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            if (result != null)
            {
                var propertyValue = result.GetPropertyValue(navigation);
                if(propertyValue is CRM_CORRECAO_VALORES_RFV)
                    return new[] {(CRM_CORRECAO_VALORES_RFV)propertyValue}.AsQueryable();
                // A collection value is cast to a sequence of CRM_CORRECAO_VALORES_RFV, and a null
                // value becomes an empty set before the in-memory AsQueryable.
                return ((IEnumerable<CRM_CORRECAO_VALORES_RFV>) propertyValue ?? Enumerable.Empty<CRM_CORRECAO_VALORES_RFV>()).AsQueryable();
            }
            // The TBC_BANDEIRA_REDE row was not found, so null is returned instead of a set.
            return null;
        }
    }
}
