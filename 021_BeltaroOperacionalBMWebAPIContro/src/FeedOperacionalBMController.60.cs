/*
 * Exposes read-only OData GET actions over `Context`, and every action is guarded by
 * `FeedOperacionalBMControllerAuthorize`. Each action takes one of three shapes. The first returns
 * a whole entity set, and the second filters a set by its ID column. The third loads one parent
 * row by key, eagerly includes the navigation named in the URI, and reshapes whatever that
 * navigation holds into an `IQueryable` of the target type. The actions share no state beyond the
 * `Context` property. No call order is needed, since each request builds or runs its own query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Security;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region MVD_DOCUMENTO_STATUS_LOG
        /// <summary>
        /// Returns the `TBC_GRUPO_ECONOMICO` rows reached from one `MVD_DOCUMENTO_STATUS_LOG`
        /// through the navigation named in the URI. The result is wrapped as a queryable even when
        /// the navigation holds a single reference.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetMVD_DOCUMENTO_STATUS_LOG__TBC_GRUPO_ECONOMICO([FromODataUri] int key, [FromODataUri] string navigation)
        {
            // `Include(navigation)` asks the query to load the named navigation together with the
            // parent, so it is populated when read below. `FirstOrDefault` runs the query
            // immediately and yields null when no row has this ID.
            var one = Context.MVD_DOCUMENTO_STATUS_LOG.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS_LOG == key);
            // A missing parent falls through to the final `return null`. An existing parent with
            // nothing behind the navigation gives an empty queryable instead.
            if (one != null)
            {
                // The navigation value is fetched by its name at run time. Its static type is
                // therefore object, and the following checks decide its shape.
                var value = one.GetPropertyValue(navigation);
                // A single reference becomes a one-element array. Otherwise the value is cast to a
                // collection, and a null reference becomes an empty array through `??`. A value of
                // any other type makes the cast throw `InvalidCastException`.
                if (value is TBC_GRUPO_ECONOMICO) { TBC_GRUPO_ECONOMICO[] list = new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)value ?? new TBC_GRUPO_ECONOMICO[0]).AsQueryable();
            }
            // Reached only when no parent row matched the key.
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_SUBCLASSE
        /// <summary>
        /// Filters by primary key but returns the filtered query rather than one entity. A key that
        /// matches nothing gives an empty result, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_SUBCLASSE> GetMVD_DOCUMENTO_SUBCLASSE([FromODataUri] int key)
        {
            // The query is deferred and runs against `Context` only when the returned queryable is
            // enumerated.
            return Context.MVD_DOCUMENTO_SUBCLASSE.Where(e => e.ID_DOCUMENTO_SUBCLASSE == key);
        }
        #endregion

        #region MVD_DOCUMENTO_SUBCLASSE
        /// <summary>
        /// Returns the entire `MVD_DOCUMENTO_SUBCLASSE` set with no filter or limit. Any narrowing
        /// has to be composed onto the returned queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_SUBCLASSE> GetMVD_DOCUMENTO_SUBCLASSE()
        {
            return Context.MVD_DOCUMENTO_SUBCLASSE;
        }
        #endregion

        #region MVD_DOCUMENTO_SUBCLASSE
        /// <summary>
        /// Follows a navigation from an `MVD_DOCUMENTO_SUBCLASSE` to `MVD_DOCUMENTO_CLASSE`, using
        /// the same load-then-reshape steps as the status-log action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_CLASSE> GetMVD_DOCUMENTO_SUBCLASSE__MVD_DOCUMENTO_CLASSE([FromODataUri] int key, [FromODataUri] string navigation)
        {
            // The navigation string is used directly as the include path. It must name a
            // navigation that exists on `MVD_DOCUMENTO_SUBCLASSE`, or the query cannot be built.
            var one = Context.MVD_DOCUMENTO_SUBCLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_SUBCLASSE == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                // Example: a single related `MVD_DOCUMENTO_CLASSE` gives one element, a collection
                // of 3 gives three, and null gives zero.
                if (value is MVD_DOCUMENTO_CLASSE) { MVD_DOCUMENTO_CLASSE[] list = new MVD_DOCUMENTO_CLASSE[] { (MVD_DOCUMENTO_CLASSE)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOCUMENTO_CLASSE>)value ?? new MVD_DOCUMENTO_CLASSE[0]).AsQueryable();
            }
            // Null here means the subclass ID did not exist.
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_SUBCLASSE
        /// <summary>
        /// Same pattern, with the navigation expected to yield `MVD_DOCUMENTO_STATUS`, either as
        /// one reference or as a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_SUBCLASSE__MVD_DOCUMENTO_STATUS([FromODataUri] int key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_SUBCLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_SUBCLASSE == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                // The `is` check runs before the collection cast. Because of that order, a single
                // status entity is never cast to `IEnumerable`.
                if (value is MVD_DOCUMENTO_STATUS) { MVD_DOCUMENTO_STATUS[] list = new MVD_DOCUMENTO_STATUS[] { (MVD_DOCUMENTO_STATUS)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOCUMENTO_STATUS>)value ?? new MVD_DOCUMENTO_STATUS[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// The key is a `short` here, unlike the `int` keys above. Only values from −32768 to 32767
        /// can be passed for `ID_DOCUMENTO_TIPO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOCUMENTO_TIPO([FromODataUri] short key)
        {
            return Context.MVD_DOCUMENTO_TIPO.Where(e => e.ID_DOCUMENTO_TIPO == key);
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Unfiltered `MVD_DOCUMENTO_TIPO` set. It is the base collection that the navigation
        /// actions below start from.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOCUMENTO_TIPO()
        {
            return Context.MVD_DOCUMENTO_TIPO;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// From here on, each action loads one `MVD_DOCUMENTO_TIPO` by its `short` key and includes
        /// the named navigation. Only the expected target type changes from action to action,
        /// starting with `LCF_MODELO_FISCAL`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LCF_MODELO_FISCAL> GetMVD_DOCUMENTO_TIPO__LCF_MODELO_FISCAL([FromODataUri] short key, [FromODataUri] string navigation)
        {
            // Each of these navigation actions issues its own query with its own include. Separate
            // requests do not share a loaded parent.
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is LCF_MODELO_FISCAL) { LCF_MODELO_FISCAL[] list = new LCF_MODELO_FISCAL[] { (LCF_MODELO_FISCAL)value }; return list.AsQueryable(); }
                else return ((IEnumerable<LCF_MODELO_FISCAL>)value ?? new LCF_MODELO_FISCAL[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `ADT_LOG_OCORRENCIA`. The navigation may be one row or many, and both shapes
        /// come back as a queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<ADT_LOG_OCORRENCIA> GetMVD_DOCUMENTO_TIPO__ADT_LOG_OCORRENCIA([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is ADT_LOG_OCORRENCIA) { ADT_LOG_OCORRENCIA[] list = new ADT_LOG_OCORRENCIA[] { (ADT_LOG_OCORRENCIA)value }; return list.AsQueryable(); }
                else return ((IEnumerable<ADT_LOG_OCORRENCIA>)value ?? new ADT_LOG_OCORRENCIA[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `GALRALIO_PEDIDO`, with the same null-versus-empty rule: null for an unknown
        /// type ID, empty for no related rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<GALRALIO_PEDIDO> GetMVD_DOCUMENTO_TIPO__GALRALIO_PEDIDO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is GALRALIO_PEDIDO) { GALRALIO_PEDIDO[] list = new GALRALIO_PEDIDO[] { (GALRALIO_PEDIDO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<GALRALIO_PEDIDO>)value ?? new GALRALIO_PEDIDO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `GALRALIO_REQUISICAO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<GALRALIO_REQUISICAO> GetMVD_DOCUMENTO_TIPO__GALRALIO_REQUISICAO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is GALRALIO_REQUISICAO) { GALRALIO_REQUISICAO[] list = new GALRALIO_REQUISICAO[] { (GALRALIO_REQUISICAO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<GALRALIO_REQUISICAO>)value ?? new GALRALIO_REQUISICAO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `LNF_CONDICAO_PAGAMENTO_FILTRO`. The cast to `IEnumerable` of this type must
        /// match the navigation's element type exactly, or the cast fails.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetMVD_DOCUMENTO_TIPO__LNF_CONDICAO_PAGAMENTO_FILTRO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is LNF_CONDICAO_PAGAMENTO_FILTRO) { LNF_CONDICAO_PAGAMENTO_FILTRO[] list = new LNF_CONDICAO_PAGAMENTO_FILTRO[] { (LNF_CONDICAO_PAGAMENTO_FILTRO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)value ?? new LNF_CONDICAO_PAGAMENTO_FILTRO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `LNF_CONDICAO_PAGAMENTO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetMVD_DOCUMENTO_TIPO__LNF_CONDICAO_PAGAMENTO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is LNF_CONDICAO_PAGAMENTO) { LNF_CONDICAO_PAGAMENTO[] list = new LNF_CONDICAO_PAGAMENTO[] { (LNF_CONDICAO_PAGAMENTO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)value ?? new LNF_CONDICAO_PAGAMENTO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `LNF_CONDICAO_PAGAMENTO_PARCELA`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_PARCELA> GetMVD_DOCUMENTO_TIPO__LNF_CONDICAO_PAGAMENTO_PARCELA([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                // `AsQueryable` over an in-memory array gives a queryable whose further
                // composition runs in memory, not in the database.
                if (value is LNF_CONDICAO_PAGAMENTO_PARCELA) { LNF_CONDICAO_PAGAMENTO_PARCELA[] list = new LNF_CONDICAO_PAGAMENTO_PARCELA[] { (LNF_CONDICAO_PAGAMENTO_PARCELA)value }; return list.AsQueryable(); }
                else return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_PARCELA>)value ?? new LNF_CONDICAO_PAGAMENTO_PARCELA[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_DOC_TIPO_OPERACAO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOC_TIPO_OPERACAO> GetMVD_DOCUMENTO_TIPO__MVD_DOC_TIPO_OPERACAO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_DOC_TIPO_OPERACAO) { MVD_DOC_TIPO_OPERACAO[] list = new MVD_DOC_TIPO_OPERACAO[] { (MVD_DOC_TIPO_OPERACAO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOC_TIPO_OPERACAO>)value ?? new MVD_DOC_TIPO_OPERACAO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_DOCUMENTO_CLASSE`. The reshaping matches the `MVD_DOCUMENTO_SUBCLASSE`
        /// version, but the parent is looked up by `ID_DOCUMENTO_TIPO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_CLASSE> GetMVD_DOCUMENTO_TIPO__MVD_DOCUMENTO_CLASSE([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_DOCUMENTO_CLASSE) { MVD_DOCUMENTO_CLASSE[] list = new MVD_DOCUMENTO_CLASSE[] { (MVD_DOCUMENTO_CLASSE)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOCUMENTO_CLASSE>)value ?? new MVD_DOCUMENTO_CLASSE[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_DOCUMENTO_STATUS_LOG`, the entity whose own navigation action opens this
        /// file.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_STATUS_LOG> GetMVD_DOCUMENTO_TIPO__MVD_DOCUMENTO_STATUS_LOG([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_DOCUMENTO_STATUS_LOG) { MVD_DOCUMENTO_STATUS_LOG[] list = new MVD_DOCUMENTO_STATUS_LOG[] { (MVD_DOCUMENTO_STATUS_LOG)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOCUMENTO_STATUS_LOG>)value ?? new MVD_DOCUMENTO_STATUS_LOG[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_DOCUMENTO_STATUS`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_TIPO__MVD_DOCUMENTO_STATUS([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_DOCUMENTO_STATUS) { MVD_DOCUMENTO_STATUS[] list = new MVD_DOCUMENTO_STATUS[] { (MVD_DOCUMENTO_STATUS)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_DOCUMENTO_STATUS>)value ?? new MVD_DOCUMENTO_STATUS[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_LOG_MANUTENCAO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_DOCUMENTO_TIPO__MVD_LOG_MANUTENCAO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_LOG_MANUTENCAO) { MVD_LOG_MANUTENCAO[] list = new MVD_LOG_MANUTENCAO[] { (MVD_LOG_MANUTENCAO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_LOG_MANUTENCAO>)value ?? new MVD_LOG_MANUTENCAO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `MVD_OCORRENCIA`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_OCORRENCIA> GetMVD_DOCUMENTO_TIPO__MVD_OCORRENCIA([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_OCORRENCIA) { MVD_OCORRENCIA[] list = new MVD_OCORRENCIA[] { (MVD_OCORRENCIA)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_OCORRENCIA>)value ?? new MVD_OCORRENCIA[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `STK_COLETA`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_COLETA> GetMVD_DOCUMENTO_TIPO__STK_COLETA([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                // The materialized parent and its included navigation are already in memory here,
                // so the returned queryable runs no further query on the navigation.
                if (value is STK_COLETA) { STK_COLETA[] list = new STK_COLETA[] { (STK_COLETA)value }; return list.AsQueryable(); }
                else return ((IEnumerable<STK_COLETA>)value ?? new STK_COLETA[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_DOCUMENTO_TIPO
        /// <summary>
        /// Targets `STK_ROMANEIO`, the last navigation action on `MVD_DOCUMENTO_TIPO`.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO> GetMVD_DOCUMENTO_TIPO__STK_ROMANEIO([FromODataUri] short key, [FromODataUri] string navigation)
        {
            var one = Context.MVD_DOCUMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_TIPO == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO) { STK_ROMANEIO[] list = new STK_ROMANEIO[] { (STK_ROMANEIO)value }; return list.AsQueryable(); }
                else return ((IEnumerable<STK_ROMANEIO>)value ?? new STK_ROMANEIO[0]).AsQueryable();
            }
            return null;
        }
        #endregion

        #region MVD_INTEGRACAO_FISCAL
        /// <summary>
        /// Key is a `long`, matching the comparison against `ID_INTEGRACAO_FISCAL`. Like the other
        /// key actions, an unknown ID yields an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_INTEGRACAO_FISCAL> GetMVD_INTEGRACAO_FISCAL([FromODataUri] long key)
        {
            return Context.MVD_INTEGRACAO_FISCAL.Where(e => e.ID_INTEGRACAO_FISCAL == key);
        }
        #endregion

        #region MVD_INTEGRACAO_FISCAL
        /// <summary>
        /// Unfiltered `MVD_INTEGRACAO_FISCAL` set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_INTEGRACAO_FISCAL> GetMVD_INTEGRACAO_FISCAL()
        {
            return Context.MVD_INTEGRACAO_FISCAL;
        }
        #endregion

        #region MVD_INTEGRACAO_FISCAL
        /// <summary>
        /// Loads one `MVD_INTEGRACAO_FISCAL` by its `long` key and returns its
        /// `MVD_LOG_INTEGRACAO_FISCAL` rows through the named navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_LOG_INTEGRACAO_FISCAL> GetMVD_INTEGRACAO_FISCAL__MVD_LOG_INTEGRACAO_FISCAL([FromODataUri] long key, [FromODataUri] string navigation)
        {
            // The include path comes from the URI, so the same action serves any navigation name.
            // Only a value that is, or contains, `MVD_LOG_INTEGRACAO_FISCAL` gets through the type
            // check and cast below.
            var one = Context.MVD_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_INTEGRACAO_FISCAL == key);
            if (one != null)
            {
                var value = one.GetPropertyValue(navigation);
                if (value is MVD_LOG_INTEGRACAO_FISCAL) { MVD_LOG_INTEGRACAO_FISCAL[] list = new MVD_LOG_INTEGRACAO_FISCAL[] { (MVD_LOG_INTEGRACAO_FISCAL)value }; return list.AsQueryable(); }
                else return ((IEnumerable<MVD_LOG_INTEGRACAO_FISCAL>)value ?? new MVD_LOG_INTEGRACAO_FISCAL[0]).AsQueryable();
            }
            // Null is returned only when the integration ID was not found.
            return null;
        }
        #endregion

        #region MVD_LOG_INTEGRACAO_FISCAL
        /// <summary>
        /// Looks up log rows by `ID_LOG_INTEGRACAO_FISCAL`, again returning a deferred query that
        /// is empty on no match.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_LOG_INTEGRACAO_FISCAL> GetMVD_LOG_INTEGRACAO_FISCAL([FromODataUri] long key)
        {
            return Context.MVD_LOG_INTEGRACAO_FISCAL.Where(e => e.ID_LOG_INTEGRACAO_FISCAL == key);
        }
        #endregion

        #region MVD_LOG_INTEGRACAO_FISCAL
        /// <summary>
        /// Unfiltered `MVD_LOG_INTEGRACAO_FISCAL` set, returned as the deferred `DbSet` query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<MVD_LOG_INTEGRACAO_FISCAL> GetMVD_LOG_INTEGRACAO_FISCAL()
        {
            return Context.MVD_LOG_INTEGRACAO_FISCAL;
        }
        #endregion

    }
}
