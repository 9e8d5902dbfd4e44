/*
 * Defines the read-only row shapes that the stock slip screen's lookups return, one class per
 * source table: document type, origin slip, branch, economic group, price table, barcode, product
 * and cost. Each class can be serialized by DataContract, XmlSerializer and binary serialization,
 * and marks one property with [Key] as the row identity, the same property its class-level
 * Entities entry names. Every column is tagged IsEditable[false], with a Display order and a
 * FunctionalPoint FilterDataKey. That key is a dotted path from the class's table, passing through
 * navigation tables where the column lives elsewhere. StkRomaneio refers to several of these
 * classes through its LookUpName entries and filters the LookUpTbcFilial query in
 * OnLookingUpLookUpTbcFilial.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>Look Up MVD_DOCUMENTO_TIPO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    [Serializable()]
    public class LookUpMvdDocumentoTipo
    {
        /// <summary>
        /// Display Order 0 puts the abbreviation first, ahead of the description; the key,
        /// IdDocumentoTipo, comes third.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Sigla", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo { get; set; }

        /// <summary>
        /// Read from DESC_DOCUMENTO_TIPO; StkRomaneio.DescDocumentoTipo reads the same column
        /// through its MVD_DOCUMENTO_TIPO relation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Documento", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        public string DescDocumentoTipo { get; set; }

        /// <summary>
        /// A short, the same type as StkRomaneio.IdDocumentoTipo, which receives the chosen value
        /// and passes it to NumeroSequencial.Get when a slip is inserted.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Código do Tipo de Documento", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo { get; set; }

        /// <summary>
        /// Nullable, so it is an XML element: XmlSerializer does not accept XmlAttribute on
        /// Nullable&lt;T&gt; members. A null is neither true nor false, so a test for inactive rows
        /// must decide how to treat it.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Inativo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.INATIVO]")]
        public bool? Inativo { get; set; }
    }

    /// <summary>Look Up STK_ROMANEIO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    [Serializable()]
    public class LookUpStkRomaneioOrigem
    {
        /// <summary>
        /// The looked-up slip's own long id; StkRomaneio.IdStkRomaneioOrigem, a long?, holds one of
        /// these values when a slip points at an origin slip.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id do Romaneio", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Despite the Origem suffix, its path is the looked-up row's own NUMERO_ROMANEIO;
        /// StkRomaneio.NumeroRomaneioOrigem reads the same column from the other side, through the
        /// STK_ROMANEIO1 relation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Romaneio de Origem", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneioOrigem { get; set; }

        /// <summary>
        /// The path goes from STK_ROMANEIO through TBC_FILIAL, so branch code and name come from
        /// the slip's branch row, not from STK_ROMANEIO columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Filial", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Second column taken through the same TBC_FILIAL relation as CodigoFilial.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Filial", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Store code and description come through LJV_LOJA; this lookup carries no store id of its
        /// own.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Loja", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Loja", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// A non-nullable DateTime written as an XML attribute; StkRomaneio fills the same column
        /// with DateTime.Now when a slip is built with defaults.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Romaneio", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO]")]
        public DateTime DataRomaneio { get; set; }

        /// <summary>
        /// Movement date from DATA_STK_MOV, a separate column from DataRomaneio.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Movimento", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }

        /// <summary>
        /// The looked-up slip's status as an int, the same type as StkRomaneio.LxStatusRomaneio,
        /// whose default is 1.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Status", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO]")]
        public int LxStatusRomaneio { get; set; }
    }

    /// <summary>Look Up TBC_FILIAL of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    [Serializable()]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// The code is shown first (Order 0) and the key, IdFilialPfj, second.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Filial", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// StkRomaneio.IdFilialPfj takes this value, and NumeroSequencial.Get receives it on
        /// insert.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id da Filial", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Branch name; StkRomaneio.NomeFilial reads the same TBC_FILIAL column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Filial", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// Group id reached through TBC_GRUPO_ECONOMICO. StkRomaneio.OnLookingUpLookUpTbcFilial
        /// filters this lookup's query on IdGpecon whenever the user's group id differs from the
        /// tenant id, so that hook needs this property to exist.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }
    }

    /// <summary>Look Up TBC_GRUPO_ECONOMICO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable()]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Description first, key second in display order.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Grupo Econômico", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

        /// <summary>
        /// StkRomaneio.IdGpecon holds the chosen value, one of the three values that pick the
        /// slip's number sequence on insert.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }
    }

    /// <summary>Look Up PRD_TABELA_PRECO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    [Serializable()]
    public class LookUpPrdTabelaPreco
    {
        /// <summary>
        /// Price table code shown first; StkRomaneio.CodTabelaPreco reads the same column through
        /// PRD_TABELA_PRECO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código da Tabela de Preço", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPreco { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tabela de Preço", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// An int here, while StkRomaneio.IdTabPreco is int?, so a slip may have no price table at
        /// all.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id da Tabela de Preço", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdTabPreco { get; set; }

        /// <summary>
        /// A non-nullable bool here; StkRomaneio.Inativo, read from the same
        /// PRD_TABELA_PRECO.INATIVO column, is bool?.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.INATIVO]")]
        public bool Inativo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Loja", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdLoja { get; set; }
    }

    /// <summary>Look Up PRD_SKU_CODIGO_BARRA of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_CODIGO_BARRA];DisplayName[Código de Barras];Height[0];Width[0];Entities[PRD_SKU_CODIGO_BARRA:IdSkuCodigoBarra];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    [Serializable()]
    public class LookUpPrdSkuCodigoBarra
    {
        /// <summary>
        /// Every column but IdSkuCodigoBarra and CodigoBarra is read through PRD_SKU_PRODUTO. The
        /// status, unit and article columns go one step further, through PRD_ARTIGO; this one is
        /// the article's status id.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Status", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus { get; set; }

        /// <summary>
        /// The status type from the same PRD_STATUS row as IdStatus, held in a byte.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Status", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public byte LxStatus { get; set; }

        /// <summary>
        /// A nullable short, so it is an XML element; it is null whenever the projected unit id is
        /// null.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Unidade de Medida", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        public short? IdUnidadeMedida { get; set; }

        /// <summary>
        /// Unit name from the same TBC_UNIDADE_MEDIDA row as IdUnidadeMedida.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Unidade", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE]")]
        public string NomeUnidade { get; set; }

        /// <summary>
        /// Article id from PRD_ARTIGO, the row that also supplies the status and unit columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Artigo", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo { get; set; }

        /// <summary>
        /// Read from PRD_ARTIGO.INATIVO. Inativo (Order 18) comes from PRD_SKU_PRODUTO.INATIVO
        /// instead, so the two flags come from different rows and are checked separately.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Artigo Inativo", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo { get; set; }

        /// <summary>
        /// The row identity is the barcode's long id, listed seventh, not the product id.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id do Código de Barras", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA]")]
        public long IdSkuCodigoBarra { get; set; }

        /// <summary>
        /// A byte? through LCF_ORIGEM_MERCADORIA, so it is an XML element.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Origem da Mercadoria", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public byte? IdOrigemMercadoria { get; set; }

        /// <summary>
        /// A short? through LCF_FINALIDADE, so it is an XML element.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Finalidade", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short? IdFinalidade { get; set; }

        /// <summary>
        /// Product code and description come from the same PRD_SKU_PRODUTO columns that
        /// LookUpPrdSkuProduto shows.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Produto", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Produto", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// Not the key: several rows may share one IdSku, each one told apart by IdSkuCodigoBarra.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id do Produto", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        /// <summary>
        /// INDICA_NUMERO_SERIE as a plain bool; LookUpPrdSkuProduto carries the same flag.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Número de Série", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE]")]
        public bool IndicaNumeroSerie { get; set; }

        /// <summary>
        /// The weights are decimal? XML elements and stay null when the projected weight is null.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Peso Bruto", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_BRUTO]")]
        public decimal? PesoBruto { get; set; }

        [DataMember()]
        [XmlElement()]
        [Display(Name = "Peso Líquido", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_LIQUIDO]")]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// The barcode text itself, read directly from PRD_SKU_CODIGO_BARRA rather than through the
        /// product.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código de Barras", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra { get; set; }

        /// <summary>
        /// Fiscal class description through LCF_CLASSIFICACAO_FISCAL; the matching id follows as
        /// IdClassifFiscal.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal { get; set; }

        /// <summary>
        /// A short? XML element from the same fiscal class row.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id da Classificação Fiscal", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
        public short? IdClassifFiscal { get; set; }

        /// <summary>
        /// The product's inactive flag, as opposed to InativoArtigo.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo { get; set; }
    }

    /// <summary>Look Up PRD_SKU_PRODUTO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    [Serializable()]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// The same first three columns as the barcode lookup's CodSku, DescSku and IdSku, but here
        /// IdSku is the key.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Produto", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Produto", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// The key; each product appears once, while the barcode lookup can repeat it.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id do Produto", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        /// <summary>
        /// The product's inactive flag, as a non-nullable bool.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo { get; set; }

        /// <summary>
        /// Serial-number flag of the product, as in the barcode lookup.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Número de Série", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE]")]
        public bool IndicaNumeroSerie { get; set; }
    }

    /// <summary>Look Up STK_CUSTO of the stock slip screen (missing from the first commit; its columns are those the service's query projects).</summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];Entities[STK_CUSTO:IdStkCusto];EdmEntityName[STK_CUSTO]")]
    [Serializable()]
    public class LookUpStkCusto
    {
        /// <summary>
        /// All three cost values are decimal? XML elements, so a cost with no value stays null
        /// rather than 0.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Custo Gerencial", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_GERENCIAL]")]
        public decimal? CustoGerencial { get; set; }

        /// <summary>
        /// Average cost from CUSTO_MEDIO.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Custo Médio", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_MEDIO]")]
        public decimal? CustoMedio { get; set; }

        /// <summary>
        /// Cost of the last entry from CUSTO_ULTIMA_ENTRADA.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Custo da Última Entrada", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.CUSTO_ULTIMA_ENTRADA]")]
        public decimal? CustoUltimaEntrada { get; set; }

        /// <summary>
        /// The key, a long, and the only non-nullable column of this lookup.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id do Custo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_CUSTO.ID_STK_CUSTO]")]
        public long IdStkCusto { get; set; }
    }

}
