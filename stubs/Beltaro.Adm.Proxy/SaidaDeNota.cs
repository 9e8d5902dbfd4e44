// Members of the MID-e and Dome client stand-ins (see MIDe.cs and Dome.cs) that the outgoing invoice process
// (038 Processos/SaidaDeNota) calls: status query, correction letter, cancellation and the Dome hub's return queues.
// Like the rest of the stand-in, every request is answered with the communication-error status "ERRO".
namespace Beltaro.Adm.Proxy.Entidades.MIDe
{
    /// <summary>Query of an invoice's status by number, series and issuer CNPJ; DevolveXml asks for the authorized XML.</summary>
    public class DadosConsulta
    {
        public long nNF { get; set; }
        public int serie { get; set; }
        public string CNPJ { get; set; }
        public bool DevolveXml { get; set; }
    }

    public partial class DadosEvento
    {
        /// <summary>Text of a correction letter (event 110110).</summary>
        public string xCorrecao { get; set; }
    }
}

namespace Beltaro.Adm.Proxy.MIDe
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    public partial class NFe
    {
        public RetornoPadrao Consulta(DadosConsulta dados)
        {
            return Indisponivel(null);
        }

        /// <summary>Query with a locally built (A3 certificate) query XML.</summary>
        public RetornoPadrao Consulta(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        public RetornoPadrao CartaCorrecao(DadosEvento dados)
        {
            return Indisponivel(null);
        }

        /// <summary>Correction letter already signed (A3 certificate).</summary>
        public RetornoPadrao CartaCorrecao(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        public RetornoPadrao Cancela(DadosEvento dados)
        {
            return Indisponivel(null);
        }

        /// <summary>Cancellation event already signed (A3 certificate).</summary>
        public RetornoPadrao Cancela(DadosXml dados)
        {
            return Indisponivel(dados);
        }
    }
}

namespace Beltaro.Adm.Proxy.Dome
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    public partial class ServiceBus
    {
        /// <summary>Queues a purchase-return invoice key with its issuer's CNPJ.</summary>
        public RetornoPadrao AddFilaDevolucaoCompra(string chaveNFe, string cnpjEmissor)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("Dome");
        }

        /// <summary>Queues a sales-return invoice key with its issuer's CNPJ.</summary>
        public RetornoPadrao AddFilaDevolucaoVenda(string chaveNFe, string cnpjEmissor)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("Dome");
        }
    }
}
