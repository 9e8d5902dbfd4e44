/*
 * Declares consignment output operations: issuing a consignment note from a request, querying
 * consignment notes by operation finality ids with or without extra filters, and finding the
 * source notes of an outgoing note.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase.Contracts
{
    public interface ISaidaConsignadoUseCase
    {
        
        SaidaNotaConsignadoResponse Emissao(SaidaNotaConsignadoRequest request);

        ConsultaNotaConsignadoResponse ConsultarNotasFiscaisDeConsignado(List<int> LstIdOperacaoFinalidade);
        /// <summary>
        /// Adds a list of EntitySearch filters to the plain query above.
        /// </summary>
        ConsultaNotaConsignadoResponse ConsultarNotasFiscaisDeConsignadoComFiltro(List<int> LstIdOperacaoFinalidade, List<EntitySearch> entitySearchList);
        ConsultaNotaFiscalDeOrigemDaSaidaResponse ConsultarNotasFiscaisDeOrigemDaSaida( long idNotaSaida);
    }
}
