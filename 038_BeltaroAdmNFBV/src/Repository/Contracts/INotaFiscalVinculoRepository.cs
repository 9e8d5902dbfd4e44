/*
 * Declares note-link records: one read by link id, an insert that returns the link, and list reads
 * keyed by inbound or outbound note id.
 */
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface INotaFiscalVinculoRepository
    {
        #region SINGLE

        LNF_NOTA_FISCAL_VINCULO ObterNotaFiscalVinculoPorId(long idNotaFiscalVinculo);
        LNF_NOTA_FISCAL_VINCULO AdicionarNotaFiscalVinculo(LNF_NOTA_FISCAL_VINCULO notaFiscalVinculo);
        #endregion

        #region LIST
        List<LNF_NOTA_FISCAL_VINCULO> ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(long idNotaFiscalEntrada);

        List<LNF_NOTA_FISCAL_VINCULO> ObterNotaFiscalVinculoPorIdNotaFiscalSaida(long idNotaFiscalSaida);
        #endregion
    }
}
