// Stand-in for the client of the MID-e, the outside electronic invoice (NF-e) service that signs invoices and sends
// them to the tax authority (SEFAZ); neither the service nor its client library can be had. The client answers every
// request with the communication-error status "ERRO" (which the invoice rules treat as "try again later": an invoice
// being authorized goes back to pending) and a reason saying the service is not available here; a query of received
// invoices lists none. The reply and request classes carry the fields the invoice rules read and write.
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
    /// type, the user who asked and, when asked for, the authorized XML compressed (Base64 GZip).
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
        /// <summary>The user who asked (the invoice rules fill it in before logging the reply).</summary>
        public string usuario { get; set; }
    }

    /// <summary>Reply to a query of received invoices: the invoices found (none here).</summary>
    public class DadosRetorno : RetornoPadrao
    {
        public System.Collections.Generic.List<DadosNota> listaNotas { get; set; }
    }

    /// <summary>A received (inbound) invoice held by the service: its XML, keys and status at the fiscal hub.</summary>
    public class DadosNota
    {
        public long idNota { get; set; }
        public string cnpj { get; set; }
        public string cnpjEmissor { get; set; }
        public string cnpjFilial { get; set; }
        public long numeroNf { get; set; }
        public string serieNf { get; set; }
        public string xmlRecebido { get; set; }
        public int lxStatusNota { get; set; }
        public byte statusHubFiscal { get; set; }
    }

    /// <summary>Filter of a query of received invoices.</summary>
    public class ConsultaNFe
    {
        public string cnpjEmissor { get; set; }
        public string cnpjFilial { get; set; }
        public string serieNf { get; set; }
        public long? numeroNf { get; set; }
        public byte lxStatusHubFiscal { get; set; }
    }

    /// <summary>A recipient's manifestation event (confirmation, refusal ...) on an invoice key.</summary>
    public partial class DadosEvento
    {
        public string CNPJDest { get; set; }
        public string chNFe { get; set; }
        public string dhEvento { get; set; }
        public byte tpAmb { get; set; }
        public int tpEvento { get; set; }
        public string versao { get; set; }
        public string xJust { get; set; }
    }

    /// <summary>Request to void (inutilizar) a range of invoice numbers of a series.</summary>
    public class DadosInutilizacao
    {
        public int ano { get; set; }
        public string CNPJ { get; set; }
        public long nNFIni { get; set; }
        public long nNFFin { get; set; }
        public int serie { get; set; }
        public byte tpAmb { get; set; }
        public string versao { get; set; }
        public string xJust { get; set; }
    }

    /// <summary>Query of the cancelled and voided numbers of series; the screen posts it as it is.</summary>
    public class DadosConsultaSeries
    {
    }

    /// <summary>Reply to the query of cancelled and voided numbers (status and reason only here).</summary>
    public class RetornoConsultaCancInut : RetornoPadrao
    {
    }

    /// <summary>What the inbound-invoice rules ask of a fiscal hub (the MID-e or the Dome hub).</summary>
    public interface INFEntrada
    {
        DadosRetorno ConsultaNFeEntradaLista(ConsultaNFe filtro);
        RetornoPadrao AlteraNFeEntradaStatusHubFiscal(DadosNota nota);
    }

    /// <summary>Answers of a service that can't be had (see the file header).</summary>
    public static class ServicoIndisponivel
    {
        /// <summary>Status the invoice rules read as a communication failure with the service.</summary>
        public const string ErroComunicacao = "ERRO";

        public static T Retorno<T>(string servico) where T : RetornoPadrao, new()
        {
            return new T
            {
                cStat = ErroComunicacao,
                xMotivo = "Serviço " + servico + " não disponível neste ambiente.",
                dhRetorno = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture)
            };
        }
    }
}

namespace Beltaro.Adm.Proxy.Domains.MIDe
{
    using Beltaro.Tools;

    /// <summary>Processing status of a received invoice at the fiscal hub (values inferred: 0, 1, 2 in processing order).</summary>
    public class LX_STATUS_HUBFISCAL
    {
        public static DomainKeyPair NaoProcessado { get; } = new DomainKeyPair { Value = "0", DisplayName = "Não Processado" };
        public static DomainKeyPair EmProcessamento { get; } = new DomainKeyPair { Value = "1", DisplayName = "Em Processamento" };
        public static DomainKeyPair Processado { get; } = new DomainKeyPair { Value = "2", DisplayName = "Processado" };
    }
}

namespace Beltaro.Adm.Proxy.MIDe
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    /// <summary>Client of the MID-e NF-e service (stand-in: the service is not available, see the file header).</summary>
    public partial class NFe : INFEntrada
    {
        /// <summary>Status the invoice rules read as a communication failure with the MID-e.</summary>
        public const string ErroComunicacao = ServicoIndisponivel.ErroComunicacao;

        public RetornoPadrao Autoriza(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        /// <summary>Authorization with an A3 (token or smart-card) certificate.</summary>
        public RetornoPadrao AutorizaA3(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        public RetornoPadrao Inutiliza(DadosXml dados)
        {
            return Indisponivel(dados);
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dados)
        {
            return Indisponivel(null);
        }

        public RetornoPadrao Manifesta(DadosEvento dados)
        {
            return Indisponivel(null);
        }

        public RetornoConsultaCancInut ConsultaInutilizadasCanceladas(DadosConsultaSeries dadosConsulta)
        {
            return ServicoIndisponivel.Retorno<RetornoConsultaCancInut>("MID-e");
        }

        /// <summary>Received invoices waiting at the service: none here (the reply lists no invoice).</summary>
        public DadosRetorno ConsultaNFeEntradaLista(ConsultaNFe filtro)
        {
            return ServicoIndisponivel.Retorno<DadosRetorno>("MID-e");
        }

        public RetornoPadrao AlteraNFeEntradaStatusHubFiscal(DadosNota nota)
        {
            return Indisponivel(null);
        }

        static RetornoPadrao Indisponivel(DadosXml dados)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("MID-e");
        }
    }

    /// <summary>Client of the MID-e's reception of inbound invoice XMLs (stand-in: see the file header).</summary>
    public class NFeEntrada
    {
        public DadosRetorno RecebeNFeEntrada(DadosXml dados)
        {
            return ServicoIndisponivel.Retorno<DadosRetorno>("MID-e");
        }
    }
}
