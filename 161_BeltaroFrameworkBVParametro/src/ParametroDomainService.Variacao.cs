/*
 * Adds to the parameter service a query over the value rows with their variation columns, plus a
 * queue of changes to those rows. It also gives the authorization service a parameterless
 * constructor and an untracked query. AddCustomChanges only queues a change; a later
 * SaveCustomChanges applies the queued changes in the order they were added, through one
 * SaveChanges. Both steps use a ParametroVariacaoContext built lazily from Headers, separate from
 * the context behind DbContext.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Framework.BV.ParametroAutorizacao;

namespace Beltaro.Framework.BV.Parametro
{
    /// <summary>
    /// The parameter values with their variation (TcsParametroValorVariacaoP): query, and the custom changes that
    /// the store load's batch version (LOTE_BANCO_ATUAL per store) is saved through.
    /// </summary>
    public partial class ParametroDomainService
    {
        ParametroVariacaoContext _variacaoContext;
        readonly List<Tuple<TcsParametroValorVariacaoP, ChangeOperation>> _customChanges = new List<Tuple<TcsParametroValorVariacaoP, ChangeOperation>>();

        public ParametroDomainService() : this((Dictionary<string, string>)null) { }

        protected ParametroVariacaoContext VariacaoContext
        {
            get { return _variacaoContext ?? (_variacaoContext = new ParametroVariacaoContext(Headers)); }
        }

        /// <summary>The values of the caller's company (all of them when the company is not known).</summary>
        [Query]
        public IQueryable<TcsParametroValorVariacaoP> GetTcsParametroValorVariacaoPNoAssociations()
        {
            var context = VariacaoContext;
            context.ReadIdBeltaro(Headers);
            var idBeltaro = context.IdBeltaro;
            var valores = context.TCS_PARAMETRO_VALOR_VARIACAO.AsNoTracking();
            // The company is read again on each call. When it is 0, because no helper is deployed
            // or the read failed, the rows of every company are returned; a company of 5 returns
            // only rows with ID_BELTARO 5.
            return idBeltaro > 0 ? valores.Where(v => v.IdBeltaro == idBeltaro) : valores;
        }

        public void AddCustomChanges(TcsParametroValorVariacaoP changedEntity, TcsParametroValorVariacaoP originalEntity, ChangeOperation operation)
        {
            _customChanges.Add(Tuple.Create(changedEntity, operation));
        }

        /// <summary>Applies the changes added so far in one save; a new value takes the caller's company.</summary>
        public void SaveCustomChanges()
        {
            var context = VariacaoContext;
            foreach (var change in _customChanges)
            {
                var entity = change.Item1;
                switch (change.Item2)
                {
                    case ChangeOperation.Insert:
                        // A new row with no company takes the caller's. The company is read only
                        // when the context has none yet, and it may stay 0.
                        if (entity.IdBeltaro == 0)
                        {
                            if (context.IdBeltaro == 0)
                                context.ReadIdBeltaro(Headers);
                            entity.IdBeltaro = context.IdBeltaro;
                        }
                        context.TCS_PARAMETRO_VALOR_VARIACAO.Add(entity);
                        break;
                    case ChangeOperation.Update:
                        // Find looks at the rows the context already tracks before querying the
                        // database.
                        var stored = context.TCS_PARAMETRO_VALOR_VARIACAO.Find(entity.IdParametroValor);
                        // Throwing here skips the clearing and the save, so the queue is kept and
                        // nothing is written.
                        if (stored == null)
                            throw new InvalidOperationException("Parameter value " + entity.IdParametroValor + " not found.");
                        // The company of the stored row stays; the rest is the caller's.
                        entity.IdBeltaro = stored.IdBeltaro;
                        // Copies every property of the sent entity onto the tracked row.
                        context.Entry(stored).CurrentValues.SetValues(entity);
                        break;
                    case ChangeOperation.Delete:
                        var removed = context.TCS_PARAMETRO_VALOR_VARIACAO.Find(entity.IdParametroValor);
                        // A row that is already gone is skipped without error.
                        if (removed != null)
                            context.TCS_PARAMETRO_VALOR_VARIACAO.Remove(removed);
                        break;
                }
            }
            // Emptied before the save, so a failing save leaves nothing queued for the next call.
            _customChanges.Clear();
            context.SaveChanges();
        }
    }
}

namespace Beltaro.Framework.BV.ParametroAutorizacao
{
    public partial class ParametroAutorizacaoDomainService
    {
        public ParametroAutorizacaoDomainService() : this((Dictionary<string, string>)null) { }

        [Query]
        public IQueryable<TcsParametroAutorizacao> GetTcsParametroAutorizacaoNoAssociations()
        {
            return GetTcsParametroAutorizacao().AsNoTracking();
        }
    }
}
