using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using System.Data.Entity;

namespace Beltaro.Operacional.Estoque.BV.Repository
{
    public class AtendimentoItemRepository : RepositoryBase, IAtendimentoItemRepository
    {
        /// <summary>
        /// Obtém os atendimentos item que estão contidos nestes itens de romaneio
        /// </summary>
        /// <param name="idRomaneio">IDs dos itens de romaneio</param>
        /// <returns>Uma lista de atendimento item</returns>
        public List<LJV_ATENDIMENTO_ITEM> ObterAtendimentoItemPorIdRomaneio(List<long?> idRomaneio)
        {
            // Returns null, not an empty list, when no packing-list item IDs are given; callers
            // must check for null.
            List<LJV_ATENDIMENTO_ITEM> _retorno = null;

            // A null list throws here before any query runs.
            if (idRomaneio.Count > 0)
            {
                // The list becomes a SQL IN over ID_STK_ROMANEIO_ITEM; a null entry in it does not
                // match null columns under SQL equality. Results are untracked, so changes to them
                // are not saved by this context.
                _retorno = DbContext.LJV_ATENDIMENTO_ITEM
                        .Where(c => (idRomaneio.Contains(c.ID_STK_ROMANEIO_ITEM)))
                        .AsNoTracking()
                        .ToList();
            }

            return _retorno;
        }
    }
}
