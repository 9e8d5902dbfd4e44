/*
 * Declares serializable row types for the screen's lookups, with no methods and no shared state,
 * so nothing depends on call order. Each instance is a plain property bag, and each class string
 * pairs a table with a display name. Some classes are empty subclasses that restate attributes
 * over base types in the Romaneio namespace. The rest declare their own properties, each with a
 * FilterDataKey naming the column, or dotted path of related tables, that it reads. Throughout,
 * [DataMember] governs DataContractSerializer, [Key] marks the first property as the row identity,
 * and the XmlAttribute/XmlElement choice follows the property's nullability for XmlSerializer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    /// <summary>
    /// The return slip screen's lookups that its view hooks and controller name in the screen's namespace and that the
    /// screen does not hold itself: the price table and product lookups are the stock slip screen's, from which they
    /// derive (as are the document type, branch and economic group lookups); the returnable item lookup carries the fields the
    /// item view's hook projects from STK_ROMANEIO_ITEM, and the others the fields the screen's views copy from them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdTabelaPreco { }

    /// <summary>
    /// Empty subclass whose serialized members all come from the Romaneio base. The base must be
    /// fully qualified because this class has the same simple name: unqualified inside this
    /// namespace, the name would bind to the class itself and give a circular base. The class
    /// attributes are restated because SerializableAttribute and DataContractAttribute are not
    /// inherited, so a derived type must carry its own to be serialized at all.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdSkuProduto { }

    /// <summary>
    /// Reads from three tables. It reads the item row itself, its slip header through STK_ROMANEIO,
    /// and its product through PRD_SKU_PRODUTO, which reaches further into PRD_ARTIGO and
    /// LCF_CLASSIFICACAO_FISCAL. The Entities pair names IdStkRomaneioItemOrigem as the key
    /// property, although the column it reads is plain ID_STK_ROMANEIO_ITEM.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Item do Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItemOrigem];EdmEntityName[STK_ROMANEIO_ITEM]")]
    public class LookUpStkRomaneioItem
    {
        /// <summary>
        /// Non-nullable long, so it can be an XML attribute. A row built without setting it holds 0
        /// rather than null, and 0 then serves as its identity.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        public long IdStkRomaneioItemOrigem { get; set; }

        /// <summary>
        /// Nullable, so it is an element. XmlSerializer refuses [XmlAttribute] on a
        /// Nullable&lt;T&gt; and throws InvalidOperationException when it builds the serializer for
        /// the type. Every nullable value property in this file keeps [XmlElement] for that reason,
        /// and switching one to an attribute would break serialization of its whole class.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Romaneio de Origem", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int? NumeroRomaneioOrigem { get; set; }

        /// <summary>
        /// A string is a reference type, so an attribute is allowed. When the value is null,
        /// XmlSerializer writes no attribute at all rather than an empty one.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Produto (SKU)", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Produto (SKU)", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// This is the same product row that CodSku and DescSku read. Here it takes the numeric id
        /// column directly on PRD_SKU_PRODUTO.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Sku", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        public int? IdSku { get; set; }

        /// <summary>
        /// Goes one table further than IdClassifFiscal below. This one follows the product into
        /// LCF_CLASSIFICACAO_FISCAL for the code, while the id is read straight off the product
        /// row, so the pair describes one classification from two tables.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CodClassifFiscal", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_CLASSIF_FISCAL]")]
        public short? IdClassifFiscal { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Finalidade", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_FINALIDADE]")]
        public short? IdFinalidade { get; set; }

        /// <summary>
        /// byte? limits the value to 0 through 255, or null. A column value outside that range
        /// could not be held here without a wider type.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA]")]
        public byte? IdOrigemMercadoria { get; set; }

        /// <summary>
        /// Gross and net weights are decimal? rather than double, so stored values keep their exact
        /// decimal digits instead of picking up binary rounding.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Peso Bruto", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_BRUTO]")]
        public decimal? PesoBruto { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "Peso Liquido", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PESO_LIQUIDO]")]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// Read from PRD_ARTIGO, reached through the product, not from the product row itself.
        /// Changing the path would change which table supplies the unit.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Unidade Medida", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_UNIDADE_MEDIDA]")]
        public short? IdUnidadeMedida { get; set; }

        /// <summary>
        /// Reached through the slip header's LCF_OPERACAO_FINALIDADE, not through the item's
        /// product. Its value therefore follows the header's operation rather than the product.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR]")]
        public int? LxFatorStkMovValor { get; set; }

        /// <summary>
        /// The property adds an Origem suffix that the display name and column lack. Being
        /// nullable, it can tell a missing quantity apart from a real zero.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Qtde Romaneio Item", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        public decimal? QtdeRomaneioItemOrigem { get; set; }

        /// <summary>
        /// Sits beside the origin quantity as a separate column from the same item row. Nothing
        /// here relates the two: any arithmetic between them happens outside this class.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Qtde Romaneio Item Retornado", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO]")]
        public decimal? QtdeRomaneioItemRetornado { get; set; }

        /// <summary>
        /// Shares the property name IdStkRomaneioOrigem with the key of LookUpStkRomaneio1. Here it
        /// is nullable and read from the item's ID_STK_ROMANEIO column, while there it is a
        /// non-nullable long read from STK_ROMANEIO.ID_STK_ROMANEIO.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO]")]
        public long? IdStkRomaneioOrigem { get; set; }

        /// <summary>
        /// Nullable decimal read from the item row, so it serializes as an element like the
        /// quantities above.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Valor Romaneio Item", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        public decimal? ValorRomaneioItem { get; set; }
    }

    /// <summary>
    /// An empty subclass like the product one, so the same points about the qualified base and
    /// restated attributes apply. Its FunctionalPoint string carries no Entities pair, unlike the
    /// price table and product subclasses.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpMvdDocumentoTipo { }

    /// <summary>
    /// Unlike the other subclasses, its name differs from its base, LookUpTbcFilial. The base's
    /// members therefore appear under a new type name, and the display name reads Filial de Origem.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial de Origem];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialOrigem : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcFilial { }

    /// <summary>
    /// Another empty subclass without an Entities pair. All of its serialized members come from the
    /// Romaneio base type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico { }

    /// <summary>
    /// Reads the store row and, through LJV_LOJA.STK_DEPOSITO, the depot linked to it. Each
    /// property name adds a Destino suffix that its column lacks.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja de Destino];Height[0];Width[0];Entities[LJV_LOJA:IdLojaDestino];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaDestino
    {
        /// <summary>
        /// Non-nullable int key serialized as an attribute. An unset instance holds 0.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Loja Destino", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLojaDestino { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Loja de Destino", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLojaDestino { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Loja de Destino", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLojaDestino { get; set; }

        /// <summary>
        /// Read from the store's own ID_STK_DEPOSITO column. Being nullable, it can carry a store
        /// with no depot, which a plain int could not.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Stk Deposito Destino", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_STK_DEPOSITO]")]
        public int? IdStkDepositoDestino { get; set; }

        /// <summary>
        /// The depot code and description come through the store's STK_DEPOSITO link, so they
        /// describe the same depot whose id is read above.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Depósito de Destino", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDepositoDestino { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Depósito de Destino", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDepositoDestino { get; set; }
    }

    /// <summary>
    /// Holds only the slip header's id and number, so it is the narrowest of the lookups here.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneioOrigem];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneio1
    {
        /// <summary>
        /// Non-nullable long key; an instance that was never filled holds 0.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneioOrigem { get; set; }

        /// <summary>
        /// A plain int here, while the item lookup's NumeroRomaneioOrigem reads the same column as
        /// int?. That is why this one can be an attribute and that one must be an element.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Romaneio", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }
    }

    /// <summary>
    /// Every column comes straight from TBC_PFJ, with no dotted path. All properties after the
    /// first two carry a Destinatario_ prefix, except IndicaFilial.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Cliente / Fornecedor];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// Non-nullable int key serialized as an attribute.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Pfj", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cliente / Fornecedor", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }

        /// <summary>
        /// The property name carries the Destinatario_ prefix, while its display name, Razão
        /// Social, is the same one the carrier lookup uses.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Razão Social", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string Destinatario_RazaoSocialNomeCompleto { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome Fantasia", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string Destinatario_NomeFantasiaApelido { get; set; }

        /// <summary>
        /// A nullable bool, so it has three states: true, false and null. It is an element for the
        /// XmlSerializer reason given at NumeroRomaneioOrigem.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Indica Filial", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
        public bool? IndicaFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "UF", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.UF]")]
        public string Destinatario_UF { get; set; }

        /// <summary>
        /// Kept as a string column alongside the numeric Destinatario_IdPais below. The carrier
        /// lookup has no counterpart to this text country field.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "País", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.PAIS]")]
        public string Destinatario_Pais { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.BAIRRO]")]
        public string Destinatario_Bairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cep", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CEP]")]
        public string Destinatario_Cep { get; set; }

        /// <summary>
        /// Reads the CNPJ_CPF column, though the property is named for CNPJ only.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string Destinatario_CNPJ { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.COMPLEMENTO]")]
        public string Destinatario_Complemento { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "DddFixo", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.DDD_FIXO]")]
        public string Destinatario_DddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Email", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.EMAIL]")]
        public string Destinatario_Email { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "FoneFixo", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.FONE_FIXO]")]
        public string Destinatario_FoneFixo { get; set; }

        /// <summary>
        /// The numeric ids from here through Destinatario_IdUf are all nullable. Each is an element
        /// for that reason, while the surrounding text fields are attributes.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdCep", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_CEP]")]
        public int? Destinatario_IdCep { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdIndicadorFiscalPfj", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? Destinatario_IdIndicadorFiscalPfj { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdMunicipio", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_MUNICIPIO]")]
        public int? Destinatario_IdMunicipio { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdPais", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PAIS]")]
        public short? Destinatario_IdPais { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdRegimeTributario", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_REGIME_TRIBUTARIO]")]
        public short? Destinatario_IdRegimeTributario { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdUf", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_UF]")]
        public short? Destinatario_IdUf { get; set; }

        /// <summary>
        /// The string fields resume here, so they go back to being attributes.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "InscrEstadual", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INSCR_ESTADUAL]")]
        public string Destinatario_InscrEstadual { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "InscrMunicipal", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INSCR_MUNICIPAL]")]
        public string Destinatario_InscrMunicipal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LOGRADOURO]")]
        public string Destinatario_Logradouro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Municipio", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.MUNICIPIO]")]
        public string Destinatario_Municipio { get; set; }

        /// <summary>
        /// Last property, at Order 24, which gives this class 25 columns numbered 0 through 24 with
        /// no gaps.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Numero", Description = "", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NUMERO]")]
        public string Destinatario_Numero { get; set; }
    }

    /// <summary>
    /// The first five columns come from TBC_TRANSPORTADORA itself. The rest follow
    /// TBC_TRANSPORTADORA.TBC_PFJ and mirror LookUpTbcPfj's columns under a Transportadora_ prefix,
    /// except that there is no text PAIS field.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_TRANSPORTADORA];DisplayName[Transportadora];Height[0];Width[0];Entities[TBC_TRANSPORTADORA:IdTransportadora];EdmEntityName[TBC_TRANSPORTADORA]")]
    public class LookUpTbcTransportadora
    {
        /// <summary>
        /// Non-nullable int key serialized as an attribute.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Transportadora", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.ID_TRANSPORTADORA]")]
        public int IdTransportadora { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Transportadora", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA]")]
        public string CodigoTransportadora { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Transportadora", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.NOME_TRANSPORTADORA]")]
        public string NomeTransportadora { get; set; }

        /// <summary>
        /// A nullable bool read from the carrier row, so it is an element with three possible
        /// states.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Inativo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.INATIVO]")]
        public bool? Inativo { get; set; }

        /// <summary>
        /// Read from the carrier table's own RNTC_TRANSPORTADORA column, not through its linked
        /// TBC_PFJ row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "RNTC", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA]")]
        public string Transportadora_Rntc { get; set; }

        /// <summary>
        /// This is the first field reached through the carrier's TBC_PFJ link. A carrier with no
        /// linked row has nothing to supply here or in the fields below.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Razão Social", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string Transportadora_RazaoSocial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome Fantasia", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string Transportadora_NomeFantasia { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "UF", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.UF]")]
        public string Transportadora_UF { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CEP", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CEP]")]
        public string Transportadora_CEP { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO]")]
        public string Transportadora_Bairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF]")]
        public string Transportadora_CNPJ { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO]")]
        public string Transportadora_Complemento { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "DddFixo", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO]")]
        public string Transportadora_DddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Email", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.EMAIL]")]
        public string Transportadora_Email { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "FoneFixo", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO]")]
        public string Transportadora_FoneFixo { get; set; }

        /// <summary>
        /// As in LookUpTbcPfj, the nullable numeric ids from here through Transportadora_IdUf are
        /// elements, and the text fields around them are attributes.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdCep", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_CEP]")]
        public int? Transportadora_IdCep { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdIndicadorFiscalPfj", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? Transportadora_IdIndicadorFiscalPfj { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdMunicipio", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_MUNICIPIO]")]
        public int? Transportadora_IdMunicipio { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdPais", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_PAIS]")]
        public short? Transportadora_IdPais { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdRegimeTributario", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_REGIME_TRIBUTARIO]")]
        public short? Transportadora_IdRegimeTributario { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "IdUf", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.ID_UF]")]
        public short? Transportadora_IdUf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "InscrEstadual", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL]")]
        public string Transportadora_InscrEstadual { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "InscrMunicipal", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL]")]
        public string Transportadora_InscrMunicipal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO]")]
        public string Transportadora_Logradouro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Municipio", Description = "", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO]")]
        public string Transportadora_Municipio { get; set; }

        /// <summary>
        /// Last property, at Order 25, so the carrier lookup has one column more than LookUpTbcPfj.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Numero", Description = "", Order = 25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_TRANSPORTADORA.TBC_PFJ.NUMERO]")]
        public string Transportadora_Numero { get; set; }
    }

    /// <summary>
    /// Holds a short id with a code and a description.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Unidade da Federação];Height[0];Width[0];Entities[GEO_UNIDADE_FEDERACAO:IdUf];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// A non-nullable short key, so ids are limited to the short range, and an unset instance
        /// holds 0.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Uf", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf { get; set; }

        /// <summary>
        /// Reads the SIGLA_UF column, while DescUf reads DESC_UF.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "UF", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Unidade da Federação", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }
    }

    /// <summary>
    /// Reads the same table and the same three columns as LookUpStkDeposito1 below. Only the
    /// property names differ, so the two serialize under different member names.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {
        /// <summary>
        /// Non-nullable int key serialized as an attribute.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDeposito { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Depósito", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDeposito { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Depósito", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito { get; set; }
    }

    /// <summary>
    /// A second view of STK_DEPOSITO whose Entities pair names IdStkDepositoDestino as the key
    /// property. Its property names line up with the depot fields of LookUpLjvLojaDestino.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito de Destino];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDepositoDestino];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito1
    {
        /// <summary>
        /// Reads the same STK_DEPOSITO.ID_STK_DEPOSITO column as LookUpStkDeposito's key, under the
        /// Destino property name.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Deposito Destino", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int IdStkDepositoDestino { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Depósito de Destino", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDepositoDestino { get; set; }

        /// <summary>
        /// The description comes from the same DESC_DEPOSITO column that LookUpStkDeposito's
        /// DescDeposito reads.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Depósito de Destino", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDepositoDestino { get; set; }
    }
}
