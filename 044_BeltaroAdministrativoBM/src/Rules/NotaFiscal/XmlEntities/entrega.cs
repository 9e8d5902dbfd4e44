namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam o elemento Identificacao do Local de Entrega
    /// Somente deve ser informado quando for diferente do endereço do destinatário
    /// </summary>
    [Serializable]
    [XmlType("entrega")]
    public class entrega
    {
        /// <summary>
        /// TAG 27: Número do CNPJ do estabelecimento onde a entrega ocorreu
        ///(para mercadorias que passaram por mais de um estabelecimento, informar da última saída)
        /// </summary>
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        /// <summary>
        /// TAG 28: Número do CPF do estabelecimento onde a entrega ocorreu
        ///(para mercadorias que passaram por mais de um estabelecimento, informar da última saída)
        /// </summary>
        [XmlElement("CPF")]
        public string CPF { get; set; }

        /// <summary>
        /// TAG 32: Logradouro
        /// </summary>
        [XmlElement("xLgr")]
        public string xLgr { get; set; }

        /// <summary>
        /// TAG 33: Número
        /// </summary>
        [XmlElement("nro")]
        public string nro { get; set; }

        /// <summary>
        /// TAG 34: Complemento
        /// </summary>
        [XmlElement("xCpl")]
        public string xCpl { get; set; }

        /// <summary>
        /// TAG 35: Bairro
        /// </summary>
        [XmlElement("xBairro")]
        public string xBairro { get; set; }

        /// <summary>
        /// TAG 36: Código do município (utilizar a tabela do IBGE) e do País
        /// </summary>
        [XmlElement("cMun")]
        public int cMun { get; set; }

        /// <summary>
        /// TAG 37: Nome do município
        /// Informar os valores corretos conforme informado pelo IBGE
        /// </summary>
        [XmlElement("xMun")]
        public string xMun { get; set; }

        /// <summary>
        /// TAG 38: Sigla da UF
        /// </summary>
        [XmlElement("UF")]
        public string UF { get; set; }
    }
}
