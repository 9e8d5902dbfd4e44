namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Conjunto das variáveis que  represetam os dados de exportação
    /// </summary>
    [Serializable]
    [XmlType("exporta")]
    public class exporta
    {
        /// <summary>
        /// Sigla da UF de Embarque ou de Transposição de Fronteira
        /// </summary>
        [XmlElement("UFSaidaPais")]
        public string UFSaidaPais { get; set; }

        /// <summary>
        /// Descrição do local de embarque ou de transposição de fronteiras
        ///“Local onde ocorrerá o embarque dos produtos” – Deve ser preenchido com o município onde estão localizados os produtos
        ///na data do registro, ou seja, no início da operação de embarque
        /// </summary>
        [XmlElement("xLocExporta")]
        public string xLocExporta { get; set; }

        /// <summary>
        /// Descrição do local de despacho
        /// </summary>
        [XmlElement("xLocDespacho")]
        public string xLocDespacho { get; set; }
    }
}
