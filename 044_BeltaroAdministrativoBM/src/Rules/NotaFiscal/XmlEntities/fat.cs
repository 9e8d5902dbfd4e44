namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam o elemento fatura
    /// </summary>
    [Serializable]
    [XmlType("fat")]
    public class fat
    {
        /// <summary>
        /// Número da Fatura
        /// </summary>
        [XmlElement("nFat")]
        public string nFat { get; set; }

        /// <summary>
        /// Valor Original da Fatura
        /// Nota: No caso de NF-e complementar, deve ser informado o valor da complementação quando o tipo do complemento for
        ///“Complementação de valor do documento fiscal (NT 2011/004)”
        /// </summary>
        [XmlElement("vOrig")]
        public string vOrig { get; set; }

        /// <summary>
        /// Valor do Desconto
        /// </summary>
        [XmlElement("vDesc")]
        public string vDesc { get; set; }

        /// <summary>
        /// Valor Líquido
        /// NOTA: No caso de NF-e complementar, poderá ser informado o valor líquido da complementação 
        ///quando o tipo do complemento for “Complementação de valor do documento
        ///fiscal (NT 2011/004)”
        /// </summary>
        [XmlElement("vLiq")]
        public string vLiq { get; set; }
    }
}
