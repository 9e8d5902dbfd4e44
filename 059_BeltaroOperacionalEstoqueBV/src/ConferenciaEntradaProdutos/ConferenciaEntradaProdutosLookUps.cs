/*
 * Declares the lookup row types that the count screen's service projects. Six classes add no
 * members and inherit every field from the stock slip screen's lookup of the same table. Their own
 * attributes name the entity and key that this screen's lookup reads. The store and slip invoice
 * lookups declare their own fields. Each such field is serialized as a data member and as XML,
 * placed by its display order, and tied through its filter data key to the column path it filters
 * on.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos
{
    /// <summary>
    /// The lookups of the slip count screen that its service projects and the first commit lacks. Where the stock slip
    /// screen has a lookup of the same rows with the fields (and types) the service fills, this one derives from it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcFilial { }

    /// <summary>
    /// Only the metadata differs from the base document type lookup. The attribute names
    /// MVD_DOCUMENTO_TIPO keyed by IdDocumentoTipo, and the inherited fields carry the values.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpMvdDocumentoTipo { }

    /// <summary>
    /// Adds nothing to the inherited economic group fields. Its attribute ties the lookup to
    /// TBC_GRUPO_ECONOMICO through IdGpecon.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico { }

    /// <summary>
    /// The price table lookup reuses the base class's fields unchanged. Only the entity and key in
    /// its attribute are set here.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdTabelaPreco { }

    /// <summary>
    /// The barcode lookup inherits its fields. Its attribute keys the rows by IdSkuCodigoBarra on
    /// PRD_SKU_CODIGO_BARRA.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_CODIGO_BARRA];DisplayName[Código de Barras];Height[0];Width[0];Entities[PRD_SKU_CODIGO_BARRA:IdSkuCodigoBarra];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdSkuCodigoBarra { }

    /// <summary>
    /// The operation and purpose lookup takes all fields from its base. Here it only gets this
    /// screen's entity metadata.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação / Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpLcfOperacaoFinalidade { }

    /// <summary>The store lookup of the screen: the store and its banner (no store when looked up by banner).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// This is the first column, at order 0, and it is read only. Its filter key walks from the
        /// store to its banner row, so filtering compares the banner's id and not a column of the
        /// store itself.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Bandeira", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// The Key attribute makes the store id the row identity, matching the IdLoja key in the
        /// class attribute. At order 1 it shows after the banner.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Display(Name = "Id da Loja", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int? IdLoja { get; set; }
    }

    /// <summary>The slip invoice lookup of the screen: the invoice's number, series and key and its party.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_NF];DisplayName[Nota Fiscal];Height[0];Width[0];Entities[STK_ROMANEIO_NF:NfNumero];EdmEntityName[STK_ROMANEIO_NF]")]
    public class LookUpStkRomaneioNfLista
    {
        /// <summary>
        /// This is written as an XML attribute, unlike the number key, which is an element. At
        /// order 0, the invoice key is the first column shown.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Chave da NF-e", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }

        /// <summary>
        /// The number is the row key, as the class attribute's NfNumero entity key also states. It
        /// is held as a long so numbers beyond the int range still fit.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Display(Name = "Número da NF", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.NF_NUMERO]")]
        public long? NfNumero { get; set; }

        /// <summary>
        /// The series is kept as a string next to the number. A number alone may repeat across
        /// series.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Série da NF", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.NF_SERIE]")]
        public string NfSerie { get; set; }

        /// <summary>
        /// The participant fields come through the invoice's TBC_PFJ association, so their filter
        /// keys start at STK_ROMANEIO_NF.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Participante", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }

        /// <summary>
        /// The participant's full corporate or personal name, reached through the same TBC_PFJ path
        /// as the code above.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Participante", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }

        /// <summary>
        /// Unlike the other fields, this is a non-nullable int, so an unset participant id reads
        /// and serializes as 0 rather than null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id do Participante", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }
    }
}
