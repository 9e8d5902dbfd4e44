/*
 * Reads and inserts STK_REQUISICAO_CONSIGNACAO_PDV rows through an Entity Framework context that
 * the base Repository builds on first access. connectionString and Headers must be set before that
 * first access. Each lookup builds its query on the current context, clears the shared field and
 * then runs the query, so the next call gets a new context. The save methods keep the current
 * context and insert one entity, or a list inside a read-uncommitted transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using BM = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class Repository
    {
        public BM.BeltaroOperacional _dbContext;
        /// <summary>
        /// Read with Headers only when a context is built; later changes take effect only after the
        /// context is set to null.
        /// </summary>
        public string connectionString;
        public bool _hasGpeconControl;
        public bool HasGpeconControl { get => _hasGpeconControl; }

        public Dictionary<string, string> Headers { get; set; }

        public Database Database { get { return DbContext.Database; } }

        /// <summary>
        /// Built on first read with lazy loading off, so related entities load only when queried
        /// explicitly, and with a 180-second command timeout.
        /// </summary>
        protected BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BM.BeltaroOperacional(connectionString, Headers);
                    _dbContext.Configuration.LazyLoadingEnabled = false;
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // This flag is set only when a context is created, so HasGpeconControl reads
                    // false until DbContext has been accessed. It is false when IdGpecon is zero
                    // or less, or when a multi-user's IdGpecon equals IdBeltaro.
                    _hasGpeconControl = ((_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro) || _dbContext.IdGpecon <= 0) ? false : true;
                }
                return _dbContext;
            }

            // Assigning null makes the next read build a new context; the old instance is not
            // disposed here.
            set
            {
                _dbContext = value;
            }
        }
    }

    public class StkRequisicaoConsignacaoPDVRepository : Repository, Interfaces.IStkRequisicaoConsignacaoPDVRepository
    {
        /// <summary>
        /// Returns the first match, or null when none matches; an id of zero or less returns a new
        /// empty entity instead of null.
        /// </summary>
        public BM.STK_REQUISICAO_CONSIGNACAO_PDV ObterConsignacaoPDVPorIdRomaneioItemEStatus(long idRomaneioItem, EnumGeral.StatusConsignacaoRequisicao status)
        {
            BM.STK_REQUISICAO_CONSIGNACAO_PDV resultado = new BM.STK_REQUISICAO_CONSIGNACAO_PDV();
            try
            {
                if (idRomaneioItem > 0)
                {
                    // The status is matched by its enum member name, the string ToString yields
                    // for a defined value.
                    var query = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV.Where(r => r.ID_STK_ROMANEIO_ITEM == idRomaneioItem && r.LX_STATUS_REQUISICAO == status.ToString());

                    // The query keeps the context it was built on, so FirstOrDefault still runs
                    // after the field is cleared, while later calls get a new context.
                    this.DbContext = null;
                    return query.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Clearing here too keeps a failed context from being reused by the next call.
                this.DbContext = null;
                throw ex;
            }
            return resultado;
        }

        /// <summary>
        /// Same filter as above, but returns every match; an id of zero or less gives an empty
        /// list.
        /// </summary>
        public List<BM.STK_REQUISICAO_CONSIGNACAO_PDV> ObterListaConsignacaoPDVPorIdRomaneioItemEStatus(long idRomaneioItem, EnumGeral.StatusConsignacaoRequisicao status)
        {
            List<BM.STK_REQUISICAO_CONSIGNACAO_PDV> resultado = new List<BM.STK_REQUISICAO_CONSIGNACAO_PDV>();
            try
            {
                if (idRomaneioItem > 0)
                {
                    var query = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV.Where(r => r.ID_STK_ROMANEIO_ITEM == idRomaneioItem && r.LX_STATUS_REQUISICAO == status.ToString());

                    this.DbContext = null;
                    return query.ToList();
                }
            }
            catch (Exception ex)
            {
                this.DbContext = null;
                throw ex;
            }
            return resultado;
        }

        /// <summary>
        /// No match yields null, while an id of zero or less yields a new empty entity.
        /// </summary>
        public BM.STK_REQUISICAO_CONSIGNACAO_PDV ObterConsignacaoPDVPorId(long idStkRequisicaoConsignacao)
        {
            BM.STK_REQUISICAO_CONSIGNACAO_PDV resultado = new BM.STK_REQUISICAO_CONSIGNACAO_PDV();
            try
            {
                if (idStkRequisicaoConsignacao > 0)
                {
                    var query = DbContext.STK_REQUISICAO_CONSIGNACAO_PDV.Where(r => r.ID_STK_REQUISICAO_CONSIGNACAO == idStkRequisicaoConsignacao);

                    this.DbContext = null;
                    return query.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                this.DbContext = null;
                throw ex;
            }
            return resultado;
        }

        /// <summary>
        /// The entity is marked Added whatever its key holds, so it is inserted. Returns true also
        /// for a null argument; failures surface only as exceptions.
        /// </summary>
        public bool SalvarRequisicaoConsignacao(BM.STK_REQUISICAO_CONSIGNACAO_PDV stkRequisicaoConsignacao)
        {
            if (stkRequisicaoConsignacao != null)
            {
                try
                {
                    DbContext.Entry(stkRequisicaoConsignacao).State = System.Data.Entity.EntityState.Added;

                    // Unlike the lookups, the context is not cleared afterwards.
                    DbContext.SaveBaseChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return true;
        }

        public List<BM.STK_REQUISICAO_CONSIGNACAO_PDV> SalvarRequisicaoConsignacao(List<BM.STK_REQUISICAO_CONSIGNACAO_PDV> stkRequisicaoConsignacao)
        {
            if (stkRequisicaoConsignacao != null && stkRequisicaoConsignacao.Count > 0)
            {
                // All items are saved in one call within this transaction, so an exception rolls
                // back the whole batch before being rethrown.
                using (var transaction = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
                {
                    try
                    {
                        foreach (var item in stkRequisicaoConsignacao)
                        {
                            DbContext.STK_REQUISICAO_CONSIGNACAO_PDV.Add(item);
                        }
                        DbContext.SaveBaseChanges();
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw ex;
                    }
                }
            }
            // Returns the same list instance, which is also what null or empty input gets back.
            return stkRequisicaoConsignacao;
        }
    }
}
