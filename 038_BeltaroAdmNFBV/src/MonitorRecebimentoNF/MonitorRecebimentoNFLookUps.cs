/*
 * Look-up row types for the receiving monitor's screen, each serialized by value through its data
 * contract and bound by a FunctionalPoint string to the EDM entity it names. Each property's
 * FilterDataKey gives the entity path that a search on that column is mapped to. Dotted paths
 * reach related entities through navigation properties, so one look-up can flatten columns from
 * several tables. Every column is marked IsEditable[false], and where a class marks a Key, that
 * column alone tells its rows apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>Payment conditions (LNF_CONDICAO_PAGAMENTO) for an inbound invoice of the monitor.</summary>
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Look Up LNF_CONDICAO_PAGAMENTO];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLnfCondicaoPagamento : Beltaro.CadastroBase.BV.CadastroPfj.LookUpLnfCondicaoPagamento
    {
        /// <summary>
        /// Adds the inbound invoice id to the columns inherited from the base look-up of the same
        /// name in the CadastroPfj namespace.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[0]")]
        public long IdNotaFiscalEntrada { get; set; }
    }

    /// <summary>Units of measure (TBC_UNIDADE_MEDIDA) by symbol.</summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_UNIDADE_MEDIDA];DisplayName[Look Up TBC_UNIDADE_MEDIDA];Height[0];Width[0];EdmEntityName[TBC_UNIDADE_MEDIDA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcUnidadeMedida
    {
        /// <summary>
        /// The unit symbol is the row key, so units are told apart by the symbol text alone.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE]")]
        public string SimboloUnidade { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL) with their party's code, CNPJ and trade name.</summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Every column comes from the branch's party through the TBC_PFJ navigation, none from
        /// TBC_FILIAL's own columns.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FILIAL.TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoFilial { get; set; }
        /// <summary>
        /// The key is the party id, so each branch is identified by its party.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FILIAL.TBC_PFJ.ID_PFJ]")]
        public int IdPfjFilial { get; set; }
    }

    /// <summary>SKUs of a fiscal item (PRD_ITEM_FISCAL_SKU).</summary>
    [FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL_SKU];DisplayName[Look Up PRD_ITEM_FISCAL_SKU];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL_SKU]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdItemFiscalSku
    {
        /// <summary>
        /// The SKU code is the key; IdItemFiscal below is read through the SKU's PRD_ITEM_FISCAL
        /// navigation and holds the same column that keys LookUpPrdItemFiscal.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_ITEM_FISCAL_SKU.COD_SKU]")]
        public string CodSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_ITEM_FISCAL_SKU.PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscal { get; set; }
        /// <summary>
        /// Nullable, so a row whose origin column has no value still maps, with null here.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_ITEM_FISCAL_SKU.EX_ID_SKU_ORIGEM]")]
        public int? ExIdSkuOrigem { get; set; }
    }

    /// <summary>Fiscal items (PRD_ITEM_FISCAL) with their serial-number flag.</summary>
    [FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL];DisplayName[Look Up PRD_ITEM_FISCAL];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPrdItemFiscal
    {
        /// <summary>
        /// Keyed by the fiscal item id, the column that LookUpPrdItemFiscalSku reaches through its
        /// navigation.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
        public int IdItemFiscal { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[PRD_ITEM_FISCAL.INDICA_NUMERO_SERIE]")]
        public bool IndicaNumeroSerie { get; set; }
    }

    /// <summary>Order items as the screen's service projects them from outbound invoice items.</summary>
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpPedidoItem
    {
        /// <summary>
        /// NumeroPedido, IdSku and ExIdBeltaroPedidoItem all name ITEM_SEQUENCIA as FilterDataKey,
        /// so a search on any of the three filters the item sequence column.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA]")]
        public int? NumeroPedido { get; set; }
        /// <summary>
        /// The key is the outbound invoice item id; IdGalralioPedido below reads the parent invoice
        /// id through the item's LNF_NOTA_FISCAL_SAIDA navigation.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA]")]
        public long IdGalralioPedidoItem { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM]")]
        public decimal Quantidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdGalralioPedido { get; set; }
        /// <summary>
        /// This column's FilterDataKey is COD_ITEM_FISCAL, so a search on it filters the fiscal
        /// item code of the outbound item.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL]")]
        public string CnpjFilial { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA]")]
        public int? IdSku { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA]")]
        public int? ExIdBeltaroPedidoItem { get; set; }
    }

    /// <summary>Slips of inbound invoices (LNF_NOTA_FISCAL_ENTRADA_ROMANEIO).</summary>
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ENTRADA_ROMANEIO];DisplayName[Look Up LNF_NOTA_FISCAL_ENTRADA_ROMANEIO];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA_ROMANEIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLnfNotaFiscalEntradaRomaneio
    {
        /// <summary>
        /// Only the slip id is exposed, and it is the key.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ENTRADA_ROMANEIO]")]
        public long IdNotaFiscalEntradaRomaneio { get; set; }
    }

    /// <summary>Stores, as the screen's service projects them (every column empty).</summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// No column in this class is marked Key, unlike the other look-ups here.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.CODIGO_LOJA]")]
        public string CodigoLoja { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int? IdLoja { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.DESCRICAO_LOJA]")]
        public string DescricaoLoja { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LJV_LOJA.CNPJ_FILIAL]")]
        public string CnpjFilial { get; set; }
    }

    /// <summary>Operation purposes (LCF_OPERACAO_FINALIDADE) with their finance flag.</summary>
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Look Up LCF_OPERACAO_FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// Keyed by the same purpose id that the duplicated-purpose search counts per invoice and
        /// CFOP, and whose description that search reads through the item's navigation.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO]")]
        public bool IndicaFinanceiro { get; set; }
    }

    /// <summary>Municipalities (GEO_MUNICIPIO) with their state and country.</summary>
    [FunctionalPoint("ClassDescription[Look Up GEO_MUNICIPIO];DisplayName[Look Up GEO_MUNICIPIO];Height[0];Width[0];EdmEntityName[GEO_MUNICIPIO]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpGeoMunicipio
    {
        /// <summary>
        /// State and country come through GEO_UNIDADE_FEDERACAO and then GEO_PAIS; their ids are
        /// nullable shorts, while the municipality id is a non-null int.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS]")]
        public string DescPais { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short? IdPais { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }
        /// <summary>
        /// The municipality id is the key.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int IdMunicipio { get; set; }
    }

    /// <summary>Postal codes (GEO_CEP) with their municipality, state and country.</summary>
    [FunctionalPoint("ClassDescription[Look Up GEO_CEP];DisplayName[Look Up GEO_CEP];Height[0];Width[0];EdmEntityName[GEO_CEP]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpGeoCep
    {
        /// <summary>
        /// Follows the same chain as the municipality look-up, one hop deeper, starting from
        /// GEO_CEP.GEO_MUNICIPIO.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.CEP]")]
        public string Cep { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.LOGRADOURO]")]
        public string Logradouro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.BAIRRO]")]
        public string Bairro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS]")]
        public string DescPais { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS]")]
        public short? IdPais { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }
        /// <summary>
        /// Nullable here, unlike IdMunicipio in LookUpGeoMunicipio, where the same id is the
        /// non-null key.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? IdMunicipio { get; set; }
        /// <summary>
        /// Rows are keyed by the postal code id, not by the CEP text above.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[GEO_CEP.ID_CEP]")]
        public int IdCep { get; set; }
    }

    /// <summary>Suppliers (TBC_FORNECEDOR) with their party's address.</summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_FORNECEDOR];DisplayName[Look Up TBC_FORNECEDOR];Height[0];Width[0];EdmEntityName[TBC_FORNECEDOR]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpTbcFornecedor
    {
        /// <summary>
        /// The four ids come from the supplier party's GEO_CEP, GEO_UNIDADE_FEDERACAO,
        /// GEO_MUNICIPIO and GEO_PAIS navigations, while Cep, Municipio, Pais and Uf below read the
        /// party's own text columns.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.GEO_CEP.ID_CEP]")]
        public int? IdCep { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]")]
        public int? IdMunicipio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.GEO_PAIS.ID_PAIS]")]
        public short? IdPais { get; set; }
        /// <summary>
        /// Every remaining column reads straight from the supplier's TBC_PFJ row.
        /// </summary>
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.BAIRRO]")]
        public string Bairro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.CEP]")]
        public string Cep { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.INSCR_ESTADUAL]")]
        public string InscrEstadual { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.INDICA_ESTRANGEIRO]")]
        public bool IndicaEstrangeiro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.COMPLEMENTO]")]
        public string Complemento { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.EMAIL]")]
        public string Email { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.LOGRADOURO]")]
        public string Logradouro { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.MUNICIPIO]")]
        public string Municipio { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.NUMERO]")]
        public string Numero { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.OBS_ENDERECO]")]
        public string ObsEndereco { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.PAIS]")]
        public string Pais { get; set; }
        [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.TBC_PFJ.UF]")]
        public string Uf { get; set; }
        /// <summary>
        /// The key is the supplier's own id on TBC_FORNECEDOR, not the party id that the other
        /// columns go through.
        /// </summary>
        [Key] [DataMember] [FunctionalPoint("IsEditable[false];FilterDataKey[TBC_FORNECEDOR.ID_FORNECEDOR]")]
        public int IdFornecedor { get; set; }
    }
}
