/*
 * Declares the look-up rows of the outbound invoice screen as plain serializable classes, one per
 * queried table, that carry only the projected columns and no behaviour. Each class pairs
 * `[Serializable]` with `[DataContract(IsReference = false)]`, so rows travel by value, and only
 * `[DataMember]` properties are written. Each marks one property `[Key]`, which is the identity
 * clients and the domain service use to tell rows apart. The `FunctionalPoint` entry names the
 * table in `EdmEntityName`. `GetLookUpLcfOperacaoFinalidade` uses that same table name as its
 * default search when it fills `LookUpLcfOperacaoFinalidade`. The second namespace block reuses
 * look-up shapes declared by other screens.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

// The look-ups of the outbound invoice screen that its service projects (GetLookUp*) and its views and pieces read,
// in the shape of the screen's other look-ups (LookUpMvdDocumentoTipo): the projected columns, the first one the key.
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// `IsReference = false` makes `DataContractSerializer` write each row inline with no object
    /// ids, so two equal rows in a result are sent twice. The key is the state abbreviation string
    /// `SiglaUf`, not the numeric `IdUf`. `IdUf` is nullable, so a row may have a key and a
    /// description but no id.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacaoComDesc
    {
        [DataMember, Key]
        public string SiglaUf { get; set; }
        [DataMember]
        public string DescUf { get; set; }
        [DataMember]
        public short? IdUf { get; set; }
    }

    /// <summary>
    /// Keyed by the tax situation code string `CodSituacaoTributaria`. Here `IdImpostoCst` and
    /// `IdImposto` are non-nullable shorts, so a row always carries both ids.
    /// `LookUpLcfImpostoRegra` holds `IdImpostoCst` as `short?`, so a value copied from that
    /// look-up into this one needs a null check first.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_CST];DisplayName[Look Up LCF_IMPOSTO_CST];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCst
    {
        [DataMember, Key]
        public string CodSituacaoTributaria { get; set; }
        [DataMember]
        public string DescSituacaoTributaria { get; set; }
        [DataMember]
        public short IdImpostoCst { get; set; }
        [DataMember]
        public short IdImposto { get; set; }
    }

    /// <summary>
    /// The key `IdRegra` is a nullable long. Code that groups or compares these rows by key must
    /// allow a null key. The code and CST id that follow are also optional here.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_REGRA];DisplayName[Look Up LCF_IMPOSTO_REGRA];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_REGRA]")]
    public class LookUpLcfImpostoRegra
    {
        [DataMember, Key]
        public long? IdRegra { get; set; }
        [DataMember]
        public string CodSituacaoTributaria { get; set; }
        [DataMember]
        public short? IdImpostoCst { get; set; }
    }

    /// <summary>
    /// The activation and deactivation dates and both value limits are nullable, so a null here
    /// means no bound, not zero. `UtilizaEmVendas`, `LxCondPagtoStatus` and `LxTipoCondPagto` are
    /// always present. They are carried as stored, without interpretation in this class.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Look Up LNF_CONDICAO_PAGAMENTO];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento
    {
        [DataMember, Key]
        public int IdCondicaoPagamento { get; set; }
        [DataMember]
        public string CodigoCondPagto { get; set; }
        [DataMember]
        public string DescCondicaoPgto { get; set; }
        [DataMember]
        public DateTime? DataAtivar { get; set; }
        [DataMember]
        public DateTime? DataDesativar { get; set; }
        [DataMember]
        public bool UtilizaEmVendas { get; set; }
        [DataMember]
        public decimal? ValorMaximo { get; set; }
        [DataMember]
        public decimal? ValorMinimo { get; set; }
        [DataMember]
        public int LxCondPagtoStatus { get; set; }
        [DataMember]
        public int LxTipoCondPagto { get; set; }
    }

    /// <summary>
    /// One row per outbound invoice item, keyed by the item id. The owning invoice id is `long?`,
    /// so a caller that joins back to `LookUpLnfNotaFiscalSaida` must handle a null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA]")]
    public class LookUpLnfNotaFiscalItemSaida
    {
        [DataMember, Key]
        public long IdNotaFiscalItemSaida { get; set; }
        [DataMember]
        public long? IdNotaFiscalSaida { get; set; }
        [DataMember]
        public string CodItemFiscal { get; set; }
        [DataMember]
        public string DescItemFiscal { get; set; }
    }

    /// <summary>
    /// A key-only row over `LNF_NOTA_FISCAL_SAIDA`. It has the same single member as
    /// `LookupNotaFiscalSaida` below, so the two classes serialize to the same fields under
    /// different contract names.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_SAIDA]")]
    public class LookUpLnfNotaFiscalSaidaAlterarRateio
    {
        [DataMember, Key]
        public long IdNotaFiscalSaida { get; set; }
    }

    /// <summary>
    /// Keyed by `IdItemFiscal`. Most related ids are nullable: classification, service
    /// classification, origin and CEST. `IdFinalidade`, `IdUnidadeMedida` and `LxTipoItemFiscal`
    /// are not nullable. Each code or description comes paired with its id, so a client can show
    /// the text and keep the id without a second query.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL];DisplayName[Look Up PRD_ITEM_FISCAL];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL]")]
    public class LookUpPrdItemFiscal
    {
        [DataMember, Key]
        public int IdItemFiscal { get; set; }
        [DataMember]
        public string CodItemFiscal { get; set; }
        [DataMember]
        public string DescItemFiscal { get; set; }
        [DataMember]
        public string CodClassifFiscal { get; set; }
        [DataMember]
        public string DescClassifFiscal { get; set; }
        [DataMember]
        public string CodOrigemMercadoria { get; set; }
        [DataMember]
        public string DescOrigemMercadoria { get; set; }
        [DataMember]
        public string DescFinalidade { get; set; }
        [DataMember]
        public string NomeUnidade { get; set; }
        [DataMember]
        public string CodigoBarraGtin { get; set; }
        [DataMember]
        public string CodClassifFiscalServ { get; set; }
        [DataMember]
        public string DescClassifFiscalServ { get; set; }
        [DataMember]
        public string CodCest { get; set; }
        [DataMember]
        public string DescCest { get; set; }
        [DataMember]
        public short? IdClassifFiscal { get; set; }
        [DataMember]
        public short? IdClassifFiscalServ { get; set; }
        [DataMember]
        public short IdFinalidade { get; set; }
        [DataMember]
        public byte? IdOrigemMercadoria { get; set; }
        [DataMember]
        public short IdUnidadeMedida { get; set; }
        [DataMember]
        public bool IndicaItemEstoque { get; set; }
        [DataMember]
        public int? IdCest { get; set; }
        [DataMember]
        public byte LxTipoItemFiscal { get; set; }
        [DataMember]
        public bool IndicaProdutivo { get; set; }
        [DataMember]
        public string SimboloUnidade { get; set; }
    }

    /// <summary>
    /// The key `IdPfjEndereco1` is a nullable int. `Inativo` is carried with the row rather than
    /// filtered out by the class, so whatever fills this look-up decides whether inactive addresses
    /// appear. `IdPfj` is also nullable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ_ENDERECO];DisplayName[Look Up TBC_PFJ_ENDERECO];Height[0];Width[0];EdmEntityName[TBC_PFJ_ENDERECO]")]
    public class LookUpTbcPfjEndereco1
    {
        [DataMember, Key]
        public int? IdPfjEndereco1 { get; set; }
        [DataMember]
        public bool Inativo { get; set; }
        [DataMember]
        public int? IdPfj { get; set; }
        [DataMember]
        public byte LxTipoEndereco { get; set; }
        [DataMember]
        public string NomeEndereco1 { get; set; }
        [DataMember]
        public byte? LxTipoLogradouro { get; set; }
        [DataMember]
        public string Logradouro { get; set; }
        [DataMember]
        public string Numero { get; set; }
        [DataMember]
        public string Bairro { get; set; }
        [DataMember]
        public string Cep { get; set; }
        [DataMember]
        public string Uf { get; set; }
        [DataMember]
        public string Pais { get; set; }
        [DataMember]
        public string Complemento { get; set; }
        [DataMember]
        public string ObsEndereco { get; set; }
        [DataMember]
        public string InscrEstadual { get; set; }
    }

    /// <summary>
    /// Mapped by its `FunctionalPoint` entry to `LNF_NOTA_FISCAL_ITEM_SAIDA`, but keyed by the
    /// invoice id `IdNotaFiscalSaida` with no item id among its members. Rows for different items
    /// of the same invoice therefore share a key value. `QtdeItem` is a non-nullable decimal.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA]")]
    public class LookupItemNFEntrada
    {
        [DataMember, Key]
        public long IdNotaFiscalSaida { get; set; }
        [DataMember]
        public string CodItemFiscal { get; set; }
        [DataMember]
        public string DescItemFiscal { get; set; }
        [DataMember]
        public decimal QtdeItem { get; set; }
    }

    /// <summary>
    /// A key-only row over `LNF_NOTA_FISCAL_SAIDA`, with the same contract fields as
    /// `LookUpLnfNotaFiscalSaidaAlterarRateio`.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_SAIDA]")]
    public class LookupNotaFiscalSaida
    {
        [DataMember, Key]
        public long IdNotaFiscalSaida { get; set; }
    }

    /// <summary>
    /// Keyed by the code string, with the numeric `IdCentroResultado` carried alongside. `Inativo`
    /// travels with each row, so a consumer must test it to hide inactive result centres.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up CTB_CENTRO_RESULTADO];DisplayName[Look Up CTB_CENTRO_RESULTADO];Height[0];Width[0];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultadoNota
    {
        [DataMember, Key]
        public string CodCentroResultado { get; set; }
        [DataMember]
        public string DescCentroResultado { get; set; }
        [DataMember]
        public int IdCentroResultado { get; set; }
        [DataMember]
        public bool Inativo { get; set; }
    }

    /// <summary>
    /// Keyed by `CodigoFilial`, even though `IdNotaFiscalRateio` is also a member. Two
    /// apportionment lines of the same branch share one key value. All its values are non-nullable:
    /// `DataCompetencia`, `PercRateio` and `ValorRateio` are always set.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_RATEIO];DisplayName[Look Up LNF_NOTA_FISCAL_RATEIO];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_RATEIO]")]
    public class LookUpLnfNotaFiscalRateio
    {
        [DataMember, Key]
        public string CodigoFilial { get; set; }
        [DataMember]
        public int IdFilialPfj { get; set; }
        [DataMember]
        public string NomeFilial { get; set; }
        [DataMember]
        public string ContaFinanceira { get; set; }
        [DataMember]
        public string DescContaFinanceira { get; set; }
        [DataMember]
        public int IdContaFinanceira { get; set; }
        [DataMember]
        public string CodCentroResultado { get; set; }
        [DataMember]
        public string DescCentroResultado { get; set; }
        [DataMember]
        public int IdCentroResultado { get; set; }
        [DataMember]
        public DateTime DataCompetencia { get; set; }
        [DataMember]
        public long IdNotaFiscalRateio { get; set; }
        [DataMember]
        public decimal PercRateio { get; set; }
        [DataMember]
        public decimal ValorRateio { get; set; }
    }

    /// <summary>
    /// Filled only by `GetLookUpLcfOperacaoFinalidade`. That method takes `DescOperacao` from
    /// `LCF_OPERACAO`, and `DescFinalidade`, `IndicaProduto` and `IndicaItemFiscal` from
    /// `LCF_FINALIDADE`. The remaining members come from `LCF_OPERACAO_FINALIDADE` itself. Only
    /// `LxFinalidadeEmissaoNf` is nullable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Look Up LCF_OPERACAO_FINALIDADE];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        [DataMember, Key]
        public int IdOperacaoFinalidade { get; set; }
        [DataMember]
        public string DescOperacaoFinalidade { get; set; }
        [DataMember]
        public string DescOperacao { get; set; }
        [DataMember]
        public short IdFinalidade { get; set; }
        [DataMember]
        public string DescFinalidade { get; set; }
        [DataMember]
        public short IdOperacao { get; set; }
        [DataMember]
        public bool IndicaFinanceiro { get; set; }
        [DataMember]
        public bool IndicaComplementar { get; set; }
        [DataMember]
        public short? LxFinalidadeEmissaoNf { get; set; }
        [DataMember]
        public bool IndicaProduto { get; set; }
        [DataMember]
        public bool IndicaItemFiscal { get; set; }
    }

    /// <summary>
    /// A party row over `TBC_PFJ`, keyed by `IdPfjEmiss`. `IndicaFilial` is the only flag, and all
    /// the location and tax ids are nullable. `UfEmiss` holds the state as text, next to the
    /// numeric `IdUf`.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpEmissor
    {
        [DataMember, Key]
        public int IdPfjEmiss { get; set; }
        [DataMember]
        public string CodigoPfjEmissor { get; set; }
        [DataMember]
        public string CnpjCpfEmiss { get; set; }
        [DataMember]
        public string RazaoSocialNomeCompletoEmiss { get; set; }
        [DataMember]
        public string NomeFantasiaApelidoEmiss { get; set; }
        [DataMember]
        public bool IndicaFilial { get; set; }
        [DataMember]
        public short? IdUf { get; set; }
        [DataMember]
        public short? IdRegimeTributario { get; set; }
        [DataMember]
        public int? IdMunicipio { get; set; }
        [DataMember]
        public short? IdPais { get; set; }
        [DataMember]
        public int? IdAgrupadorRegra { get; set; }
        [DataMember]
        public short? IdIndicadorFiscalPfj { get; set; }
        [DataMember]
        public string UfEmiss { get; set; }
    }

}
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    // Look-ups of the same shape that other screens of the module already hold.
    public class LookUpLcfImposto : Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LookUpLcfImposto { }
    /// <summary>
    /// Subclasses with no members of their own. They keep the base class's properties, so a change
    /// to the base class changes these look-ups too.
    /// </summary>
    public class LookUpLcfModeloFiscal : Beltaro.Adm.CadastroBase.BV.Serie.LookUpLcfModeloFiscal { }
    public class LookUpLnfNotaFiscalSaida : Beltaro.Adm.NF.BV.CadastroEventoNfe.LookUpLnfNotaFiscalSaida { }
}
