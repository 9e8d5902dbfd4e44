/*
 * Defines this screen's lookup types. Three are empty subclasses of the ConsultaPedidoCompra
 * lookups, so their members and attributes all come from those base classes.
 * LookUpMvdDocumentoTipo is declared here with four read-only properties, each tied to an
 * MVD_DOCUMENTO_TIPO column through its FilterDataKey.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    // The order query screen's lookups of the same tables, under this screen's namespace (its service and fields name them here).
    public class LookUpPrdTabelaPreco : ConsultaPedidoCompra.LookUpPrdTabelaPreco { }
    public class LookUpTbcFornecedor : ConsultaPedidoCompra.LookUpTbcFornecedor { }
    public class LookUpGalralioPedidoStatus : ConsultaPedidoCompra.LookUpGalralioPedidoStatus { }

    /// <summary>Look up of MVD_DOCUMENTO_TIPO as the screen's service projects it (LookUpMvdDocumentoTipo).</summary>
    [DataContract]
    public partial class LookUpMvdDocumentoTipo
    {
        /// <summary>
        /// The Display Order values 0 to 3 put the generated columns in the sequence sigla,
        /// description, id, inactive.
        /// </summary>
        [DataMember, XmlAttribute]
        [Display(Name = "SiglaDocumentoTipo", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo { get; set; }

        [DataMember, XmlAttribute]
        [Display(Name = "DescDocumentoTipo", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        public string DescDocumentoTipo { get; set; }

        /// <summary>
        /// IdDocumentoTipo is the only [Key] member, so rows are told apart by this short id alone.
        /// </summary>
        [DataMember, XmlAttribute]
        [Key]
        [Display(Name = "IdDocumentoTipo", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo { get; set; }

        /// <summary>
        /// XmlSerializer cannot write a nullable value as an attribute, so Inativo is an element
        /// while the other properties are attributes.
        /// </summary>
        [DataMember, XmlElement]
        [Display(Name = "Inativo", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];FilterDataKey[MVD_DOCUMENTO_TIPO.INATIVO]")]
        public bool? Inativo { get; set; }

    }

}
