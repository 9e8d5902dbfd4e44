namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam o elemento grupo da Identificação do Emitente da NF-e
    /// </summary>
    [Serializable]
    [XmlType("emit")]
    public class emit
    {
        /// <summary>
        /// CNPJ do emitente
        /// NOTA:	Informar apenas para emitente pessoa jurídica
        /// </summary>
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        /// <summary>
        /// CPF do emitente
        /// NOTA:	Informar apenas para emitente pessoa física
        /// </summary>
        [XmlElement("CPF")]
        public string CPF { get; set; }

        /// <summary>
        /// Razão Social ou Nome do emitente
        /// </summary>
        [XmlElement("xNome")]
        public string xNome { get; set; }

        /// <summary>
        /// Nome fantasia
        /// </summary>
        [XmlElement("xFant")]
        public string xFant { get; set; }

        /// <summary>
        /// Conjunto de variáveis que representam o endereço do Emitente
        /// </summary>
        [XmlElement("enderEmit")]
        public enderEmit enderEmit { get; set; }

        /// <summary>
        /// Inscrição Estadual (IE)
        /// NOTA:	Informar somente os algarismos e as letras sem formatação (pontos, barras, hífen, etc) 
        /// Campo NÃO deve ser preenchido se a NF-e for emitida por pessoa física.
        /// </summary>
        [XmlElement("IE")]
        public string IE { get; set; }

        /// <summary>
        /// Inscrição Estadual do Substituto Tributário
        /// </summary>
        [XmlElement("IEST")]
        public string IEST { get; set; }

        /// <summary>
        /// Inscrição Municipal (IM) do Prestador de Serviço
        /// </summary>
        [XmlElement("IM")]
        public string IM { get; set; }

        /// <summary>
        /// CNAE fiscal
        /// </summary>
        [XmlElement("CNAE")]
        public string CNAE { get; set; }

        /// <summary>
        /// Código de Regime Tributário
        /// Código de Regime Tributário.
        ///Este campo será obrigatoriamente preenchido com:
        ///1 – Simples Nacional;
        ///2 – Simples Nacional – excesso de sublimite de receita bruta;
        ///3 – Regime Normal.
        ///[VALIDACAO 105 IMPRESSO]
        /// </summary>
        [XmlElement("CRT")]
        public byte CRT { get; set; }
    }
}
