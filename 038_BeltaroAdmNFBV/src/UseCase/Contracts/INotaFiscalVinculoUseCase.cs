/*
 * Declares reading and adding invoice links, by link id or incoming note id, plus a status lookup
 * for store-to-store exchanges and repository disposal.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalVinculoUseCase
    {
        NotaFiscalVinculoResponse ObterNotaFiscalVinculoPorId(long idNotaFiscalVinculo);
        NotaFiscalVinculoResponse AdicionarNotaFiscalVinculo(LNF_NOTA_FISCAL_VINCULO notaFiscalVinculo);
        NotaFiscalVinculoListResponse ObterNotaFiscalVinculoPorIdNotaFiscalEntrada(long idNotaFiscalEntrada);
        /// <summary>
        /// Given an outgoing note id, returns a symbolic-return generation status paired with a
        /// long named for the incoming note id.
        /// </summary>
        Tuple<EnumGeral.StatusGeracaoNfSimbolicaDevolucaoEnum, long> ObterStatusComIdNfEntradaParaAcertoStatusTrocaEntreLojas(long idNfSaida);
        void DisposeRepository();
    }
}
