/*
 * Declares the serializable row types that the outgoing invoice slip screen uses for its lookups.
 * Most are empty subclasses of lookups from other slip screens' namespaces that repeat only the
 * class-level attributes, so each one carries this screen's display name and entity key. A few
 * subclasses also add a column this screen reads. Two types, the entry slip lookup and the store
 * customer lookup, stand alone and declare every column. All columns are DataContract members
 * written as XML attributes or elements, and most carry FunctionalPoint text naming a dotted table
 * path under FilterDataKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// The outgoing invoice slip screen's lookups that its service and views name and that the screen does not hold itself
    /// (missing from the first commit): those a sibling slip screen has with the same columns are derived from it (with the
    /// columns this screen's queries add); the others carry the columns the service's queries project.
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpTbcGrupoEconomico
    { }

    /// <summary>
    /// Origin slip lookup. Its Entities text pairs STK_ROMANEIO with IdStkRomaneioOrigem, while the
    /// entry slip lookup further down pairs the same table with IdStkRomaneio, so the two lookups
    /// over one table are told apart by key property.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Origem];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneioOrigem];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneio1 : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpStkRomaneio1
    { }

    /// <summary>
    /// Inherits every column from the return-link screen's price table lookup.
    /// SerializableAttribute and DataContractAttribute are not inherited, so each derived lookup
    /// here repeats them to be serialized as a type of its own.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPreco : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpPrdTabelaPreco
    { }

    /// <summary>
    /// Fiscal model lookup, taken unchanged from the return-link screen. Only the class attributes
    /// are restated, keyed on IdModeloFiscal.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MODELO_FISCAL];DisplayName[Modelo Fiscal];Height[0];Width[0];Entities[LCF_MODELO_FISCAL:IdModeloFiscal];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpLcfModeloFiscal
    { }

    /// <summary>
    /// Branch document series lookup. It keeps its base type's name, without the LookUp prefix the
    /// other types use, so references to it must use MvdDocumentoSerieFilial as it stands.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_SERIE_FILIAL];DisplayName[Série da Filial];Height[0];Width[0];Entities[MVD_DOCUMENTO_SERIE_FILIAL:IdMvdDocumentoSerieFilial];EdmEntityName[MVD_DOCUMENTO_SERIE_FILIAL]")]
    public class MvdDocumentoSerieFilial : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.MvdDocumentoSerieFilial
    { }

    /// <summary>
    /// Barcode lookup. Its Entities text keys PRD_SKU_CODIGO_BARRA on IdSku, the same property the
    /// product lookup keys PRD_SKU_PRODUTO on, so both resolve to a SKU id rather than to a barcode
    /// row id.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_CODIGO_BARRA];DisplayName[Código de Barras];Height[0];Width[0];Entities[PRD_SKU_CODIGO_BARRA:IdSku];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpPrdSkuCodigoBarra
    { }

    /// <summary>
    /// Lookup of slip items still pending return, keyed on IdStkRomaneioItem. Its columns come
    /// wholly from the return-link screen's type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM];DisplayName[Itens Pendentes de Retorno];Height[0];Width[0];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];EdmEntityName[STK_ROMANEIO_ITEM]")]
    public class LookUpStkRomaneioItemPendente : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpStkRomaneioItemPendente
    { }

    /// <summary>
    /// Carrier lookup, inherited unchanged from the return slip screen's type and keyed on
    /// IdTransportadora.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_TRANSPORTADORA];DisplayName[Transportadora];Height[0];Width[0];Entities[TBC_TRANSPORTADORA:IdTransportadora];EdmEntityName[TBC_TRANSPORTADORA]")]
    public class LookUpTbcTransportadora : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpTbcTransportadora
    { }

    /// <summary>
    /// Recipient lookup over TBC_PFJ, keyed on an IdPfj. LookUpCrmPfj below is a second recipient
    /// source that reads from CRM_PFJ and keys on a long IdCrmPfj.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Destinatário];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpTbcPfj
    { }

    /// <summary>
    /// Destination store lookup, keyed on IdLojaDestino rather than a plain store id. It is
    /// inherited unchanged from the return slip screen.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja de Destino];Height[0];Width[0];Entities[LJV_LOJA:IdLojaDestino];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaDestino : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpLjvLojaDestino
    { }

    /// <summary>
    /// Item detail list lookup from the base slip screen, keyed on IdStkRomaneioItemDetalhe.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_ITEM_DETALHE];DisplayName[Detalhes do Item];Height[0];Width[0];Entities[STK_ROMANEIO_ITEM_DETALHE:IdStkRomaneioItemDetalhe];EdmEntityName[STK_ROMANEIO_ITEM_DETALHE]")]
    public class LookUpStkRomaneioDetalheLista : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpStkRomaneioDetalheLista
    { }

    /// <summary>
    /// Product lookup from the base slip screen, keyed on IdSku like the barcode lookup above.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto : Beltaro.Operacional.Estoque.BV.Romaneio.LookUpPrdSkuProduto
    { }

    /// <summary>
    /// Extends the grouped-invoice screen's origin branch lookup with one read-only text column.
    /// Its FilterDataKey path goes from TBC_FILIAL through the related TBC_PFJ to CNPJ_CPF, and
    /// Order 8 sets where it sits among the inherited columns.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial de Origem];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialOrigem : Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.LookUpTbcFilialOrigem
    {
        /// <summary>The branch's tax id, which this screen copies into the slip's issuer.</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ Emissor", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string Emissor_CNPJ { get; set; }
}

    /// <summary>
    /// Payment terms lookup with three added integer ids. AutoGenerateField = false keeps them out
    /// of generated display fields, but DataMember still serializes them with the row.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];Entities[LNF_CONDICAO_PAGAMENTO:IdCondicaoPagamento];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento : Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.LookUpLnfCondicaoPagamento
    {
        /// <summary>The branch, store and party the screen's search narrows the terms by (the query projects 0: no link is read).</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false)]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Plain int, so a row without a value deserializes as 0, and XmlSerializer can write it as
        /// an attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Loja", Description = "", Order = 4, AutoGenerateField = false)]
        public int IdLoja { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Pfj", Description = "", Order = 5, AutoGenerateField = false)]
        public int IdPfj { get; set; }
}

    /// <summary>
    /// State lookup with one added column, read-only and filtered on
    /// GEO_UNIDADE_FEDERACAO.SIGLA_UF.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Unidade da Federação];Height[0];Width[0];Entities[GEO_UNIDADE_FEDERACAO:IdUf];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpGeoUnidadeFederacao
    {
        /// <summary>The state's abbreviation, as the slip's vehicle plate state.</summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "UF Placa Veículo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string UfPlacaVeiculo { get; set; }
}

    /// <summary>
    /// Second subclass of the same return slip state lookup, with its own display name. It adds the
    /// country id where the plate-state lookup adds an abbreviation, so the two share inherited
    /// columns but differ in their Order 3 column.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF de Embarque];Height[0];Width[0];Entities[GEO_UNIDADE_FEDERACAO:IdUf];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacaoEmbarque : Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.LookUpGeoUnidadeFederacao
    {
        /// <summary>
        /// Non-nullable short reached through the GEO_PAIS relation. An absent value deserializes
        /// as 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Id Pais", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short IdPais { get; set; }
    }

    /// <summary>
    /// Entry slip lookup with no base type, so it declares its key and every column itself. Columns
    /// with Order 5 to 9 go through the STK_ROMANEIO_NF_LISTA relation to the slip's invoice data.
    /// The first five read STK_ROMANEIO directly.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Romaneio de Entrada];Height[0];Width[0];Entities[STK_ROMANEIO:IdStkRomaneio];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneioEntrada
    {
        /// <summary>
        /// The Key attribute marks this as the row identity. It is the property the class's
        /// Entities text pairs with STK_ROMANEIO.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO]")]
        public long IdStkRomaneio { get; set; }

        /// <summary>
        /// Slip number as an int, separate from the long row id above.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nº Romaneio", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio { get; set; }

        /// <summary>
        /// Slip date. It is non-nullable, so an absent member deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data do Romaneio", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO]")]
        public DateTime DataRomaneio { get; set; }

        /// <summary>
        /// Stock movement date, kept as a separate column from the slip date. It is also
        /// non-nullable.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Data Movimento", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov { get; set; }

        /// <summary>
        /// Status stored as a raw int from LX_STATUS_ROMANEIO. No mapping to names is done here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Status", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO]")]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// Nullable, so it uses XmlElement. XmlSerializer cannot write a Nullable&lt;T&gt; member
        /// as an attribute, which is why every nullable column in this file is an element and the
        /// plain ones are attributes.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Nº NF", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        public long? NfNumero { get; set; }

        /// <summary>
        /// Series as a string; a null value is left out of the XML attribute output.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Série NF", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE]")]
        public string NfSerie { get; set; }

        /// <summary>
        /// Access key from NF_DANFE_CHAVE, kept as a string.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Chave de Acesso", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }

        /// <summary>
        /// Non-nullable byte, unlike the nullable invoice number beside it. A row without a value
        /// deserializes as 0.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Tipo de Emissão", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO]")]
        public byte LxTipoEmissao { get; set; }

        /// <summary>
        /// Nullable long that holds the related incoming invoice id when one is present. It is
        /// written as an element for the nullable rule given above.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA]")]
        public long? ExIdNotaFiscalEntrada { get; set; }
    }

    /// <summary>
    /// Standalone store customer lookup used as a second recipient source. Most columns after the
    /// name fields follow the CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS chain,
    /// and the others read CRM_PFJ's own columns.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up CRM_PFJ];DisplayName[Destinatário (Cliente de Loja)];Height[0];Width[0];Entities[CRM_PFJ:IdCrmPfj];EdmEntityName[CRM_PFJ]")]
    public class LookUpCrmPfj
    {
        /// <summary>
        /// Long key that the class's Entities text pairs with CRM_PFJ.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Display(Name = "Id Crm Pfj", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.ID_CRM_PFJ]")]
        public long IdCrmPfj { get; set; }

        /// <summary>
        /// Customer code as a string, distinct from the numeric key.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Destinatário (loja)", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.CODIGO_PFJ]")]
        public string CodigoCrmPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Nome do Cliente", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.NOME_CLIENTE]")]
        public string NomeCliente { get; set; }

        /// <summary>
        /// Full legal or personal name, separate from the short NomeCliente above.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Razão Social / Nome Completo", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompletoCliente { get; set; }

        /// <summary>
        /// Single string column holding either a company or a personal tax id, taken from CNPJ_CPF.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "CNPJ/CPF Destinatário", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.CNPJ_CPF]")]
        public string Destinatario_CNPJCPF { get; set; }

        /// <summary>
        /// Country description reached through the postal code, city and state relations. DescPais
        /// further down reads CRM_PFJ.DESC_PAIS directly.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "País Destinatário", Description = "", Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS]")]
        public string Destinatario_Pais { get; set; }

        /// <summary>
        /// Nullable id from the same geo chain. It stays null when the chain yields no country.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id País Destinatário", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short? Destinatario_IdPais { get; set; }

        /// <summary>
        /// State id from the geo chain, as a nullable short.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Uf Destinatário", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? Destinatario_IdUf { get; set; }

        /// <summary>
        /// State abbreviation from the geo chain. DescUf further down reads CRM_PFJ.DESC_UF
        /// instead.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Uf Destinatário", Description = "", Order = 8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string Destinatario_Uf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Município Destinatário", Description = "", Order = 9)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string Destinatario_Municipio { get; set; }

        /// <summary>
        /// City id from the geo chain, as a nullable int.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Município Destinatário", Description = "", Order = 10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? Destinatario_IdMunicipio { get; set; }

        /// <summary>
        /// Postal code row id from GEO_CEP. The string Destinatario_Cep below reads CRM_PFJ.CEP
        /// directly.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Cep Destinatário", Description = "", Order = 11)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.ID_CEP]")]
        public int? Destinatario_IdCep { get; set; }

        /// <summary>
        /// Street read from CRM_PFJ itself. Destinatario_Logradouro, with Order 13, reads
        /// GEO_CEP.LOGRADOURO, so the two can differ.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro", Description = "", Order = 12)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.LOGRADOURO]")]
        public string Logradouro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Logradouro Destinatário", Description = "", Order = 13)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.GEO_CEP.LOGRADOURO]")]
        public string Destinatario_Logradouro { get; set; }

        /// <summary>
        /// Tax regime id through LCF_REGIME_TRIBUTARIO. It is nullable and so written as an
        /// element.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Regime Tributário Destinatário", Description = "", Order = 14)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short? Destinatario_IdRegimeTributario { get; set; }

        /// <summary>
        /// Fiscal indicator id through LCF_INDICADOR_FISCAL_PFJ, also nullable.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Display(Name = "Id Indicador Fiscal Destinatário", Description = "", Order = 15)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? Destinatario_IdIndicadorFiscalPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Bairro Destinatário", Description = "", Order = 16)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.BAIRRO]")]
        public string Destinatario_Bairro { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Cep Destinatário", Description = "", Order = 17)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.CEP]")]
        public string Destinatario_Cep { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Complemento Destinatário", Description = "", Order = 18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.COMPLEMENTO]")]
        public string Destinatario_Complemento { get; set; }

        /// <summary>
        /// Area code kept as a string, apart from the phone number with Order 22.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Ddd Fixo Destinatário", Description = "", Order = 19)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.DDD]")]
        public string Destinatario_DddFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Email Destinatário", Description = "", Order = 20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.ENDERECO_ELETRONICO]")]
        public string Destinatario_Email { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Número Destinatário", Description = "", Order = 21)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.NUMERO]")]
        public string Destinatario_Numero { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Fone Fixo Destinatário", Description = "", Order = 22)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.TELEFONE]")]
        public string Destinatario_FoneFixo { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "País", Description = "", Order = 23)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.DESC_PAIS]")]
        public string DescPais { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "UF", Description = "", Order = 24)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.DESC_UF]")]
        public string DescUf { get; set; }

        /// <summary>
        /// Plain bool, so an absent member deserializes as false.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Inativo", Description = "", Order = 25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.INATIVO]")]
        public bool Inativo { get; set; }
    }
}
