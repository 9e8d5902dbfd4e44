/*
 * Serves read-only queries over several stock-related entity sets held by the shared Context
 * member, as one part of a partial controller class. For each set, a keyed Get filters on that
 * set's identifier column and returns a deferred query, and an unkeyed Get returns the whole set.
 * The navigation actions first load one parent row by key, with the named navigation passed to
 * Include. They then read that member by name and return its related rows in one shape. A single
 * reference becomes a one-element queryable, a collection passes through, a null member gives an
 * empty result, and a missing parent gives null. Every action only reads from Context; none writes
 * to it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Linq.Expressions;
using System.Web.Http.ExceptionHandling;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    /// <summary>
    /// FeedOperacionalBMController: This OData Controller handle the requests from a web client and interpret
	/// in actions read to database.
    /// </summary>
    public partial class FeedOperacionalBMController : ODataController
    {
        #region STK_MOV_SKU_INTEGRACAO
        /// <summary>
        /// Action to Get TBC_FILIAL from STK_MOV_SKU_INTEGRACAO Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_FILIAL> GetSTK_MOV_SKU_INTEGRACAO__TBC_FILIAL(long key, string navigation)
        {
            // FirstOrDefault runs the query at once and yields the first row whose
            // ID_MOV_SKU_INTEGRACAO equals key, or null. The same navigation string is passed to
            // Include here and read back below, so both steps always refer to the same member.
            var data = Context.STK_MOV_SKU_INTEGRACAO
                .Include(navigation)
                .FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO == key);
            // Only a found parent has a navigation member to read. Without this check,
            // GetPropertyValue would be called on a null parent.
            if (data != null)
            {
                // The member is read by the name the caller sent, not through a typed property.
                // This lets one method body serve whichever navigation name the route supplies,
                // and the runtime type test below then picks the branch.
                var property = data.GetPropertyValue(navigation);
                // A reference navigation holds one entity, and it is wrapped in a one-element
                // array so that it takes the same IQueryable shape as a collection. Anything else
                // is cast as a collection, and a null reference, meaning a parent with no related
                // record, gives an empty result.
                if (property is TBC_FILIAL)
                    return new TBC_FILIAL[1] { (TBC_FILIAL)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>)property ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }

            // Null is kept apart from the empty queryable above. It marks that no row has the key,
            // while a parent that exists with no related record yields an empty, non-null result.
            return null;
        }

        /// <summary>
        /// Action to Get PRD_SKU_PRODUTO from STK_MOV_SKU_INTEGRACAO Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_MOV_SKU_INTEGRACAO__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Same flow as the TBC_FILIAL action above, with PRD_SKU_PRODUTO as the element type.
            // The navigation must name a PRD_SKU_PRODUTO reference or a collection of them,
            // because any other non-null value makes the cast below throw InvalidCastException.
            var data = Context.STK_MOV_SKU_INTEGRACAO
                .Include(navigation)
                .FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO == key);
            // A key with no matching row skips to the null return.
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // Example: if the navigation holds one PRD_SKU_PRODUTO, the result has exactly one
                // row. If it holds a collection of four, the type test fails and the cast branch
                // returns those four. If it holds null, the test also fails and the result is
                // empty.
                if (property is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[1] { (PRD_SKU_PRODUTO)property }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)property ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }

            // Reached only when no STK_MOV_SKU_INTEGRACAO row has the key.
            return null;
        }


        #endregion

        #region STK_MOV_SKU_INTEGRACAO_LOG
        /// <summary>
        /// Get data from STK_MOV_SKU_INTEGRACAO_LOG by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO_LOG> GetSTK_MOV_SKU_INTEGRACAO_LOG(long key)
        {
            // Where only builds the query, so nothing is read from the store until the caller
            // enumerates it. The result holds every log row whose ID_MOV_SKU_INTEGRACAO_LOG equals
            // key, and an unknown key gives an empty result rather than null.
            return Context.STK_MOV_SKU_INTEGRACAO_LOG.Where(e => e.ID_MOV_SKU_INTEGRACAO_LOG == key);
        }

        /// <summary>
        /// Get all data from STK_MOV_SKU_INTEGRACAO_LOG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO_LOG> GetSTK_MOV_SKU_INTEGRACAO_LOG()
        {
            // Returns the set with no filter, so any narrowing or paging has to be composed onto
            // the query by the caller.
            return Context.STK_MOV_SKU_INTEGRACAO_LOG;
        }

        /// <summary>
        /// Action to Get STK_ROMANEIO from STK_MOV_SKU_INTEGRACAO_LOG Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetSTK_MOV_SKU_INTEGRACAO_LOG__STK_ROMANEIO(long key, string navigation)
        {
            // The log set is keyed by ID_MOV_SKU_INTEGRACAO_LOG, a long, and is looked up here the
            // same way as in the keyed Get above. Here, though, FirstOrDefault executes
            // immediately.
            var data = Context.STK_MOV_SKU_INTEGRACAO_LOG
                .Include(navigation)
                .FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO_LOG == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // The type test must come before any cast. A lone STK_ROMANEIO is not an
                // IEnumerable<STK_ROMANEIO>, so sending it down the else branch would throw.
                if (property is STK_ROMANEIO)
                    return new STK_ROMANEIO[1] { (STK_ROMANEIO)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)property ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }

            // Null here means the log row itself was not found, not that it has no related
            // STK_ROMANEIO.
            return null;
        }

        /// <summary>
        /// Action to Get TBC_FILIAL from STK_MOV_SKU_INTEGRACAO_LOG Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_FILIAL> GetSTK_MOV_SKU_INTEGRACAO_LOG__TBC_FILIAL(long key, string navigation)
        {
            // Same lookup as above; only the element type of the returned navigation changes to
            // TBC_FILIAL.
            var data = Context.STK_MOV_SKU_INTEGRACAO_LOG
                .Include(navigation)
                .FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO_LOG == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // One TBC_FILIAL becomes a single-row result, a collection of them is returned as
                // is, and null gives no rows.
                if (property is TBC_FILIAL)
                    return new TBC_FILIAL[1] { (TBC_FILIAL)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>)property ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get PRD_SKU_PRODUTO from STK_MOV_SKU_INTEGRACAO_LOG Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_MOV_SKU_INTEGRACAO_LOG__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Same lookup again, with the navigation read as PRD_SKU_PRODUTO.
            var data = Context.STK_MOV_SKU_INTEGRACAO_LOG
                .Include(navigation)
                .FirstOrDefault(e => e.ID_MOV_SKU_INTEGRACAO_LOG == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[1] { (PRD_SKU_PRODUTO)property }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)property ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }

            // Reached only when no log row has the key.
            return null;
        }


        #endregion

        #region STK_NUMERO_SERIE
        /// <summary>
        /// Get data from STK_NUMERO_SERIE by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_NUMERO_SERIE> GetSTK_NUMERO_SERIE(int key)
        {
            // Unlike the integration sets above, this set takes an int key and filters on
            // ID_STK_NUMERO_SERIE. The route must therefore supply a value that fits in an int.
            return Context.STK_NUMERO_SERIE.Where(e => e.ID_STK_NUMERO_SERIE == key);
        }

        /// <summary>
        /// Get all data from STK_NUMERO_SERIE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_NUMERO_SERIE> GetSTK_NUMERO_SERIE()
        {
            // The whole set, left for the caller to filter.
            return Context.STK_NUMERO_SERIE;
        }

        /// <summary>
        /// Action to Get STK_SALDO_DETALHE from STK_NUMERO_SERIE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_SALDO_DETALHE> GetSTK_NUMERO_SERIE__STK_SALDO_DETALHE(int key, string navigation)
        {
            // Loads one STK_NUMERO_SERIE by its int key with the named navigation included. Null
            // is returned below when it does not exist.
            var data = Context.STK_NUMERO_SERIE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_NUMERO_SERIE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // Whether STK_SALDO_DETALHE arrives as one reference or as a collection, the
                // caller gets the same IQueryable shape.
                if (property is STK_SALDO_DETALHE)
                    return new STK_SALDO_DETALHE[1] { (STK_SALDO_DETALHE)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_DETALHE>)property ?? Enumerable.Empty<STK_SALDO_DETALHE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get PRD_SKU_PRODUTO from STK_NUMERO_SERIE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_NUMERO_SERIE__PRD_SKU_PRODUTO(int key, string navigation)
        {
            // Same parent lookup, with PRD_SKU_PRODUTO as the related type.
            var data = Context.STK_NUMERO_SERIE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_NUMERO_SERIE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[1] { (PRD_SKU_PRODUTO)property }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)property ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get STK_SKU_SOB_MEDIDA from STK_NUMERO_SERIE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_SKU_SOB_MEDIDA> GetSTK_NUMERO_SERIE__STK_SKU_SOB_MEDIDA(int key, string navigation)
        {
            // Same parent lookup, with STK_SKU_SOB_MEDIDA as the related type. A navigation name
            // pointing at a member of another type fails in the cast below.
            var data = Context.STK_NUMERO_SERIE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_NUMERO_SERIE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is STK_SKU_SOB_MEDIDA)
                    return new STK_SKU_SOB_MEDIDA[1] { (STK_SKU_SOB_MEDIDA)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_SKU_SOB_MEDIDA>)property ?? Enumerable.Empty<STK_SKU_SOB_MEDIDA>()).AsQueryable();
            }

            // Reached only when no STK_NUMERO_SERIE has the key.
            return null;
        }


        #endregion

        #region STK_PAF_ECF_ESTOQUE_CONTROLE
        /// <summary>
        /// Get data from STK_PAF_ECF_ESTOQUE_CONTROLE by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE> GetSTK_PAF_ECF_ESTOQUE_CONTROLE(int key)
        {
            // Filters on ID_STK_PAF_ECF_ESTOQUE_CONTROLE with an int key. The query stays deferred
            // until the caller enumerates it.
            return Context.STK_PAF_ECF_ESTOQUE_CONTROLE.Where(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE == key);
        }

        /// <summary>
        /// Get all data from STK_PAF_ECF_ESTOQUE_CONTROLE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE> GetSTK_PAF_ECF_ESTOQUE_CONTROLE()
        {
            return Context.STK_PAF_ECF_ESTOQUE_CONTROLE;
        }

        /// <summary>
        /// Action to Get TBC_GRUPO_ECONOMICO from STK_PAF_ECF_ESTOQUE_CONTROLE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetSTK_PAF_ECF_ESTOQUE_CONTROLE__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Loads the control row by key so that its TBC_GRUPO_ECONOMICO navigation can be read.
            var data = Context.STK_PAF_ECF_ESTOQUE_CONTROLE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[1] { (TBC_GRUPO_ECONOMICO)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)property ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get TBC_FILIAL from STK_PAF_ECF_ESTOQUE_CONTROLE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_FILIAL> GetSTK_PAF_ECF_ESTOQUE_CONTROLE__TBC_FILIAL(int key, string navigation)
        {
            // Same lookup, reading a TBC_FILIAL navigation.
            var data = Context.STK_PAF_ECF_ESTOQUE_CONTROLE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is TBC_FILIAL)
                    return new TBC_FILIAL[1] { (TBC_FILIAL)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>)property ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS from STK_PAF_ECF_ESTOQUE_CONTROLE Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS> GetSTK_PAF_ECF_ESTOQUE_CONTROLE__STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS(int key, string navigation)
        {
            var data = Context.STK_PAF_ECF_ESTOQUE_CONTROLE
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // Example: if the navigation holds a collection of three
                // STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS, the test fails and the else branch returns
                // those three. If it holds one item, the result has exactly one row.
                if (property is STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS)
                    return new STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS[1] { (STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS>)property ?? Enumerable.Empty<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS>()).AsQueryable();
            }

            // Null only for a missing control row. A control row without items gives an empty
            // result instead.
            return null;
        }


        #endregion

        #region STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS
        /// <summary>
        /// Get data from STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS> GetSTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS(int key)
        {
            // Filters the item set on its own int identifier,
            // ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.
            return Context.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Where(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS == key);
        }

        /// <summary>
        /// Get all data from STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS> GetSTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS()
        {
            return Context.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS;
        }

        /// <summary>
        /// Action to Get STK_PAF_ECF_ESTOQUE_CONTROLE from STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE> GetSTK_PAF_ECF_ESTOQUE_CONTROLE_ITENS__STK_PAF_ECF_ESTOQUE_CONTROLE(int key, string navigation)
        {
            // Reverse direction of the items action above: loads one item and returns the
            // STK_PAF_ECF_ESTOQUE_CONTROLE found under the named navigation.
            var data = Context.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is STK_PAF_ECF_ESTOQUE_CONTROLE)
                    return new STK_PAF_ECF_ESTOQUE_CONTROLE[1] { (STK_PAF_ECF_ESTOQUE_CONTROLE)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_PAF_ECF_ESTOQUE_CONTROLE>)property ?? Enumerable.Empty<STK_PAF_ECF_ESTOQUE_CONTROLE>()).AsQueryable();
            }

            return null;
        }


        #endregion

        #region STK_REQUISICAO_CONSIGNACAO_PDV
        /// <summary>
        /// Get data from STK_REQUISICAO_CONSIGNACAO_PDV by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_REQUISICAO_CONSIGNACAO_PDV> GetSTK_REQUISICAO_CONSIGNACAO_PDV(long key)
        {
            // The key column is ID_STK_REQUISICAO_CONSIGNACAO, not a name matching the set, and
            // the same column is used by both navigation actions below. Any change to the key must
            // be made in all three places.
            return Context.STK_REQUISICAO_CONSIGNACAO_PDV.Where(e => e.ID_STK_REQUISICAO_CONSIGNACAO == key);
        }

        /// <summary>
        /// Get all data from STK_REQUISICAO_CONSIGNACAO_PDV.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_REQUISICAO_CONSIGNACAO_PDV> GetSTK_REQUISICAO_CONSIGNACAO_PDV()
        {
            return Context.STK_REQUISICAO_CONSIGNACAO_PDV;
        }

        /// <summary>
        /// Action to Get PRD_SKU_PRODUTO from STK_REQUISICAO_CONSIGNACAO_PDV Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_REQUISICAO_CONSIGNACAO_PDV__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Loads the requisition by the same ID_STK_REQUISICAO_CONSIGNACAO column, with a long
            // key, before reading its PRD_SKU_PRODUTO navigation.
            var data = Context.STK_REQUISICAO_CONSIGNACAO_PDV
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_REQUISICAO_CONSIGNACAO == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is PRD_SKU_PRODUTO)
                    return new PRD_SKU_PRODUTO[1] { (PRD_SKU_PRODUTO)property }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)property ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get STK_ROMANEIO_ITEM from STK_REQUISICAO_CONSIGNACAO_PDV Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_REQUISICAO_CONSIGNACAO_PDV__STK_ROMANEIO_ITEM(long key, string navigation)
        {
            // Same lookup, reading an STK_ROMANEIO_ITEM navigation that may be a single row or a
            // collection.
            var data = Context.STK_REQUISICAO_CONSIGNACAO_PDV
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_REQUISICAO_CONSIGNACAO == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is STK_ROMANEIO_ITEM)
                    return new STK_ROMANEIO_ITEM[1] { (STK_ROMANEIO_ITEM)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_ITEM>)property ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            }

            return null;
        }


        #endregion

        #region STK_ROMANEIO
        /// <summary>
        /// Get data from STK_ROMANEIO by id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO(long key)
        {
            // Filters STK_ROMANEIO on ID_STK_ROMANEIO with a long key, and returns an empty result
            // for an unknown key.
            return Context.STK_ROMANEIO.Where(e => e.ID_STK_ROMANEIO == key);
        }

        /// <summary>
        /// Get all data from STK_ROMANEIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO()
        {
            return Context.STK_ROMANEIO;
        }

        /// <summary>
        /// Action to Get STK_ROMANEIO from STK_ROMANEIO Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO__STK_ROMANEIO(long key, string navigation)
        {
            // Both the parent and the result are STK_ROMANEIO, so the navigation may name either a
            // single related STK_ROMANEIO or a collection of them. The type test below tells the
            // two apart at run time.
            var data = Context.STK_ROMANEIO
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                // Example: a navigation holding one related STK_ROMANEIO gives one row. One
                // holding a collection of two gives those two rows, and a null reference gives
                // none.
                if (property is STK_ROMANEIO)
                    return new STK_ROMANEIO[1] { (STK_ROMANEIO)property }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)property ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get TBC_GRUPO_ECONOMICO from STK_ROMANEIO Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetSTK_ROMANEIO__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            // Loads the STK_ROMANEIO by key to read its TBC_GRUPO_ECONOMICO navigation.
            var data = Context.STK_ROMANEIO
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[1] { (TBC_GRUPO_ECONOMICO)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)property ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Action to Get TBC_FILIAL from STK_ROMANEIO Controller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_FILIAL> GetSTK_ROMANEIO__TBC_FILIAL(long key, string navigation)
        {
            // Loads the STK_ROMANEIO by key to read its TBC_FILIAL navigation. The same null,
            // single and collection rules apply as in the actions above.
            var data = Context.STK_ROMANEIO
                .Include(navigation)
                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (data != null)
            {
                var property = data.GetPropertyValue(navigation);
                if (property is TBC_FILIAL)
                    return new TBC_FILIAL[1] { (TBC_FILIAL)property }.AsQueryable();
                else
                    return ((IEnumerable<TBC_FILIAL>)property ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }

            // Reached only when no STK_ROMANEIO has the key.
            return null;
        }


        #endregion
    }
}
