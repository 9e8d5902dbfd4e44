// Stand-in for the client of Ensemble, the outside ERP integration that receives the payment conditions enabled for a
// store; neither the service nor its client library can be had. The client sends nothing: its constructor fails as a
// failed call to the service does, which the callers treat as a send that did not happen (they undo the change).
using System;
using System.Collections.Generic;

namespace Beltaro.Ensemble.Component.Model
{
    /// <summary>A payment condition enabled for a store from a date (DataAtivar, "yyyy-MM-ddTHH:mm:ss.000").</summary>
    public class CondicaoPagamento
    {
        public string CodCondicaoPagamento { get; set; }
        public string CodLoja { get; set; }
        public string DataAtivar { get; set; }
    }
}

namespace Beltaro.Ensemble.Component
{
    using Beltaro.Ensemble.Component.Model;

    /// <summary>Sends the conditions to Ensemble when built; resultHttp is the service's answer (stand-in: see the file header).</summary>
    public class CondicaoPagamentoEnsemble
    {
        public string resultHttp { get; private set; }

        public CondicaoPagamentoEnsemble(List<CondicaoPagamento> condicoes)
        {
            if (condicoes == null) throw new ArgumentNullException(nameof(condicoes));
            throw new InvalidOperationException("O serviço Ensemble não está disponível.");
        }
    }
}
