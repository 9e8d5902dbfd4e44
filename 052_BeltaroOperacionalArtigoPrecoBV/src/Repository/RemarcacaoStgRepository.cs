/*
 * Handles PRD_REMARCACAO_STG records and their SKU items through the Entity Framework context of
 * the base Repository. Adds and deletions only change tracked entity state, and nothing reaches
 * the database until Salvar calls SaveChanges. ExecutaProcGeraRemarcacao runs PRD_GERA_REMARCACAO
 * for one id. RecarregarPorId then rereads the header and items from the database.
 */
using System.Linq;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using System.Data.SqlClient;
using Beltaro.Operacional.ArtigoPreco.BV.Repository;
using Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces;

namespace Beltaro.Operacional.ArtigoPreco.BV.Repository
{
    public class RemarcacaoStgRepository : Repository, IRemarcacaoStgRepository
    {
        public PRD_REMARCACAO_STG ObterRemarcacaoStgPorIdComItens(int idRemarcacaoStg)
        {
            // Ids of zero or less return null without querying.
            if (idRemarcacaoStg <= 0)
                return null;

            // SingleOrDefault throws InvalidOperationException if two rows share the id.
            var entity = DbContext.PRD_REMARCACAO_STG.SingleOrDefault(r => r.ID_REMARCACAO_STG == idRemarcacaoStg);
            if (entity == null)
                return null;

            // Lazy loading is off in the context, so the item list is filled here by an explicit
            // load.
            DbContext.Entry(entity)
                .Collection(r => r.PRD_SKU_REMARCACAO_STG_LISTA)
                .Query()
                .Load();

            return entity;
        }

        public void Salvar()
        {
            DbContext.SaveChanges();
        }

        public PRD_REMARCACAO_STG Adicionar(PRD_REMARCACAO_STG entity)
        {
            return DbContext.PRD_REMARCACAO_STG.Add(entity);
        }

        public void RemoverSku(PRD_SKU_REMARCACAO_STG sku)
        {
            DbContext.Entry(sku).State = EntityState.Deleted;
        }

        public int ExecutaProcGeraRemarcacao(int idRemarcacaoStg)
        {
            var idRemarcacaoParam = new SqlParameter("@IdRemarcacaoStg", idRemarcacaoStg);
            var commando = "EXEC [LX_PRD].[PRD_GERA_REMARCACAO] @IdRemarcacaoStg";

            // Does not open a transaction of its own and does not save pending tracked changes, so
            // call Salvar first if the procedure must see them. Returns the row count that
            // ExecuteSqlCommand reports.
            return DbContext.Database
                .ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, commando, idRemarcacaoParam);
        }

        /// <summary>
        /// Detaches the cached copy and its items first; otherwise the context would hand back the
        /// tracked entities with their stale values instead of what the procedure wrote.
        /// </summary>
        public PRD_REMARCACAO_STG RecarregarPorId(int idRemarcacaoStg)
        {
            var entityCache = DbContext.PRD_REMARCACAO_STG.Local.FirstOrDefault(e => e.ID_REMARCACAO_STG == idRemarcacaoStg);

            if (entityCache != null)
            {
                // Iterates over a copy, so changes the context makes to the collection while
                // detaching cannot disturb the loop.
                if (entityCache.PRD_SKU_REMARCACAO_STG_LISTA != null)
                    foreach (var sku in entityCache.PRD_SKU_REMARCACAO_STG_LISTA.ToList())
                        DbContext.Entry(sku).State = EntityState.Detached;

                DbContext.Entry(entityCache).State = EntityState.Detached;
            }

            return ObterRemarcacaoStgPorIdComItens(idRemarcacaoStg);
        }

        public void RemoverRemarcacao(PRD_REMARCACAO_STG entity)
        {
            // Only items already in PRD_SKU_REMARCACAO_STG_LISTA are marked Deleted, so load them
            // first, for example with ObterRemarcacaoStgPorIdComItens.
            if (entity.PRD_SKU_REMARCACAO_STG_LISTA != null)
            {
                var lstSku = entity.PRD_SKU_REMARCACAO_STG_LISTA.ToList();

                foreach (var sku in lstSku)
                    RemoverSku(sku);
            }

            DbContext.Entry(entity).State = EntityState.Deleted;
        }

        public PRD_REMARCACAO ObterRemarcacaoPorId(int idRemarcacao)
        {
            // Returns null when no PRD_REMARCACAO has that id.
            return DbContext.Set<PRD_REMARCACAO>().FirstOrDefault(r => r.ID_REMARCACAO == idRemarcacao);
        }
    }
}
