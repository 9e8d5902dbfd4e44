/*
 * Serves read-only OData endpoints over the shared Context in three forms: a whole entity set, a
 * set filtered by its key, or what one navigation property of a single parent entity holds. The
 * navigation actions eager-load the property named by the navigation argument and read it back
 * under that name. They then wrap the value as an IQueryable of the target type, whether it is one
 * related entity, a collection or null. Key and whole-set actions return deferred database
 * queries, while navigation actions run their lookup at once and return in-memory sequences. Every
 * action carries FeedOperacionalBMControllerAuthorizeAttribute.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the LJV_ADM_CARTAO entities reached from the one LJV_CTRL_CONFERENCIA whose
        /// ID_CTRL_CONFERENCIA equals key. This parent's key is Int32, while the LJV_CTRL_LOG and
        /// LJV_ECF actions below take Int64.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_CTRL_CONFERENCIA__LJV_ADM_CARTAO(System.Int32 key, string navigation)
        {
            // The navigation string goes straight to Include, so the related rows load in the same
            // query, and it must be a navigation path of LJV_CTRL_CONFERENCIA. FirstOrDefault runs
            // the query now and yields null when no row matches the key.
            var single = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => (e.ID_CTRL_CONFERENCIA == key));
            // A missing parent ends in the null below rather than an empty sequence, so callers
            // can tell an unknown key from a parent that has no related rows.
            if (single != null)
            {
                // Reads back, by the same name, the property that Include just filled; its
                // run-time type decides which of the two returns below is taken.
                var property = single.GetPropertyValue(navigation);
                // Single-entity case: a reference holding one LJV_ADM_CARTAO gives a one-element
                // queryable. A null reference fails the type test and reaches the branch below,
                // where it becomes an empty sequence.
                if (property is LJV_ADM_CARTAO)
                    return new[]{(LJV_ADM_CARTAO)property}.AsQueryable();
                // Any value that is not a single LJV_ADM_CARTAO is treated as a collection of
                // them, and null as an empty one. That covers the many side of the relation.
                return (((System.Collections.Generic.IEnumerable<LJV_ADM_CARTAO>)property) ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
            }
            // Null only for an unknown parent key, unlike the Where-based key actions, which give
            // an empty queryable in that case.
            return null;
        }
        
        /// <summary>
        /// Same load-then-read sequence as above, with LJV_TERMINAL as the target type and the same
        /// Int32 parent key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TERMINAL> GetLJV_CTRL_CONFERENCIA__LJV_TERMINAL(System.Int32 key, string navigation)
        {
            // Include with the caller's navigation name must run before the property is read, or
            // the related LJV_TERMINAL data would not be loaded with the parent.
            var single = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => (e.ID_CTRL_CONFERENCIA == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                // AsQueryable over an in-memory array means any operators later composed onto the
                // result run over the loaded objects, not in the database.
                if (property is LJV_TERMINAL)
                    return new[]{(LJV_TERMINAL)property}.AsQueryable();
                // The cast assumes the property is null or a collection of LJV_TERMINAL. A
                // property of any other type makes it throw InvalidCastException instead of
                // returning an empty result.
                return (((System.Collections.Generic.IEnumerable<LJV_TERMINAL>)property) ?? Enumerable.Empty<LJV_TERMINAL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// LJV_CAIXA_CTRL is reachable here from an LJV_CTRL_CONFERENCIA and again below from an
        /// LJV_ECF_OPERACAO; both actions return the same entity type by different parent keys.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_CTRL_CONFERENCIA__LJV_CAIXA_CTRL(System.Int32 key, string navigation)
        {
            var single = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => (e.ID_CTRL_CONFERENCIA == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_CAIXA_CTRL)
                    return new[]{(LJV_CAIXA_CTRL)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_CAIXA_CTRL>)property) ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the FIN_TEF_BANDEIRA value of the named navigation on one LJV_CTRL_CONFERENCIA,
        /// using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<FIN_TEF_BANDEIRA> GetLJV_CTRL_CONFERENCIA__FIN_TEF_BANDEIRA(System.Int32 key, string navigation)
        {
            var single = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => (e.ID_CTRL_CONFERENCIA == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is FIN_TEF_BANDEIRA)
                    return new[]{(FIN_TEF_BANDEIRA)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<FIN_TEF_BANDEIRA>)property) ?? Enumerable.Empty<FIN_TEF_BANDEIRA>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_TEF_REDE value of the named navigation on one LJV_CTRL_CONFERENCIA,
        /// using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TEF_REDE> GetLJV_CTRL_CONFERENCIA__LJV_TEF_REDE(System.Int32 key, string navigation)
        {
            var single = Context.LJV_CTRL_CONFERENCIA.Include(navigation).FirstOrDefault(e => (e.ID_CTRL_CONFERENCIA == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_TEF_REDE)
                    return new[]{(LJV_TEF_REDE)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_TEF_REDE>)property) ?? Enumerable.Empty<LJV_TEF_REDE>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Key lookup on ID_CONTROLE_LOG. Where keeps the query deferred, so operators composed
        /// onto it are translated together with the filter, and an unknown key gives an empty
        /// result, never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CTRL_LOG> GetLJV_CTRL_LOG(System.Int64 key)
        {
            return Context.LJV_CTRL_LOG.Where(e => e.ID_CONTROLE_LOG == key);
        }
        
        /// <summary>
        /// Whole LJV_CTRL_LOG set, unfiltered. Returning the set as IQueryable lets any restriction
        /// be composed onto it before it runs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CTRL_LOG> GetLJV_CTRL_LOG()
        {
            return Context.LJV_CTRL_LOG;
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CTRL> GetLJV_CTRL_LOG__LJV_CTRL(System.Int64 key, string navigation)
        {
            // Example: key 42 with a navigation naming a reference to LJV_CTRL loads log 42
            // together with that reference and returns it as a one-element queryable. If no log
            // has ID_CONTROLE_LOG 42, the action returns null.
            var single = Context.LJV_CTRL_LOG.Include(navigation).FirstOrDefault(e => (e.ID_CONTROLE_LOG == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_CTRL)
                    return new[]{(LJV_CTRL)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_CTRL>)property) ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_VENDEDOR value of the named navigation on one LJV_CTRL_LOG, keyed by the
        /// Int64 ID_CONTROLE_LOG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_CTRL_LOG__LJV_VENDEDOR(System.Int64 key, string navigation)
        {
            var single = Context.LJV_CTRL_LOG.Include(navigation).FirstOrDefault(e => (e.ID_CONTROLE_LOG == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_VENDEDOR)
                    return new[]{(LJV_VENDEDOR)property}.AsQueryable();
                // A null navigation value becomes an empty sequence here, so a log with no related
                // LJV_VENDEDOR returns an empty result rather than null.
                return (((System.Collections.Generic.IEnumerable<LJV_VENDEDOR>)property) ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Key lookup on ID_ECF, deferred like the other Where-based lookups, so an unknown key
        /// gives an empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF> GetLJV_ECF(System.Int64 key)
        {
            return Context.LJV_ECF.Where(e => e.ID_ECF == key);
        }
        
        /// <summary>
        /// Whole LJV_ECF set, returned unfiltered as a composable query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF> GetLJV_ECF()
        {
            return Context.LJV_ECF;
        }
        
        /// <summary>
        /// The LJV_ECF navigation actions from here down share one lookup by ID_ECF and differ only
        /// in the target type checked and cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetLJV_ECF__TBC_FILIAL(System.Int64 key, string navigation)
        {
            // FirstOrDefault runs the query here, so the navigation data is materialized before
            // the type test below.
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is TBC_FILIAL)
                    return new[]{(TBC_FILIAL)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<TBC_FILIAL>)property) ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_LOJA value of the named navigation on one LJV_ECF, using the same
        /// single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_ECF__LJV_LOJA(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_LOJA)
                    return new[]{(LJV_LOJA)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_LOJA>)property) ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// LJV_ECF_CONFIG is reached here through its parent LJV_ECF, and also directly below by
        /// its composite key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_CONFIG> GetLJV_ECF__LJV_ECF_CONFIG(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF_CONFIG)
                    return new[]{(LJV_ECF_CONFIG)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF_CONFIG>)property) ?? Enumerable.Empty<LJV_ECF_CONFIG>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ECF_OPERACAO value of the named navigation on one LJV_ECF;
        /// LJV_ECF_OPERACAO also has its own key and navigation actions further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ECF__LJV_ECF_OPERACAO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF_OPERACAO)
                    return new[]{(LJV_ECF_OPERACAO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF_OPERACAO>)property) ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ID_PAF_ECF_AUTORIZADO value of the named navigation on one LJV_ECF,
        /// using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ID_PAF_ECF_AUTORIZADO> GetLJV_ECF__LJV_ID_PAF_ECF_AUTORIZADO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ID_PAF_ECF_AUTORIZADO)
                    return new[]{(LJV_ID_PAF_ECF_AUTORIZADO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ID_PAF_ECF_AUTORIZADO>)property) ?? Enumerable.Empty<LJV_ID_PAF_ECF_AUTORIZADO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_INTEGRACAO_FISCAL value of the named navigation on one LJV_ECF, using
        /// the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_ECF__LJV_INTEGRACAO_FISCAL(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_INTEGRACAO_FISCAL)
                    return new[]{(LJV_INTEGRACAO_FISCAL)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_INTEGRACAO_FISCAL>)property) ?? Enumerable.Empty<LJV_INTEGRACAO_FISCAL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// LJV_ECF_CONFIG has a two-part key: key matches ID_ECF as Int64 and key1 matches
        /// ID_ECF_CONFIG as Int16.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_CONFIG> GetLJV_ECF_CONFIG(System.Int64 key, System.Int16 key1)
        {
            // Both parts must match. Example: key 7 and key1 2 select only the row with ID_ECF 7
            // and ID_ECF_CONFIG 2; rows (7, 3) and (8, 2) are excluded.
            return Context.LJV_ECF_CONFIG.Where(e => e.ID_ECF == key && e.ID_ECF_CONFIG == key1);
        }
        
        /// <summary>
        /// Whole LJV_ECF_CONFIG set, returned unfiltered as a composable query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_CONFIG> GetLJV_ECF_CONFIG()
        {
            return Context.LJV_ECF_CONFIG;
        }
        
        /// <summary>
        /// Navigation from one LJV_ECF_CONFIG; the parent needs both key parts, and the navigation
        /// name comes third.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF> GetLJV_ECF_CONFIG__LJV_ECF(System.Int64 key, System.Int16 key1, string navigation)
        {
            // Uses the same two-part match as the key lookup above, but runs it immediately so the
            // property can be read.
            var single = Context.LJV_ECF_CONFIG.Include(navigation).FirstOrDefault(e => (e.ID_ECF == key && e.ID_ECF_CONFIG == key1));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF)
                    return new[]{(LJV_ECF)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF>)property) ?? Enumerable.Empty<LJV_ECF>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Key lookup on ID_ECF_OPERACAO, deferred, so an unknown key gives an empty result rather
        /// than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ECF_OPERACAO(System.Int64 key)
        {
            return Context.LJV_ECF_OPERACAO.Where(e => e.ID_ECF_OPERACAO == key);
        }
        
        /// <summary>
        /// Whole LJV_ECF_OPERACAO set, returned unfiltered as a composable query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ECF_OPERACAO()
        {
            return Context.LJV_ECF_OPERACAO;
        }
        
        /// <summary>
        /// The LJV_ECF_OPERACAO navigation actions from here to the end all load the parent by
        /// ID_ECF_OPERACAO and differ only in the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_CTRL> GetLJV_ECF_OPERACAO__LJV_CAIXA_CTRL(System.Int64 key, string navigation)
        {
            // The navigation name must be a navigation path of LJV_ECF_OPERACAO, since it is
            // passed unchanged to Include.
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_CAIXA_CTRL)
                    return new[]{(LJV_CAIXA_CTRL)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_CAIXA_CTRL>)property) ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ECF related to one LJV_ECF_OPERACAO; the same type is also reachable
        /// above from LJV_ECF_CONFIG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF> GetLJV_ECF_OPERACAO__LJV_ECF(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF)
                    return new[]{(LJV_ECF)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF>)property) ?? Enumerable.Empty<LJV_ECF>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ATENDIMENTO value of the named navigation on one LJV_ECF_OPERACAO, using
        /// the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_ECF_OPERACAO__LJV_ATENDIMENTO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ATENDIMENTO)
                    return new[]{(LJV_ATENDIMENTO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)property) ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ATENDIMENTO_PGTO value of the named navigation on one LJV_ECF_OPERACAO,
        /// using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ECF_OPERACAO__LJV_ATENDIMENTO_PGTO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ATENDIMENTO_PGTO)
                    return new[]{(LJV_ATENDIMENTO_PGTO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_PGTO>)property) ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_CAIXA_LANCAMENTO value of the named navigation on one LJV_ECF_OPERACAO,
        /// using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_ECF_OPERACAO__LJV_CAIXA_LANCAMENTO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_CAIXA_LANCAMENTO)
                    return new[]{(LJV_CAIXA_LANCAMENTO)property}.AsQueryable();
                // Example: a loaded collection of three LJV_CAIXA_LANCAMENTO gives a three-element
                // queryable; a collection of another element type would make this cast throw.
                return (((System.Collections.Generic.IEnumerable<LJV_CAIXA_LANCAMENTO>)property) ?? Enumerable.Empty<LJV_CAIXA_LANCAMENTO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_CAIXA_RECEBIMENTO_PGTO value of the named navigation on one
        /// LJV_ECF_OPERACAO, using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_ECF_OPERACAO__LJV_CAIXA_RECEBIMENTO_PGTO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_CAIXA_RECEBIMENTO_PGTO)
                    return new[]{(LJV_CAIXA_RECEBIMENTO_PGTO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_CAIXA_RECEBIMENTO_PGTO>)property) ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_PGTO>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ECF_OPERACAO_DETALHE value of the named navigation on one
        /// LJV_ECF_OPERACAO, using the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_OPERACAO_DETALHE> GetLJV_ECF_OPERACAO__LJV_ECF_OPERACAO_DETALHE(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF_OPERACAO_DETALHE)
                    return new[]{(LJV_ECF_OPERACAO_DETALHE)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF_OPERACAO_DETALHE>)property) ?? Enumerable.Empty<LJV_ECF_OPERACAO_DETALHE>()).AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Returns the LJV_ECF_REDUCAO value of the named navigation on one LJV_ECF_OPERACAO, using
        /// the same single-or-collection wrapping.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_OPERACAO__LJV_ECF_REDUCAO(System.Int64 key, string navigation)
        {
            var single = Context.LJV_ECF_OPERACAO.Include(navigation).FirstOrDefault(e => (e.ID_ECF_OPERACAO == key));
            if (single != null)
            {
                var property = single.GetPropertyValue(navigation);
                if (property is LJV_ECF_REDUCAO)
                    return new[]{(LJV_ECF_REDUCAO)property}.AsQueryable();
                return (((System.Collections.Generic.IEnumerable<LJV_ECF_REDUCAO>)property) ?? Enumerable.Empty<LJV_ECF_REDUCAO>()).AsQueryable();
            }
            // As in every navigation action, null signals that no LJV_ECF_OPERACAO has this key,
            // while an empty sequence means the parent exists but the navigation holds nothing.
            return null;
        }
    }
}
