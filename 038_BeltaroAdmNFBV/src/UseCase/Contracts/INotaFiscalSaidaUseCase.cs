/*
 * Declares three loads of an outgoing invoice by its long id, with items, with status only or with
 * XML, plus a repository disposal call.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface INotaFiscalSaidaUseCase
    {
        NotaFiscalSaidaResponse ObterNotaFiscalSaidaEItensPorId(long idNotaFiscalSaida);
        NotaFiscalSaidaResponse ObterStatusDeNotaDeSaidaPorId(long idNotaFiscalSaida);
        NotaFiscalSaidaResponse ObterNotaFiscalSaidaEXmlPorId(long idNotaFiscalSaida);
        void DisposeRepository();
    }
}
