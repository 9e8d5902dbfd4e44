namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Fornecimento diário de cana-de-açúcar
    /// </summary>
    [Serializable]
    [XmlType("forDia")]
    public class forDia
    {
        /// <summary>
        /// Dia
        /// </summary>
        [XmlAttribute("dia")]
        public string dia { get; set; }

        /// <summary>
        /// Quantidade em kg
        /// </summary>
        [XmlElement("qtde")]
        public string qtde { get; set; }
    }
}
