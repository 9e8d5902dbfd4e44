/*
 * Serves read-only OData feeds over an Entity Framework context for a handful of entity sets, with
 * up to three kinds of action per set: a lookup by key, a listing of the whole set, and getters
 * for related entities. Key lookups and listings only build queries on the Context member, so the
 * database is not hit until the result is enumerated. Each related-entity getter loads one parent
 * row with the named navigation included, then reads that member through GetPropertyValue. It
 * reshapes the value, whether a single object, a collection or null, into an IQueryable of the
 * target type. Every action carries FeedOperacionalBMControllerAuthorizeAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Data.SqlClient;
using System.Data.Entity.SqlServer;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{ 
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Filters LPD_FINALIDADE_CONSENTIMENTO on its long ID_FINALIDADE_CONSENTIMENTO and returns
        /// the query unrun, so a key with no match gives an empty sequence, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE_CONSENTIMENTO> GetLPD_FINALIDADE_CONSENTIMENTO([FromODataUri] long key)
        {
            // The Where is already IQueryable, so AsQueryable leaves it unchanged, and operators a
            // caller adds afterwards are still translated by the provider.
            return Context.LPD_FINALIDADE_CONSENTIMENTO.Where(e => e.ID_FINALIDADE_CONSENTIMENTO == key).AsQueryable();
        }

        /// <summary>
        /// Lists the whole set with no filter or limit; only what the caller applies to the
        /// returned query bounds the rows read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE_CONSENTIMENTO> GetLPD_FINALIDADE_CONSENTIMENTO()
        {
            return Context.LPD_FINALIDADE_CONSENTIMENTO.AsQueryable<LPD_FINALIDADE_CONSENTIMENTO>();
        }
        
        /// <summary>
        /// Returns entities related to one LPD_FINALIDADE_CONSENTIMENTO through the member named by
        /// navigation. The string must be a navigation path that Include accepts for this entity,
        /// and the member must hold LPD_FINALIDADE data.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LPD_FINALIDADE> GetLPD_FINALIDADE_CONSENTIMENTO__LPD_FINALIDADE([FromODataUri] long key, string navigation)
        {
            // Include pulls the related data in the same query as the parent. FirstOrDefault runs
            // that query here, fetching at most one parent, unlike the key lookups, which stay
            // deferred.
            var getBy = Context.LPD_FINALIDADE_CONSENTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE_CONSENTIMENTO == key);
            // A missing parent yields null, while a parent found with no related value yields an
            // empty sequence, so callers see two different outcomes.
            if(getBy == null)
                return null;
                
            // The value comes back as object because its shape depends on the member navigation
            // names; the two checks below sort it into one of three cases.
            object result = getBy.GetPropertyValue(navigation);
            // Single-reference case, for example a to-one link holding one LPD_FINALIDADE: it is
            // wrapped in a one-element array so the method still returns a sequence.
            if(result is LPD_FINALIDADE)
                return new LPD_FINALIDADE[] {(LPD_FINALIDADE)result}.AsQueryable();

            // Collection or null case: null becomes an empty sequence through ??, and any other
            // type makes the explicit cast throw InvalidCastException. The objects are already
            // loaded, so later operators on this queryable run in memory rather than in SQL.
            return ((IEnumerable<LPD_FINALIDADE>)result ?? Enumerable.Empty<LPD_FINALIDADE>()).AsQueryable();
        }


        
        /// <summary>
        /// ModelClass1 gets only this full listing here, with no key lookup or related-entity
        /// getter beside it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ModelClass1> GetModelClass1()
        {
            return Context.ModelClass1.AsQueryable<ModelClass1>();
        }
        
        
        /// <summary>
        /// Composite key: key is matched to ID_OPERACAO and key1 to ID_DOCUMENTO_TIPO, so the
        /// argument order matters. With key=3 and key1=7, only rows with ID_OPERACAO 3 and
        /// ID_DOCUMENTO_TIPO 7 pass the filter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOC_TIPO_OPERACAO> GetMVD_DOC_TIPO_OPERACAO([FromODataUri] short key, [FromODataUri] short key1)
        {
            return Context.MVD_DOC_TIPO_OPERACAO.Where(e => e.ID_OPERACAO == key && e.ID_DOCUMENTO_TIPO == key1).AsQueryable();
        }

        /// <summary>
        /// Unfiltered listing of MVD_DOC_TIPO_OPERACAO, returned as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOC_TIPO_OPERACAO> GetMVD_DOC_TIPO_OPERACAO()
        {
            return Context.MVD_DOC_TIPO_OPERACAO.AsQueryable<MVD_DOC_TIPO_OPERACAO>();
        }
        
        /// <summary>
        /// Same load-include-read pattern as the earlier getter, but the parent is found through
        /// both parts of the composite key before navigation is read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOC_TIPO_OPERACAO__MVD_DOCUMENTO_TIPO([FromODataUri] short key,[FromODataUri] short key1, string navigation)
        {
            // Both key parts must match for a parent to be found; a match on only one part still
            // gives null below.
            var getBy = Context.MVD_DOC_TIPO_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key && e.ID_DOCUMENTO_TIPO == key1);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_TIPO)
                return new MVD_DOCUMENTO_TIPO[] {(MVD_DOCUMENTO_TIPO)result}.AsQueryable();

            // A member holding a collection of MVD_DOCUMENTO_TIPO passes through the cast, and a
            // null member gives an empty result.
            return ((IEnumerable<MVD_DOCUMENTO_TIPO>)result ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
        }

        /// <summary>
        /// Differs from the getter above only in the result type. The caller's navigation string
        /// picks the member, so it must name one holding LCF_OPERACAO, or the cast at the end
        /// throws.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LCF_OPERACAO> GetMVD_DOC_TIPO_OPERACAO__LCF_OPERACAO([FromODataUri] short key,[FromODataUri] short key1, string navigation)
        {
            // The parent query repeats the composite-key filter, so this getter does not depend on
            // any earlier lookup.
            var getBy = Context.MVD_DOC_TIPO_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key && e.ID_DOCUMENTO_TIPO == key1);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is LCF_OPERACAO)
                return new LCF_OPERACAO[] {(LCF_OPERACAO)result}.AsQueryable();

            return ((IEnumerable<LCF_OPERACAO>)result ?? Enumerable.Empty<LCF_OPERACAO>()).AsQueryable();
        }


        
        /// <summary>
        /// MVD_DOCUMENTO_CLASSE is keyed by a 32-bit ID_DOCUMENTO_CLASSE, unlike the long and short
        /// keys above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_CLASSE> GetMVD_DOCUMENTO_CLASSE([FromODataUri] Int32 key)
        {
            return Context.MVD_DOCUMENTO_CLASSE.Where(e => e.ID_DOCUMENTO_CLASSE == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_CLASSE> GetMVD_DOCUMENTO_CLASSE()
        {
            return Context.MVD_DOCUMENTO_CLASSE.AsQueryable<MVD_DOCUMENTO_CLASSE>();
        }
        
        /// <summary>
        /// First of four getters on MVD_DOCUMENTO_CLASSE. All four load the same parent by
        /// ID_DOCUMENTO_CLASSE and differ only in the type they expect the navigation member to
        /// hold.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOCUMENTO_CLASSE__MVD_DOCUMENTO_TIPO([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_CLASSE == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_TIPO)
                return new MVD_DOCUMENTO_TIPO[] {(MVD_DOCUMENTO_TIPO)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_TIPO>)result ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_DOCUMENTO_STATUS behind navigation; a single status comes back as one
        /// element, and a set of statuses comes back as is.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_CLASSE__MVD_DOCUMENTO_STATUS([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_CLASSE == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_STATUS)
                return new MVD_DOCUMENTO_STATUS[] {(MVD_DOCUMENTO_STATUS)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_STATUS>)result ?? Enumerable.Empty<MVD_DOCUMENTO_STATUS>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_DOCUMENTO_SUBCLASSE behind navigation; a null member gives an empty result,
        /// while a missing class row gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_SUBCLASSE> GetMVD_DOCUMENTO_CLASSE__MVD_DOCUMENTO_SUBCLASSE([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_CLASSE == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_SUBCLASSE)
                return new MVD_DOCUMENTO_SUBCLASSE[] {(MVD_DOCUMENTO_SUBCLASSE)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_SUBCLASSE>)result ?? Enumerable.Empty<MVD_DOCUMENTO_SUBCLASSE>()).AsQueryable();
        }

        /// <summary>
        /// Reaches TBC_FORNECEDOR from a document class. The same rules apply: the value must be
        /// one TBC_FORNECEDOR, a collection of them, or null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FORNECEDOR> GetMVD_DOCUMENTO_CLASSE__TBC_FORNECEDOR([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_CLASSE.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_CLASSE == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is TBC_FORNECEDOR)
                return new TBC_FORNECEDOR[] {(TBC_FORNECEDOR)result}.AsQueryable();

            return ((IEnumerable<TBC_FORNECEDOR>)result ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
        }


        
        /// <summary>
        /// Filters MVD_DOCUMENTO_STATUS on ID_DOCUMENTO_STATUS without running the query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_STATUS([FromODataUri] Int32 key)
        {
            return Context.MVD_DOCUMENTO_STATUS.Where(e => e.ID_DOCUMENTO_STATUS == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_STATUS()
        {
            return Context.MVD_DOCUMENTO_STATUS.AsQueryable<MVD_DOCUMENTO_STATUS>();
        }
        
        /// <summary>
        /// First of seven getters on MVD_DOCUMENTO_STATUS, each loading the status by
        /// ID_DOCUMENTO_STATUS with the named navigation included.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOCUMENTO_STATUS__MVD_DOCUMENTO_TIPO([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_TIPO)
                return new MVD_DOCUMENTO_TIPO[] {(MVD_DOCUMENTO_TIPO)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_TIPO>)result ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
        }

        /// <summary>
        /// The target type equals the parent type, so the single-object check also catches a to-one
        /// link from one status to another status and returns it as one element.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_STATUS__MVD_DOCUMENTO_STATUS([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_STATUS)
                return new MVD_DOCUMENTO_STATUS[] {(MVD_DOCUMENTO_STATUS)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_STATUS>)result ?? Enumerable.Empty<MVD_DOCUMENTO_STATUS>()).AsQueryable();
        }

        /// <summary>
        /// Reaches TBC_GRUPO_ECONOMICO from a status; another member type behind navigation fails
        /// the cast at the end.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetMVD_DOCUMENTO_STATUS__TBC_GRUPO_ECONOMICO([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is TBC_GRUPO_ECONOMICO)
                return new TBC_GRUPO_ECONOMICO[] {(TBC_GRUPO_ECONOMICO)result}.AsQueryable();

            return ((IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_DOCUMENTO_CLASSE behind navigation, the reverse direction of the
        /// class-to-status getter above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_CLASSE> GetMVD_DOCUMENTO_STATUS__MVD_DOCUMENTO_CLASSE([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_CLASSE)
                return new MVD_DOCUMENTO_CLASSE[] {(MVD_DOCUMENTO_CLASSE)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_CLASSE>)result ?? Enumerable.Empty<MVD_DOCUMENTO_CLASSE>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_DOCUMENTO_SUBCLASSE; the parent row is fetched again here rather than shared
        /// with the other status getters.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_SUBCLASSE> GetMVD_DOCUMENTO_STATUS__MVD_DOCUMENTO_SUBCLASSE([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_SUBCLASSE)
                return new MVD_DOCUMENTO_SUBCLASSE[] {(MVD_DOCUMENTO_SUBCLASSE)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_SUBCLASSE>)result ?? Enumerable.Empty<MVD_DOCUMENTO_SUBCLASSE>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_DOCUMENTO_STATUS_LOG behind navigation, as one log or a collection of logs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS_LOG> GetMVD_DOCUMENTO_STATUS__MVD_DOCUMENTO_STATUS_LOG([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_STATUS_LOG)
                return new MVD_DOCUMENTO_STATUS_LOG[] {(MVD_DOCUMENTO_STATUS_LOG)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_STATUS_LOG>)result ?? Enumerable.Empty<MVD_DOCUMENTO_STATUS_LOG>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_LOG_MANUTENCAO_ITEM; navigation must be a path Include accepts on
        /// MVD_DOCUMENTO_STATUS.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetMVD_DOCUMENTO_STATUS__MVD_LOG_MANUTENCAO_ITEM([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_LOG_MANUTENCAO_ITEM)
                return new MVD_LOG_MANUTENCAO_ITEM[] {(MVD_LOG_MANUTENCAO_ITEM)result}.AsQueryable();

            return ((IEnumerable<MVD_LOG_MANUTENCAO_ITEM>)result ?? Enumerable.Empty<MVD_LOG_MANUTENCAO_ITEM>()).AsQueryable();
        }

        /// <summary>
        /// Expects MVD_LOG_MANUTENCAO behind navigation, the last of the status getters.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_LOG_MANUTENCAO> GetMVD_DOCUMENTO_STATUS__MVD_LOG_MANUTENCAO([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_LOG_MANUTENCAO)
                return new MVD_LOG_MANUTENCAO[] {(MVD_LOG_MANUTENCAO)result}.AsQueryable();

            return ((IEnumerable<MVD_LOG_MANUTENCAO>)result ?? Enumerable.Empty<MVD_LOG_MANUTENCAO>()).AsQueryable();
        }


        
        /// <summary>
        /// Filters MVD_DOCUMENTO_STATUS_LOG on its 32-bit ID_DOCUMENTO_STATUS_LOG; no match gives
        /// an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS_LOG> GetMVD_DOCUMENTO_STATUS_LOG([FromODataUri] Int32 key)
        {
            return Context.MVD_DOCUMENTO_STATUS_LOG.Where(e => e.ID_DOCUMENTO_STATUS_LOG == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred listing of every MVD_DOCUMENTO_STATUS_LOG row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS_LOG> GetMVD_DOCUMENTO_STATUS_LOG()
        {
            return Context.MVD_DOCUMENTO_STATUS_LOG.AsQueryable<MVD_DOCUMENTO_STATUS_LOG>();
        }
        
        /// <summary>
        /// Loads one log by ID_DOCUMENTO_STATUS_LOG and returns the MVD_DOCUMENTO_TIPO data held by
        /// the named member.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetMVD_DOCUMENTO_STATUS_LOG__MVD_DOCUMENTO_TIPO([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS_LOG.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS_LOG == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_TIPO)
                return new MVD_DOCUMENTO_TIPO[] {(MVD_DOCUMENTO_TIPO)result}.AsQueryable();

            return ((IEnumerable<MVD_DOCUMENTO_TIPO>)result ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
        }

        /// <summary>
        /// Goes from a log to MVD_DOCUMENTO_STATUS, the reverse of the status-to-log getter. A
        /// single status is wrapped in an array, and no log row gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_STATUS> GetMVD_DOCUMENTO_STATUS_LOG__MVD_DOCUMENTO_STATUS([FromODataUri] Int32 key, string navigation)
        {
            var getBy = Context.MVD_DOCUMENTO_STATUS_LOG.Include(navigation).FirstOrDefault(e => e.ID_DOCUMENTO_STATUS_LOG == key);
            if(getBy == null)
                return null;
                
            object result = getBy.GetPropertyValue(navigation);
            if(result is MVD_DOCUMENTO_STATUS)
                return new MVD_DOCUMENTO_STATUS[] {(MVD_DOCUMENTO_STATUS)result}.AsQueryable();

            // A collection of statuses passes through the cast, and a null member becomes an empty
            // sequence.
            return ((IEnumerable<MVD_DOCUMENTO_STATUS>)result ?? Enumerable.Empty<MVD_DOCUMENTO_STATUS>()).AsQueryable();
        }

    }
}
