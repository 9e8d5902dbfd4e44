/*
 * Declares the data-contract lookup row types for the incoming invoice slip screen. Most types are
 * empty subclasses that reuse another screen's lookup columns under this namespace and add only
 * their own class-level metadata. LookUpTbcPfj, LookUpStkRomaneioSaida and LookUpPrdSkuCodigoBarra
 * declare all their columns here, and LookUpLcfOperacaoFinalidade adds one column to its base.
 * Each type's FunctionalPoint string names its entity and, in most types, its key column. Each
 * declared property carries a FilterDataKey path from that entity to the column it is filled from,
 * and a Display.Order that sets its position.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// The incoming invoice slip screen's lookups that its service and views name and that the screen does not hold itself
    /// (missing from the first commit): those the stock slip or the goods-return link screen has (with the same
    /// columns) are derived from them; the others carry the columns the service's queries project.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];Entities[MVD_DOCUMENTO_TIPO:IdDocumentoTipo];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpMvdDocumentoTipo { }

    /// <summary>
    /// The body is empty, so the columns, the key and their attributes all come from the base class
    /// in the Romaneio namespace. The new type gives this namespace its own name and carries this
    /// screen's class-level FunctionalPoint.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_CUSTO];DisplayName[Custo];Height[0];Width[0];Entities[STK_CUSTO:IdStkCusto];EdmEntityName[STK_CUSTO]")]
    public class LookUpStkCusto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkCusto { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdSkuProduto { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_ITEM];DisplayName[Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_ITEM:IdGalralioPedidoItem];EdmEntityName[GALRALIO_PEDIDO_ITEM]")]
    public class LookUpGalralioPedidoItem : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpGalralioPedidoItem { }

    /// <summary>
    /// This type's entity is STK_ROMANEIO_DETALHE, but its Entities entry keys it on
    /// IdStkRomaneioItem, an item id, as the pending-item lookup further down also does.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_DETALHE];DisplayName[Detalhe];Height[0];Width[0];Entities[STK_ROMANEIO_DETALHE:IdStkRomaneioItem];EdmEntityName[STK_ROMANEIO_DETALHE]")]
    public class LookUpStkRomaneioDetalheLista : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkRomaneioDetalheLista { }

    /// <summary>
    /// From here on, most empty subclasses derive from the VinculoRetornoMercadoria namespace
    /// instead of Romaneio, and so take that screen's column set.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpLnfCondicaoPagamento { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Modelo Fiscal];Height[0];Width[0];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpLcfModeloFiscal { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpStkDeposito { }

    /// <summary>
    /// This type and LookUpStkRomaneioItem both describe STK_ROMANEIO_ITEM. Only this one declares
    /// a key entry (IdStkRomaneioItem) and a display name of its own.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Item a Retornar];Height[0];Width[0];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];EdmEntityName[STK_ROMANEIO_ITEM]")]
    public class LookUpStkRomaneioItemPendente : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpStkRomaneioItemPendente { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpPrdTabelaPreco { }

    /// <summary>
    /// Both this type and LookUpStkRomaneioSaida describe STK_ROMANEIO. This one inherits its
    /// columns, while the outgoing-slip lookup declares its own columns, including the invoice
    /// columns.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioOrigem : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpStkRomaneioOrigem { }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpTbcFilial { }

    /// <summary>
    /// Party lookup with no base class, so every column is declared below. Besides TBC_PFJ's own
    /// columns, its paths reach the related geography, tax-regime and role-list entities.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Terceiro];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// [Key] and the class's Entities entry both name IdPfj as the row identity. The slip
        /// entity holds the matching IdPfj as int?, so a slip can have no party while a lookup row
        /// always has one.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Pfj", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Emissor", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Razão Social / Nome Completo", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }

        /// <summary>
        /// These three role flags are independent non-nullable bools, so more than one can be true
        /// for a party, and a row always carries false rather than no value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Filial", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
        public bool IndicaFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cliente de Loja", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_CLIENTE_LOJA]")]
        public bool IndicaClienteLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fornecedor", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.INDICA_FORNECEDOR]")]
        public bool IndicaFornecedor { get; set; }

        /// <summary>
        /// A single string column holds the tax identifier, whichever of the two kinds the party
        /// has. The display name "Cnpj Cpf" covers both.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfEmissor { get; set; }

        /// <summary>
        /// Municipality, country and state each come as a description string plus a nullable id,
        /// read through the related GEO_* entity.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Municipio", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string EmissorDescMunicipio { get; set; }

        /// <summary>
        /// This id has no [XmlAttribute], as with every int?, bool? and decimal? member in this
        /// file. XmlSerializer cannot write a Nullable&lt;T&gt; as an XML attribute, so these
        /// members are written as elements.
        /// </summary>
        [DataMember()]
        [Display(Name = "Id Municipio", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? EmissorIdMunicipio { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Pais", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.DESC_PAIS]")]
        public string EmissorDescPais { get; set; }

        [DataMember()]
        [Display(Name = "Id Pais", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        public int? EmissorIdPais { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Desc Uf", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string EmissorDescUf { get; set; }

        [DataMember()]
        [Display(Name = "Id Uf", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public int? EmissorIdUf { get; set; }

        /// <summary>
        /// The address and phone columns from here through EmissorNumero are plain strings read
        /// directly from TBC_PFJ, with no related entity in between.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.BAIRRO]")]
        public string EmissorBairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cep", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CEP]")]
        public string EmissorCep { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.COMPLEMENTO]")]
        public string EmissorComplemento { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Ddd Fixo", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.DDD_FIXO]")]
        public string EmissorDddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fone Fixo", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.FONE_FIXO]")]
        public string EmissorFoneFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LOGRADOURO]")]
        public string EmissorLogradouro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Numero", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NUMERO]")]
        public string EmissorNumero { get; set; }

        /// <summary>
        /// Only the tax regime's id is projected, with no description. The display name labels the
        /// raw id.
        /// </summary>
        [DataMember()]
        [Display(Name = "Regime Tributário", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public int? IdRegimeTributario { get; set; }

        /// <summary>
        /// Each inactive flag is read through a different role list: wholesale customer, branch or
        /// supplier. They are nullable, so a party that has no value in a given list keeps null
        /// instead of false.
        /// </summary>
        [DataMember()]
        [Display(Name = "Cliente Inativo", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_CLIENTE_ATACADO_LISTA.INATIVO]")]
        public bool? InativoCliente { get; set; }

        [DataMember()]
        [Display(Name = "Filial Inativa", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INATIVO]")]
        public bool? InativoFilial { get; set; }

        [DataMember()]
        [Display(Name = "Fornecedor Inativo", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.TBC_FORNECEDOR_LISTA.INATIVO]")]
        public bool? InativoFornecedor { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpLjvLoja { }

    /// <summary>
    /// Extends the Romaneio lookup with one extra column. Every other column and the key come from
    /// the base.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação/Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// Order 20 places this column after any inherited column with a lower Order.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Financeiro", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO]")]
        public bool IndicaFinanceiro { get; set; }
    }

    /// <summary>
    /// Unlike most lookups here, the metadata names no Entities key, and the display name repeats
    /// the class description.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Look Up STK_ROMANEIO_ITEM];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_ITEM]")]
    public class LookUpStkRomaneioItem : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpStkRomaneioItem { }


    /// <summary>
    /// This name has no LookUp prefix, and, like the type above, the metadata names no Entities
    /// key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE_FILIAL];DisplayName[Série];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL]")]
    public class MvdDocumentoSerieFilial : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.MvdDocumentoSerieFilial { }

    /// <summary>
    /// Outgoing-slip lookup whose invoice columns are read through STK_ROMANEIO_NF_LISTA. This lets
    /// one row show a slip together with its invoice data.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Saída];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioSaida
    {
        /// <summary>
        /// The key is a long, matching the Entities entry IdStkRomaneio.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Número do Romaneio", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        /// <summary>
        /// Two dates are kept: the slip date and the stock movement date, from separate columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Romaneio", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO]")]
        public DateTime DataRomaneio { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Movimento", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Status", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO]")]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// This is nullable, so a slip with no incoming invoice id carries null. On the slip
        /// entity, AutorizaNF sets this same id from the invoice it obtains.
        /// </summary>
        [DataMember()]
        [Display(Name = "Nota Fiscal de Entrada", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA]")]
        public long? ExIdNotaFiscalEntrada { get; set; }

        /// <summary>
        /// This is a non-nullable byte even though it is read through the invoice list, unlike the
        /// nullable invoice id and number next to it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Emissão", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO]")]
        public byte LxTipoEmissao { get; set; }

        /// <summary>
        /// The key, number and series mirror NfDanfeChave, NfNumero and NfSerie on the slip entity.
        /// AutorizaNF fills the number and series there from the request's reply, but only when
        /// that reply is non-empty.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Chave da NF", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }

        /// <summary>
        /// This is long?, the same type as the slip's NfNumero. AutorizaNF stores it there via
        /// Convert.ToInt64 of the returned text.
        /// </summary>
        [DataMember()]
        [Display(Name = "Número da NF", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public long? NfNumero { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Série da NF", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }
    }

    /// <summary>
    /// Barcode lookup: a row resolves a barcode to its SKU and, through PRD_ARTIGO and related
    /// fiscal entities, to the product data.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_CODIGO_BARRA];DisplayName[Código de Barras];Height[0];Width[0];Entities[PRD_SKU_CODIGO_BARRA:CodigoBarra];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra
    {
        /// <summary>
        /// The key and the Entities entry are both the barcode string itself, so rows are
        /// identified by barcode text rather than by a numeric id.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Código de Barras", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Produto (SKU)", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }

        /// <summary>
        /// The SKU id and the article id come from two levels of the path: the SKU row, then its
        /// PRD_ARTIGO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Sku", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Artigo", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo { get; set; }

        /// <summary>
        /// Two separate nullable inactive flags are kept, one for the article and one for the SKU.
        /// The same product can therefore be inactive at one level and not the other.
        /// </summary>
        [DataMember()]
        [Display(Name = "Artigo Inativo", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool? InativoArtigo { get; set; }

        [DataMember()]
        [Display(Name = "Inativo", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO]")]
        public bool? Inativo { get; set; }

        /// <summary>
        /// The status id (short) and the status type (byte) both come from the article's PRD_STATUS
        /// row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Status", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Status", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public byte LxStatus { get; set; }

        /// <summary>
        /// The unit id is nullable and has no XML attribute, while the unit name beside it is a
        /// string that does.
        /// </summary>
        [DataMember()]
        [Display(Name = "Unidade", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        public int? IdUnidadeMedida { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome da Unidade", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE]")]
        public string NomeUnidade { get; set; }

        /// <summary>
        /// The origin and purpose ids are nullable ints read from related LCF_* entities of the
        /// SKU.
        /// </summary>
        [DataMember()]
        [Display(Name = "Origem da Mercadoria", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public int? IdOrigemMercadoria { get; set; }

        [DataMember()]
        [Display(Name = "Finalidade", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE]")]
        public int? IdFinalidade { get; set; }

        /// <summary>
        /// The fiscal classification comes as a code and a description, both strings, plus a
        /// nullable id from the same LCF_CLASSIFICACAO_FISCAL row.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Descrição da Classificação Fiscal", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal { get; set; }

        [DataMember()]
        [Display(Name = "Id Classificação Fiscal", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
        public int? IdClassifFiscal { get; set; }

        /// <summary>
        /// Both weights are decimal?, so a SKU with no weight carries null rather than zero.
        /// </summary>
        [DataMember()]
        [Display(Name = "Peso Bruto", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_BRUTO]")]
        public decimal? PesoBruto { get; set; }

        [DataMember()]
        [Display(Name = "Peso Líquido", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_LIQUIDO]")]
        public decimal? PesoLiquido { get; set; }

        /// <summary>
        /// This is nullable, so a SKU without this setting carries null instead of false.
        /// </summary>
        [DataMember()]
        [Display(Name = "Número de Série", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE]")]
        public bool? IndicaNumeroSerie { get; set; }
    }
}
