namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe para serialização do node de Totalização de ICMS
    /// </summary>
    [Serializable]
    [XmlType("ICMSTot")]
    public class ICMSTot
    {
        /// <summary>
        /// Valor Total da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public string vBC { get; set; }

        /// <summary>
        /// Valor Total do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public string vICMS { get; set; }

        /// <summary>
        /// Valor Total do ICMS Desonerado
        /// </summary>
        [XmlElement("vICMSDeson")]
        public string vICMSDeson { get; set; }

        /// <summary>
        /// Valor total do ICMSFCPUFDest
        /// </summary>
        [XmlElement("vFCPUFDest")]
        public string vFCPUFDest { get; set; }

        /// <summary>
        /// Valor total do ICMSUFDest
        /// </summary>
        [XmlElement("vICMSUFDest")]
        public string vICMSUFDest { get; set; }

        /// <summary>
        /// Valor total do ICMSUFRemet
        /// </summary>
        [XmlElement("vICMSUFRemet")]
        public string vICMSUFRemet { get; set; }

        /// <summary>
        /// Valor Total do FCP (Fundo de Combate à Pobreza)
        /// </summary>
        [XmlElement("vFCP")]
        public string vFCP { get; set; }

        /// <summary>
        /// Valor Total da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public string vBCST { get; set; }

        /// <summary>
        /// Valor Total do ICMS ST
        /// </summary>
        [XmlElement("vST")]
        public string vST { get; set; }

        /// <summary>
        /// Valor Total do FCP (Fundo de Combate à Pobreza) retido por Substituição Tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public string vFCPST { get; set; }

        /// <summary>
        /// Valor Total do FCP (Fundo de Combate à Pobreza) retido anteriormente por Substituição Tributária
        /// </summary>
        [XmlElement("vFCPSTRet")]
        public string vFCPSTRet { get; set; }

        /// <summary>
        /// Valor Total dos produtos e serviços
        /// </summary>
        [XmlElement("vProd")]
        public string vProd { get; set; }

        /// <summary>
        /// Valor Total do Frete
        /// </summary>
        [XmlElement("vFrete")]
        public string vFrete { get; set; }

        /// <summary>
        /// Valor Total do Seguro
        /// </summary>
        [XmlElement("vSeg")]
        public string vSeg { get; set; }

        /// <summary>
        /// Valor Total do Desconto
        /// </summary>
        [XmlElement("vDesc")]
        public string vDesc { get; set; }

        /// <summary>
        /// Valor Total do II
        /// </summary>
        [XmlElement("vII")]
        public string vII { get; set; }

        /// <summary>
        /// Valor Total do IPI
        /// </summary>
        [XmlElement("vIPI")]
        public string vIPI { get; set; }

        /// <summary>
        /// Valor Total do IPI Devolvido
        /// </summary>
        [XmlElement("vIPIDevol")]
        public string vIPIDevol { get; set; }

        /// <summary>
        /// Valor do PIS
        /// </summary>
        [XmlElement("vPIS")]
        public string vPIS { get; set; }

        /// <summary>
        /// Valor da COFINS
        /// </summary>
        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        /// <summary>
        /// Outras Despesas acessórias
        /// </summary>
        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        /// <summary>
        /// Valor Total da NF-e
        /// </summary>
        [XmlElement("vNF")]
        public string vNF { get; set; }

        /// <summary>
        /// Valor aproximado total de tributos federais, estaduais e municipais.
        /// </summary>
        [XmlElement("vTotTrib")]
        public string vTotTrib { get; set; }
    }
}
