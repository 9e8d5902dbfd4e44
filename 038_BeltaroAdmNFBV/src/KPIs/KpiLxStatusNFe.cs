/*
 * Describes a single-value indicator that turns a numeric NF-e status code, 1 through 17, into a
 * label and a background color. The constructor fills Ranges with one entry per code, keyed by a
 * short name, and each entry has StartValue equal to EndValue, so it matches exactly one code.
 * Three opaque colors appear: light yellow (255,255,192) for waiting and in-progress states, light
 * red (255,128,128) for error and divergence states, and white (255,255,255) for the rest.
 */
using Beltaro.Tools;
using System;

namespace Beltaro.Adm.NF.BV.KPIs
{
    /// <summary>
    /// All behavior lives in the constructor; Description, Name, ShowType and Ranges are inherited
    /// from KpiInfo and only configured here.
    /// </summary>
    public class kpiLxStatusNFe : KpiInfo
    {
        public kpiLxStatusNFe()
        {
            Description = "";
            // Name is a string literal equal to the class name, so renaming the class does not
            // change the name the indicator is registered under.
            Name = "kpiLxStatusNFe";
            ShowType = KpiShowType.Single;
            // Each range covers a single value: code 1 has StartValue 1 and EndValue 1. Adding a
            // status means adding an entry with a new key and both bounds set to the same new
            // code.
            Ranges.Add("SolicitarXML", new KpiRangeItem() { Description = "Solicitar XML", StartValue = (double)1, EndValue = (double)1, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            // Codes 2, 9, 10 and 17 share the light red triple 255,128,128, which sets them apart
            // from the yellow and white codes.
            Ranges.Add("ErroSolicitarXML", new KpiRangeItem() { Description = "Erro na Solicitação do XML", StartValue = (double)2, EndValue = (double)2, Alpha = 255, Red = 255, Green = 128, Blue = 128 });
            Ranges.Add("SolicitandoXML", new KpiRangeItem() { Description = "Solicitando XML", StartValue = (double)3, EndValue = (double)3, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("PendenteAutorizacao", new KpiRangeItem() { Description = "Pendente de Autorização", StartValue = (double)4, EndValue = (double)4, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("Autorizando", new KpiRangeItem() { Description = "Autorizando", StartValue = (double)5, EndValue = (double)5, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("PendenteConsulta", new KpiRangeItem() { Description = "Pendente de Consulta", StartValue = (double)6, EndValue = (double)6, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("Consultando", new KpiRangeItem() { Description = "Consultando", StartValue = (double)7, EndValue = (double)7, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("Autorizado", new KpiRangeItem() { Description = "Autorizado", StartValue = (double)8, EndValue = (double)8, Alpha = 255, Red = 255, Green = 255, Blue = 255 });
            Ranges.Add("ErroComunicacaoMID", new KpiRangeItem() { Description = "Erro na Comunicação com o MID-e", StartValue = (double)9, EndValue = (double)9, Alpha = 255, Red = 255, Green = 128, Blue = 128 });
            Ranges.Add("ErroSEFAZ", new KpiRangeItem() { Description = "Erro da SEFAZ", StartValue = (double)10, EndValue = (double)10, Alpha = 255, Red = 255, Green = 128, Blue = 128 });
            Ranges.Add("Cancelado", new KpiRangeItem() { Description = "Cancelado", StartValue = (double)11, EndValue = (double)11, Alpha = 255, Red = 255, Green = 255, Blue = 255 });
            Ranges.Add("Inutilizado", new KpiRangeItem() { Description = "Inutilizado", StartValue = (double)12, EndValue = (double)12, Alpha = 255, Red = 255, Green = 255, Blue = 255 });
            Ranges.Add("Denegado", new KpiRangeItem() { Description = "Denegado", StartValue = (double)13, EndValue = (double)13, Alpha = 255, Red = 255, Green = 255, Blue = 255 });
            Ranges.Add("AguardandoInformacoes", new KpiRangeItem() { Description = "Aguardando Informações", StartValue = (double)14, EndValue = (double)14, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("RecebimentoNFeEntrada", new KpiRangeItem() { Description = "Recebimento de NF-e de Entrada", StartValue = (double)15, EndValue = (double)15, Alpha = 255, Red = 255, Green = 255, Blue = 192 });
            Ranges.Add("NfNaoEletronica", new KpiRangeItem() { Description = "NF não Eletrônica", StartValue = (double)16, EndValue = (double)16, Alpha = 255, Red = 255, Green = 255, Blue = 255 });
            // Code 17 is the highest, so a value outside 1..17 matches no entry here.
            Ranges.Add("DivUXxMIDe", new KpiRangeItem() { Description = "Divergência NF-e entre UX x MID-e", StartValue = (double)17, EndValue = (double)17, Alpha = 255, Red = 255, Green = 128, Blue = 128 });
        }
    }
}
