// Stand-in for the client of the Dome fiscal hub, the outside service that collects the store's inbound invoices,
// queues them for classification and sends the recipient's manifestation to the tax authority; neither the hub nor
// its client library can be had. Like the MID-e stand-in (MIDe.cs), every request is answered with the
// communication-error status "ERRO" and a reason saying the service is not available here, and a query of received
// invoices lists none.
namespace Beltaro.Adm.Proxy.Entidades.MIDe
{
    /// <summary>Reply of the Dome hub to a manifestation (status and reason only here).</summary>
    public class ManifestacaoResponse : RetornoPadrao
    {
    }
}

namespace Beltaro.Adm.Proxy.Dome
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    /// <summary>Inbound invoices through the Dome hub (stand-in: see the file header).</summary>
    public class NFeEntrada : INFEntrada
    {
        public DadosRetorno ConsultaNFeEntradaLista(ConsultaNFe filtro)
        {
            return ServicoIndisponivel.Retorno<DadosRetorno>("Dome");
        }

        public RetornoPadrao AlteraNFeEntradaStatusHubFiscal(DadosNota nota)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("Dome");
        }

        /// <summary>Recipient's manifestation on an invoice key for the recipient's CNPJ.</summary>
        public ManifestacaoResponse EnviarManifestacao(string chaveNFe, string cnpjDestinatario, int tipoManifestacao, int tentativa)
        {
            return ServicoIndisponivel.Retorno<ManifestacaoResponse>("Dome");
        }
    }

    /// <summary>The Dome hub's message queues (stand-in: see the file header).</summary>
    public partial class ServiceBus
    {
        /// <summary>Queues an invoice key of the recipient's CNPJ for classification.</summary>
        public RetornoPadrao AddFilaClassificacao(string chaveNFe, string cnpjDestinatario)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("Dome");
        }
    }
}
