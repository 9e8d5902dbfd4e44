// Stand-in for Ensemble's client of cancelled invoices (see CondicaoPagamentoEnsemble.cs): the outgoing invoice process
// (038 Processos/SaidaDeNota) tells Ensemble of an invoice cancelled at the tax authority by number, series, fiscal model
// and issuer CNPJ. The service can't be had: the constructor fails as a failed call does, and the caller records the
// error on the invoice's XML.
using System;

namespace Beltaro.Ensemble.Component
{
    /// <summary>Sends an invoice's cancellation to Ensemble when built (stand-in: the service is not available).</summary>
    public class NotaFiscalEnsemble
    {
        public NotaFiscalEnsemble(long numero, string serie, string modelo, string cnpj)
        {
            throw new InvalidOperationException("O serviço Ensemble não está disponível.");
        }
    }
}
