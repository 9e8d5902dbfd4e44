// Stand-in for the client of the MID-e, the outside electronic invoice (NF-e) service that signs invoices and sends
// them to the tax authority (SEFAZ); neither the service nor its client library can be had. The client answers every
// request with the communication-error status "ERRO" (which the invoice rules treat as "try again later": an invoice
// being authorized goes back to pending) and a reason saying the service is not available here. The reply and
// request classes carry the fields the invoice rules read and write.
namespace Beltaro.Adm.Proxy.Entidades.MIDe
{
    /// <summary>An invoice XML sent to the service; DevolveXml asks for the authorized XML back (XmlCompactado).</summary>
    public class DadosXml
    {
        public bool DevolveXml { get; set; }
        public string xml { get; set; }
    }

    /// <summary>The tax authority's message of interest that comes with an authorization (e.g. a prize-draw note).</summary>
    public class MensagemInteresse
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// Reply of the service: status code and reason (cStat/xMotivo), invoice key, protocol number, reply date, event
    /// type and, when asked for, the authorized XML compressed (Base64 GZip).
    /// </summary>
    public class RetornoPadrao
    {
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public string nProt { get; set; }
        public string dhRetorno { get; set; }
        public string tpEvento { get; set; }
        public string XmlCompactado { get; set; }
        public MensagemInteresse MensagemInteresse { get; set; }
    }
}

namespace Beltaro.Adm.Proxy.MIDe
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    /// <summary>Client of the MID-e NF-e service (stand-in: the service is not available, see the file header).</summary>
    public class NFe
    {
        /// <summary>Status the invoice rules read as a communication failure with the MID-e.</summary>
        public const string ErroComunicacao = "ERRO";

        public RetornoPadrao Autoriza(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        /// <summary>Authorization with an A3 (token or smart-card) certificate.</summary>
        public RetornoPadrao AutorizaA3(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        static RetornoPadrao Indisponivel(DadosXml dados)
        {
            return new RetornoPadrao
            {
                cStat = ErroComunicacao,
                xMotivo = "Serviço MID-e não disponível neste ambiente.",
                dhRetorno = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture)
            };
        }
    }
}
