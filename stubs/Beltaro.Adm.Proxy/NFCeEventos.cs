// The MID-e client of the NFC-e (consumer invoice, model 65) that the voiding process (038 Processos/Inutilizacao)
// calls, and the NF-e event web API client and payloads that the event use case (038 UseCase/EventoUseCase) sends.
// Like the rest of the stand-in (see MIDe.cs), every request is answered with the communication-error status "ERRO".
namespace Beltaro.Adm.Proxy.Entidades.MIDe
{
    /// <summary>
    /// The NF-e events the event screen sends, by their event code (the numbers are the codes; the recipient's
    /// 211120 event, which shares its code with the emitter's, is inferred as 2111201: the use case sends its first six digits).
    /// </summary>
    public enum TipoEvento
    {
        CancelamentoEvento_110001 = 110001,
        InfoEfetivoPagamento_112110 = 112110,
        ImportacaoALC_ZFM_112120 = 112120,
        PerecimentoPerdaRouboFurto_112130 = 112130,
        FornecimentoNaoRealizado_112140 = 112140,
        AtualizacaoDataPrevEntregaEmit_112150 = 112150,
        SolicitacaoApropCreditoPresumidoDestinatario_211110 = 211110,
        DestinacaoItemConsumoPessoal_211120 = 211120,
        DestinacaoItemConsumoPessoalDestinatario_211120 = 2111201,
        PerdaRouboFurtoTransporteDestinatario_211124 = 211124,
        AceiteDebitoApuracaoDestinatario_211128 = 211128,
        ImobilizacaoItemDestinatario_211130 = 211130,
        SolicitacaoApropCreditoCombustivelDestinatario_211140 = 211140,
        SolicitacaoApropCreditoAtividadeAdDestinatario_211150 = 211150
    }

    /// <summary>Who authors an event (values inferred).</summary>
    public enum TipoAutorEvento
    {
        TomadorFornecedorManifestador = 1,
        Destinatario = 2
    }

    // The events' payloads: the use case only reads them from the client's JSON and sends them on, so no field is named here.
    public class CancelamentoEvento_110001 { }
    public class InfoEfetivoPagamento_112110 { }
    public class ImportacaoALC_ZFM_112120 { }
    public class PerecimentoPerdaRouboFurto_112130 { }
    public class FornecimentoNaoRealizado_112140 { }
    public class AtualizacaoDataPrevEntregaEmit_112150 { }
    public class SolicitacaoApropCreditoPresumidoDestinatario_211110 { }
    public class DestinacaoItemConsumoPessoal_211120 { }
    public class DestinacaoItemConsumoPessoalDestinatario_211120 { }
    public class PerdaRouboFurtoTransporteDestinatario_211124 { }
    public class AceiteDebitoApuracaoDestinatario_211128 { }
    public class ImobilizacaoItemDestinatario_211130 { }
    public class SolicitacaoApropCreditoCombustivelDestinatario_211140 { }
    public class SolicitacaoApropCreditoAtividadeAdDestinatario_211150 { }

    /// <summary>Client of the MID-e's web API (stand-in: the service is not available).</summary>
    public class MIDeHttpClient
    {
        public TResponse Post<TRequest, TResponse>(string url, TRequest payload, bool compacta, bool autenticado) where TResponse : RetornoPadrao, new()
        {
            return ServicoIndisponivel.Retorno<TResponse>("MID-e");
        }
    }
}

namespace Beltaro.Adm.Proxy.MIDe
{
    using Beltaro.Adm.Proxy.Entidades.MIDe;

    /// <summary>Client of the MID-e NFC-e service (stand-in: the service is not available).</summary>
    public class NFCe
    {
        public RetornoPadrao Inutiliza(DadosInutilizacao dados)
        {
            return ServicoIndisponivel.Retorno<RetornoPadrao>("MID-e");
        }
    }
}
