/*
 * Two plain data carriers: EnvioCartaCorrecao pairs a LnfNotaFiscalCc entity with a signed XML
 * string, while Carta holds an id, optional flags and note ids, correction text, emission date and
 * signed XML as flat properties.
 */
using System;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class EnvioCartaCorrecao
    {
        public CartaCorrecaoSaida.LnfNotaFiscalCc CartaCorrecaoSaida { get; set; }
        public string xmlAssinado { get; set; }
    }

    public class Carta
    {        
        public int IdNotaFiscalCc { get; set; }
        public Nullable<bool> IndicaA3 { get; set; }
        public Nullable<byte> LxStatusCc { get; set; }
        public Nullable<long> IdNotaFiscalSaida { get; set; }
        public Nullable<long> IdNotaFiscalEntrada { get; set; }
        public string Correcao { get; set; }
        public DateTime Emissao { get; set; }
        public string xmlAssinado { get; set; }

    }
}
