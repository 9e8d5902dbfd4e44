/*
 * Turns an atendimento item's Guid into a long id by asking KeyBigInt with that table and id
 * column, and rethrows any exception to the caller.
 */
using System;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using System.Data.SqlClient;


namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class AtendimentoItemGuidRepository : Repository<DomainApp.AtendimentoItemGuid>, IAtendimentoItemGuidRepository
    {
        public long CriaGuidAindaNaoExistenteDoAtendimento(Guid guidAtendimentoItem)
        {
            try
            {
                // The result goes back unchanged, and nothing here checks it.
                long _idAtendimentoItem = KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_ATENDIMENTO_ITEM", "ID_ATENDIMENTO_ITEM", guidAtendimentoItem);
                return _idAtendimentoItem;
            }
            catch(Exception e)
            {
                throw e;
            }
        }
    }
}
