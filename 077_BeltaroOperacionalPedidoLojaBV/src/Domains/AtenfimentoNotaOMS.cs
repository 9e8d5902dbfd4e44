/*
 * Plain data holder for one record keyed by IdAtendimento. It carries the document model, series,
 * number, access key, authorization protocol and an authorization time that may be null.
 */
using System;

namespace Beltaro.Operacional.PedidoLoja.BV.Domains
{
    public class AtenfimentoNotaOMS
    {
        public long IdAtendimento { get; set; }
        public string ModeleoDocumento { get; set; }
        public string ChaveAcesso { get; set; }
        public string ProtocoloAutorizacao { get; set; }
        public string SerieDocumento { get; set; }
        public long NumeroDocumento { get; set; }
        public DateTime? DataHoraAutorizacao { get; set; }
    }
}
