namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam o elemento Endereço do Destinatário da NF-e
    /// </summary>
    [Serializable]
    [XmlType("enderDest")]
    public class enderDest
    {
        /// <summary>
        /// Logradouro
        /// </summary>
        [XmlElement("xLgr")]
        public string xLgr { get; set; }

        /// <summary>
        /// Número
        /// </summary>
        [XmlElement("nro")]
        public string nro { get; set; }

        /// <summary>
        /// Complemento
        /// </summary>
        [XmlElement("xCpl")]
        public string xCpl { get; set; }

        /// <summary>
        /// Bairro
        /// </summary>
        [XmlElement("xBairro")]
        public string xBairro { get; set; }

        /// <summary>
        /// Código do município
        /// </summary>
        [XmlElement("cMun")]
        public string cMun { get; set; }

        /// <summary>
        /// Nome do município
        /// </summary>
        [XmlElement("xMun")]
        public string xMun { get; set; }

        /// <summary>
        /// Sigla da UF
        /// </summary>
        [XmlElement("UF")]
        public string UF { get; set; }

        /// <summary>
        /// CEP
        /// </summary>
        [XmlElement("CEP")]
        public string CEP { get; set; }

        /// <summary>
        /// Código do País
        /// Tabela do BC
        /// </summary>
        [XmlElement("cPais")]
        public string cPais { get; set; }

        /// <summary>
        /// Nome do País
        /// </summary>
        [XmlElement("xPais")]
        public string xPais { get; set; }

        /// <summary>
        /// Telefone
        /// </summary>
        [XmlElement("fone")]
        public string fone { get; set; }
    }
}
