/*
 * Holds one row of tax-rule authorization data as a bindable entity that derives from
 * Beltaro.Data.Entity. It keeps one private backing field per column and wraps some of those
 * fields in public properties. Each shown setter runs the same sequence: compare with the stored
 * value, call ValidateProperty, raise the changing notification, write the field, then raise the
 * changed notification. Observers therefore see a before and an after around every real change.
 * Class and property attributes carry DataContract and XML serialization rules, display names, and
 * semicolon-separated key[value] strings naming lookups, precisions and filter paths.
 * GetFlatEntities reports the instance as a one-item list, and ResetDetails does nothing; both are
 * virtual.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;


namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    // IsReference false means the data contract serializer does not track object identity. An
    // instance reached twice is written twice, and a reference cycle makes serialization fail. The
    // next attribute lists LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA as primary key
    // and sets IsUpdatable false. Export(typeof(object)) publishes the class under the plain
    // object contract, so an importer can pick it out only by the ImplementationName metadata.
    // That metadata repeats the full type name by hand and must be edited along with any rename of
    // the namespace or class.
    [DataContract(IsReference = false, Name = "LcfImpostoRegraAutoriza")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegraAutoriza];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLcfImpostoRegraAutoriza];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_AUTORIZA:IdLcfImpostoRegraAutoriza];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA_AUTORIZA];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [Export(typeof (object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza")]
    public partial class LcfImpostoRegraAutoriza : Beltaro.Data.Entity
    {
        #region Fields

        // These fields hold raw column values; only the properties add validation and
        // notifications. Assigning a field directly inside the class skips ValidateProperty and
        // raises no change events. Non-nullable numeric fields start at zero and nullable ones at
        // null, so only the nullable ones can tell an unset value apart from a real zero.
        private decimal _AliquotaImposto;
        private string _CodAgrupadorRegraF;
        private string _CodAgrupadorRegraProduto;
        private string _CodAgrupadorRegraTerceiro;
        private string _CodCfop;
        private string _CodClassifFiscalFinal;
        private string _CodClassifFiscalInicio;
        private string _CodImposto;
        private string _CodModalidadeBase;
        private string _CodMotivoDesoneracao;
        private string _CodOrigemMercadoria;
        private string _CodRegimeTributacao;
        private string _CodRegimeTributacaoFilial;
        private string _CodSituacaoTributaria;
        // The Desc fields pair with the Cod and Id fields of the same record. A lookup string on a
        // Cod property lists all three as display columns, so one lookup selection supplies code,
        // description and id together.
        private string _DescAgrupadorRegraF;
        private string _DescAgrupadorRegraProduto;
        private string _DescAgrupadorRegraTerceiro;
        private string _DescCfop;
        private string _DescClassifFiscalFinal;
        private string _DescClassifFiscalInicial;
        private string _DescFinalidadeEstoque;
        private string _DescFinalidadeItemF;
        private string _DescFinalidadeOperacao;
        private string _DescFormula;
        private string _DescImposto;
        private string _DescIndicadorFiscalPfjFilial;
        private string _DescIndicadorFiscalPfjTerceiro;
        private string _DescModalidadeBase;
        private string _DescMotivoDesoneracao;
        private string _DescMunicipioOrigem;
        private string _DescMunicipioD;
        private string _DescOperacao;
        private string _DescOrigemMercadoria;
        private string _DescPaisD;
        private string _DescPaisOrig;
        private string _DescPaisUP;
        private string _DescRegimeTributacao;
        private string _DescRegimeTributacaoFilial;
        private string _DescSituacaoTributaria;
        private string _DescUf;
        private string _DescUfD;
        // Most ids here are nullable, so a rule can leave a referenced record unset. Their widths
        // differ by record: int? for groupers, formula and municipalities; short? for fiscal
        // operation codes, classifications, purposes, countries and states.
        private int? _IdAgrupadorRegraF;
        private int? _IdAgrupadorRegraProduto;
        private int? _IdAgrupadorRegraTerceiro;
        private short? _IdCfop;
        private short? _IdClassifFiscalFinal;
        private short? _IdClassifFiscalInicio;
        private short? _IdFinalidadeEstoque;
        private short? _IdFinalidadeItemF;
        private short? _IdFinalidadeOperacao;
        private int? _IdFormula;
        // _IdImposto, _IdImpostoCst, _IdImpostoModalidadeBase, _IdImpostoRegra, _IdOperacao and
        // _IdPaisUP are not nullable, unlike most neighbouring ids. An instance that never
        // received them therefore reports 0 rather than null.
        private short _IdImposto;
        private short _IdImpostoCst;
        private short _IdImpostoModalidadeBase;
        private long _IdImpostoRegra;
        private short? _IdIndicadorFiscalPfjFilial;
        private short? _IdIndicadorFiscalPfjTerceiro;
        // This is the column named in PrimaryKeys on the class attribute. As a plain int, it reads
        // 0 until a value is assigned.
        private int _IdLcfImpostoRegraAutoriza;
        private int? _IdMotivoDesoneracao;
        private int? _IdMunicipioOrigem;
        private int? _IdMunicipioD;
        private short _IdOperacao;
        // The byte? type limits this id to 0 through 255, a narrower range than the short and int
        // ids around it.
        private byte? _IdOrigemMercadoria;
        private short? _IdPaisD;
        private short? _IdPaisOrig;
        private short _IdPaisUP;
        private short? _IdRegimeTributario;
        private short? _IdRegimeTributarioFilial;
        private short? _IdUf;
        private short? _IdUfD;
        // _LxFormulaImposto and _LxTipoAceite are nullable shorts. _lxTipoAceiteName, at the end
        // of the list, is a separate string field, so the numeric value and its name are stored
        // independently.
        private short? _LxFormulaImposto;
        private short? _LxTipoAceite;
        private int? _Pontuacao;
        // The Porc fields are decimal, so a value such as 12.5 keeps its exact base-ten digits
        // with no binary rounding. As non-nullable fields, they read 0 when never set.
        private decimal _PorcDiferimento;
        private decimal _PorcMargemAgregada;
        private decimal _PorcPagamento;
        private decimal _PorcRecuperacao;
        private decimal _PorcReducaoBase;
        private decimal _PorcRetencao;
        private string _SiglaPaisD;
        private string _SiglaPaisOrig;
        private string _SiglaUf;
        private string _SiglaUfD;
        private string _TextoLegalComplementarNf;
        private decimal _ValorAliquota;
        // Both bounds are nullable and independent, so either date can be null without the other.
        // No check in this class orders _VigenciaDe before _VigenciaAte.
        private DateTime? _VigenciaAte;
        private DateTime? _VigenciaDe;
        private int? _IdBeltaroLocal;
        private string _DescImpostoRegra;
        private long? _IdUsuario;
        // A second int sits beside the real key. The class-level attribute string names
        // IdLcfImpostoRegraAutoriza as TemporaryKeyName.
        private int _TemporaryIdLcfImpostoRegraAutoriza;
        private string _lxTipoAceiteName;

        #endregion Fields

        #region DsPropertys

        // IsRequired true makes the data contract serializer reject a payload that lacks
        // AliquotaImposto, which no other shown member requires. EmitDefaultValue true writes 0
        // instead of omitting it. XmlAttribute makes XmlSerializer emit it as an attribute.
        // DataFormatString N10 shows ten decimals, so 0.18 renders as 0.1800000000.
        [DataMember(IsRequired = true, Name = "AliquotaImposto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Aliquota Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Aliquota Imposto)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#AliquotaImposto#false##13:10##Aliquota Imposto#0#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ALIQUOTA_IMPOSTO")]
        public decimal AliquotaImposto
        {
            // The getter returns the stored field as is. The N10 formatting exists only as
            // attribute metadata and does not change the value read here.
            get
            {
                return this._AliquotaImposto;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50 counts
                // as no change: no validation runs, no events fire, and the stored value keeps its
                // original scale.
                if (this._AliquotaImposto != value)
                {
                    // Validation runs before anything is written. If ValidateProperty throws, the
                    // exception leaves the field at its old value and neither notification is
                    // raised.
                    this.ValidateProperty("AliquotaImposto", value);
                    this.RaiseDataMemberChanging("AliquotaImposto");
                    // The field is written between the two notifications. Changing handlers still
                    // read the old value through the getter, and changed handlers read the new
                    // one.
                    this._AliquotaImposto = value;
                    this.RaiseDataMemberChanged("AliquotaImposto");
                }
            }
        }

        // This code is tied to LookUpLcfAgrupadorRegraFilial, and its filter path runs through the
        // LCF_AGRUPADOR_REGRA_FILIAL relation. BeltaroStringLength(5) repeats the 5 found in
        // Precision[5:0].
        [DataMember(Name = "CodAgrupadorRegraF", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código Agrupador Regra Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Código Agrupador Regra Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraF\" : \"Código\", \"DescAgrupadorRegraF\" : \"Descrição\", \"IdAgrupadorRegraF\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraF\" : true, \"DescAgrupadorRegraF\" : true, \"IdAgrupadorRegraF\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraF#false##50##Código#0#true##::LookUpLcfAgrupadorRegraFilial##false#false##LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
        [BeltaroStringLength(5)]
		public string CodAgrupadorRegraF
		{
			get
			{
				return this._CodAgrupadorRegraF;
			}
			set
			{
			    // String != compares contents, not references, so assigning an equal string held
			    // in a different instance does nothing. Null and an empty string differ, so moving
			    // from null to "" counts as a change and raises both notifications.
			    if (this._CodAgrupadorRegraF != value)
				{
					this.ValidateProperty("CodAgrupadorRegraF", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegraF");
					this._CodAgrupadorRegraF = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegraF");
				}
			}
        }

        // This follows the same pattern as the filial code. It points at
        // LookUpLcfAgrupadorRegraProduto and filters through the LCF_AGRUPADOR_REGRA_PRODUTO
        // relation, with a width of 5.
        [DataMember(Name = "CodAgrupadorRegraProduto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código Agrupador Regra Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Código Agrupador Regra Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Código\", \"DescAgrupadorRegraProduto\" : \"Descrição\", \"IdAgrupadorRegraProduto\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraProduto#false##50##Código#0#true##::LookUpLcfAgrupadorRegraProduto##false#false##LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        [BeltaroStringLength(5)]
		public string CodAgrupadorRegraProduto
		{
			get
			{
				return this._CodAgrupadorRegraProduto;
			}
			set
			{
			    if (this._CodAgrupadorRegraProduto != value)
				{
					this.ValidateProperty("CodAgrupadorRegraProduto", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegraProduto");
					this._CodAgrupadorRegraProduto = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegraProduto");
				}
			}
        }

        // The lookup and filter path for this Terceiro code use the Pfj names:
        // LookUpLcfAgrupadorRegraPfjTerceiro and the LCF_AGRUPADOR_REGRA_PFJ relation. A search by
        // either name alone finds only part of the wiring.
        [DataMember(Name = "CodAgrupadorRegraTerceiro", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código Agrupador Regra Terceiro", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfjTerceiro];LookUpTitle[Seleção de (Código Agrupador Regra Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfjTerceiro];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfjTerceiro];LookUpDisplayColumns[{\"CodAgrupadorRegraTerceiro\" : \"Código\", \"DescAgrupadorRegraTerceiro\" : \"Descrição\", \"IdAgrupadorRegraTerceiro\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraTerceiro\" : true, \"DescAgrupadorRegraTerceiro\" : true, \"IdAgrupadorRegraTerceiro\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraTerceiro#false##50##Código#0#true##::LookUpLcfAgrupadorRegraPfjTerceiro##false#false##LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA")]
        [BeltaroStringLength(5)]
		public string CodAgrupadorRegraTerceiro
		{
			get
			{
				return this._CodAgrupadorRegraTerceiro;
			}
			set
			{
			    if (this._CodAgrupadorRegraTerceiro != value)
				{
					this.ValidateProperty("CodAgrupadorRegraTerceiro", value);
					this.RaiseDataMemberChanging("CodAgrupadorRegraTerceiro");
					this._CodAgrupadorRegraTerceiro = value;
					this.RaiseDataMemberChanged("CodAgrupadorRegraTerceiro");
				}
			}
        }

        // The width 10 appears in both BeltaroStringLength and Precision[10:0]. Its lookup lists
        // CodCfop and DescCfop as shown columns and IdCfop as false, and the matching _IdCfop
        // field is a short?.
        [DataMember(Name = "CodCfop", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cód. do CFOP Fixo Vinculado ao Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Cód. do CFOP Fixo Vinculado ao Imposto)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCfop#false##100##Código#0#true##::LookUpLcfCodigoFiscalOperacao##false#false##LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        [BeltaroStringLength(10)]
		public string CodCfop
		{
			get
			{
				return this._CodCfop;
			}
			set
			{
			    if (this._CodCfop != value)
				{
					this.ValidateProperty("CodCfop", value);
					this.RaiseDataMemberChanging("CodCfop");
					this._CodCfop = value;
					this.RaiseDataMemberChanged("CodCfop");
				}
			}
        }

        // The FilterDataKey here goes through the LCF_CLASSIF_FISCAL1 alias, while
        // CodClassifFiscalInicio uses LCF_CLASSIF_FISCAL. EntityRelations maps both aliases to the
        // same LCF_CLASSIF_FISCAL table, so the two codes can read different rows of one table
        // through separate joins.
        [DataMember(Name = "CodClassifFiscalFinal", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Classif. Fiscal Final", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscalFinal];LookUpTitle[Seleção de (Código da Classif. Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscalFinal];LookUpFinalize[finalizeLookUpLcfClassifFiscalFinal];LookUpDisplayColumns[{\"CodClassifFiscalFinal\" : \"Código\", \"DescClassifFiscalFinal\" : \"Descrição\", \"IdClassifFiscalFinal\" : \"Id\"}];LookUpColumns[{\"CodClassifFiscalFinal\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscalFinal#false##200##Código#0#true##::LookUpLcfClassifFiscalFinal##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL")]
        [BeltaroStringLength(20)]
		public string CodClassifFiscalFinal
		{
			get
			{
				return this._CodClassifFiscalFinal;
			}
			set
			{
			    if (this._CodClassifFiscalFinal != value)
				{
					this.ValidateProperty("CodClassifFiscalFinal", value);
					this.RaiseDataMemberChanging("CodClassifFiscalFinal");
					this._CodClassifFiscalFinal = value;
					this.RaiseDataMemberChanged("CodClassifFiscalFinal");
				}
			}
        }

        // The property says Inicio, but its description column and lookup say Inicial:
        // DescClassifFiscalInicial and LookUpLcfClassifFiscalInicial. Renaming or searching by one
        // spelling misses the other.
        [DataMember(Name = "CodClassifFiscalInicio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Classif. Fiscal Inicial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscalInicial];LookUpTitle[Seleção de (Código da Classif. Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscalInicial];LookUpFinalize[finalizeLookUpLcfClassifFiscalInicial];LookUpDisplayColumns[{\"CodClassifFiscalInicio\" : \"Código\", \"DescClassifFiscalInicial\" : \"Descrição\", \"IdClassifFiscalInicio\" : \"Id\"}];LookUpColumns[{\"CodClassifFiscalInicio\" : true, \"DescClassifFiscalInicial\" : true, \"IdClassifFiscalInicio\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscalInicio#false##200##Código#0#true##::LookUpLcfClassifFiscalInicial##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        [BeltaroStringLength(20)]
		public string CodClassifFiscalInicio
		{
			get
			{
				return this._CodClassifFiscalInicio;
			}
			set
			{
			    // The guard, validation and notification order is the same as in every other shown
			    // setter. Setting this code does not touch _IdClassifFiscalInicio or
			    // _DescClassifFiscalInicial; those fields change only when assigned themselves.
			    if (this._CodClassifFiscalInicio != value)
				{
					this.ValidateProperty("CodClassifFiscalInicio", value);
					this.RaiseDataMemberChanging("CodClassifFiscalInicio");
					this._CodClassifFiscalInicio = value;
					this.RaiseDataMemberChanged("CodClassifFiscalInicio");
				}
			}
        }
        #endregion DsPropertys

        #region Apoio
        /// <summary>
        /// Retorna todos entity da estrutura
        /// </summary> 
        public virtual List<object> GetFlatEntities()
        {
            // Each call builds a new list holding only this instance, so a caller may add to or
            // clear it without affecting the entity. Being virtual, a subclass can override it to
            // append further entities after the root.
            List<object> lResult = new List<object>() { this };

            return lResult;
        }

		// This is an empty virtual hook, so calling it on this class has no effect. Any behaviour
		// comes only from an override.
		public virtual void ResetDetails() { }
        #endregion
    }
}
