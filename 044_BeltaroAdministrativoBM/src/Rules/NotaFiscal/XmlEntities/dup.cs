namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam o elemento grupo da duplicata do detalhamento de cobrança
    /// </summary>
    [Serializable]
    [XmlType("dup")]
    public class dup
    {
        /// <summary>
        /// Número da duplicata
        /// </summary>
        [XmlElement("nDup")]
        public string nDup { get; set; }

        /// <summary>
        /// Data de vencimento da duplicata
        /// </summary>
        [XmlElement("dVenc")]
        public string dVenc { get; set; }

        /// <summary>
        /// Valor da duplicata
        /// </summary>
        [XmlElement("vDup")]
        public string vDup { get; set; }
    }
}
