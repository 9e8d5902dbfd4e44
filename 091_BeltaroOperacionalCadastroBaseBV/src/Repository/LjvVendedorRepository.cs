/*
 * Writes and reads LJV_VENDEDOR rows through the Entity Framework context inherited from
 * Repository. The update marks each passed entity as modified and saves them all in one
 * ReadCommitted transaction, and it reports failure as a returned message instead of an exception.
 * The lookup returns untracked rows that match both id lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.CadastroBase.BV.Repository
{
    public class LjvVendedorRepository : Repository, ILjvVendedorRepository
    {
        public string AtualizaIdentificadorSelfCheckout(List<LJV_VENDEDOR> vendedor)
        {
            string retorno = string.Empty;
            // A null or empty list skips the database entirely, so an empty string comes back both
            // for success and for nothing to save; any other value is an error message.
            if (vendedor != null && vendedor?.Count() > 0)
            {
                using (var transaction = DbContext.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        // Setting the state to Modified attaches the entities, including untracked
                        // ones from BuscaListaDeVendedorPorIdVendedorEIdLoja, so every column of
                        // each entity is written back.
                        vendedor.ForEach(x => DbContext.Entry(x).State = EntityState.Modified);

                        DbContext.SaveBaseChanges();

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        retorno = ex.Message ?? "";
                    }
                }

            }

            return retorno;
        }

        public List<LJV_VENDEDOR> BuscaListaDeVendedorPorIdVendedorEIdLoja(List<int> idVendedores, List<int> idLojas)
        {
            try
            {
                // Contains on the lists becomes an SQL IN filter, and a row must match both lists,
                // so an empty list on either side yields no rows.
                return DbContext.LJV_VENDEDOR
                        .Where(x => idVendedores.Contains(x.ID_VENDEDOR) && idLojas.Contains(x.ID_LOJA))
                        .Select(x => x)
                        .Distinct()
                        .AsNoTracking()
                        .ToList();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
