/*
 * Holds one row of the LCF_IMPOSTO_REGRA view together with its LcfImpostoRegraResult children,
 * and manages that parent-child tree for a domain service. The shown properties follow one change
 * pattern: validate, raise changing, store, raise changed, and only when the value really differs.
 * FillDetails loads the children by matching their ID to this row's ID. GetFlatEntities walks the
 * loaded tree into one list, and ResetDetails clears it so the next fill reloads.
 * AdjustHierarchyForSaving links unattached child entries of a change set back to this row. All
 * four methods share the LcfImpostoRegraResultList state, and the two loaders fill it only while
 * it is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel.Composition;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Administrativo.BM;


using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto {
    #region Entidades
    #region LcfImpostoRegra

    // The attributes publish this class as a read-only view (IsUpdatable = false) keyed on
    // LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA. They export it through MEF as a plain object under its
    // full type name. The FunctionalPoint string declares a two-level composition of
    // LcfImpostoRegra over LcfImpostoRegraResult, which is the hierarchy that the methods below
    // build, flatten and reset.
    [Serializable]
    [DataContract(IsReference = false, Name="LcfImpostoRegra")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraResult];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[ID];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:ID|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LcfImpostoRegra: Entity 
    {
        #region Propriedades

        // Backing fields for the published columns; Cod/Desc/Id fields come in groups that a
        // single lookup fills together (see LookUpColumns on each property).
        private string _CodAgrupadorRegraFilial;

        private string _CodAgrupadorRegraPfj;

        private string _CodAgrupadorRegraProduto;

        private string _CodClassifFiscal;

        private string _CodClassifFiscalFim;

        private string _CodImposto;

        private string _CodOrigemMercadoria;

        private string _CodRegimeTributacaoFilial;

        private string _CodRegimeTributacaoTerceiro;

        // Description fields mirror the code fields above and are the second visible column in the
        // matching lookup.
        private string _DescAgrupadorRegraFilial;

        private string _DescAgrupadorRegraPfj;

        private string _DescAgrupadorRegraProduto;

        private string _DescClassifFiscal;

        private string _DescClassifFiscalFim;

        private string _DescFinalidade;

        private string _DescFinalidadeItem;

        private string _DescFinalidadeStk;

        private string _DescImposto;

        private string _DescImpostoRegra;

        private string _DescIndicadorFiscalPfj;

        private string _DescIndicadorFiscalPfj1;

        private string _DescOperacao;

        private string _DescOrigemMercadoria;

        private string _DescPais;

        private string _DescPaisDestino;

        private string _DescPaisOrigem;

        private string _DescRegimeTributacaoFilial;

        private string _DescRegimeTributacaoTerceiro;

        private string _DescUfDestino;

        private string _DescUfOrigem;

        // Key of the row; FillDetails and AdjustHierarchyForSaving compare children to it, so it
        // must be set before either is called.
        private long _ID;

        // Nullable ids mean the row may carry no reference at all for that group; the lookups keep
        // them hidden (false in LookUpColumns).
        private Nullable<Int32> _IdAgrupadorRegraFilial;

        private Nullable<Int32> _IdAgrupadorRegraPfj;

        private Nullable<Int32> _IdAgrupadorRegraProduto;

        // The Int16 ids are typed narrower than the Int32 group ids, so any value assigned must
        // fit in a short.
        private Nullable<Int16> _IdClassifFiscal;

        private Nullable<Int16> _IdClassifFiscalFim;

        private Nullable<Int16> _IdFinalidade;

        private Nullable<Int16> _IdFinalidadeItem;

        private Nullable<Int16> _IdFinalidadeStk;

        // Non-nullable, so an unset value reads as 0 rather than null.
        private short _IdImposto;

        private Nullable<Int16> _IdIndicadorFiscalPfj;

        private Nullable<Int16> _IdIndicadorFiscalPfj1;

        private short _IdOperacao;

        // Byte-sized id, limited to the range 0 to 255.
        private Nullable<Byte> _IdOrigemMercadoria;

        private short _IdPais;

        private Nullable<Int16> _IdPaisDestino;

        private Nullable<Int16> _IdPaisOrigem;

        private Nullable<Int16> _IdRegimeTributarioFilial;

        private Nullable<Int16> _IdRegimeTributarioTerceiro;

        private Nullable<Int16> _IdUfDestino;

        private Nullable<Int16> _IdUfOrigem;

        private string _SiglaPais;

        private string _SiglaPaisDestino;

        private string _SiglaPaisOrigem;

        private string _SiglaUfDestino;

        private string _SiglaUfOrigem;

        private string _TextoLegalComplementarNf;

        // Matches TemporaryKeyName[ID] in the class FunctionalPoint, which names ID as the
        // temporary key.
        private long _TemporaryID;

        // Child rows; null means not loaded, which FillDetails and AdjustHierarchyForSaving both
        // treat the same as an empty sequence.
        private IEnumerable<LcfImpostoRegraResult> _LcfImpostoRegraResultList;


        // Filled through the LookUpLcfAgrupadorRegraFilial lookup, which shows code and
        // description and hides the id. BeltaroStringLength(5) caps the text at 5 characters.
        // FilterDataKey routes filters on this property to COD_AGRUPADOR_REGRA of the joined
        // LCF_AGRUPADOR_REGRA_FILIAL table.
        [DataMember(Name = "CodAgrupadorRegraFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Agrupador da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Cód. Agrupador da Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código Agrupador Regra\", \"DescAgrupadorRegraFilial\" : \"Agrupador Regra\", \"IdAgrupadorRegraFilial\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraFilial#false##5:0##Código Agrupador Regra#0#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraFilial
        {
            get
            {
                return this._CodAgrupadorRegraFilial;
            }

            set
            {
                // String != compares by value, so assigning equal text (for example "A1" over
                // "A1") raises no events and skips validation.
                if((this._CodAgrupadorRegraFilial != value))
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and no change event has been raised.
                    this.ValidateProperty("CodAgrupadorRegraFilial", value);
                    // Changing is raised before the store and Changed after it, so listeners see
                    // the old value first and the new one second. Keep the store between them.
                    this.RaiseDataMemberChanging("CodAgrupadorRegraFilial");
                    this._CodAgrupadorRegraFilial = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegraFilial");
                }
            }
        }

        // Same lookup pattern as CodAgrupadorRegraFilial, but bound to LookUpLcfAgrupadorRegraPfj
        // and filtering through LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA.
        [DataMember(Name = "CodAgrupadorRegraPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Agrupador do Terceiro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Cód. Agrupador do Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegraPfj\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraPfj\" : \"Agrupador Regra\", \"IdAgrupadorRegraPfj\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraPfj\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraPfj#false##5:0##Código do Agrupador Regra#0#true##::LookUpLcfAgrupadorRegraPfj##false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraPfj
        {
            get
            {
                return this._CodAgrupadorRegraPfj;
            }

            set
            {
                if((this._CodAgrupadorRegraPfj != value))
                {
                    this.ValidateProperty("CodAgrupadorRegraPfj", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegraPfj");
                    this._CodAgrupadorRegraPfj = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegraPfj");
                }
            }
        }

        // Same lookup pattern, bound to LookUpLcfAgrupadorRegraProduto and filtering through
        // LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA.
        [DataMember(Name = "CodAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Agrupador do Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Cód. Agrupador do Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraProduto\" : \"Agrupador Regra\", \"IdAgrupadorRegraProduto\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraProduto#false##5:0##Código do Agrupador Regra#0#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraProduto
        {
            get
            {
                return this._CodAgrupadorRegraProduto;
            }

            set
            {
                if((this._CodAgrupadorRegraProduto != value))
                {
                    this.ValidateProperty("CodAgrupadorRegraProduto", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegraProduto");
                    this._CodAgrupadorRegraProduto = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegraProduto");
                }
            }
        }

        // Up to 20 characters, filled by LookUpLcfClassifFiscal from LCF_CLASSIF_FISCAL. Its
        // FunctionalPoint marks it not editable and excluded as a filter even though
        // Editable(true) is set.
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Classificação Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Código da Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##200##Código da Classificação Fiscal#0#true##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }

            set
            {
                if((this._CodClassifFiscal != value))
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        // Reads from LCF_CLASSIF_FISCAL1, a second alias of the same LCF_CLASSIF_FISCAL table.
        // This lets CodClassifFiscalFim and CodClassifFiscal resolve to different rows through
        // separate lookups.
        [DataMember(Name = "CodClassifFiscalFim", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal Final", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal\", \"DescClassifFiscalFim\" : \"Classificação Fiscal\", \"IdClassifFiscalFim\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFim\" : true, \"IdClassifFiscalFim\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscalFim#false##20:0##Código da Classificação Fiscal#0#true##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscalFim
        {
            get
            {
                return this._CodClassifFiscalFim;
            }

            set
            {
                if((this._CodClassifFiscalFim != value))
                {
                    this.ValidateProperty("CodClassifFiscalFim", value);
                    this.RaiseDataMemberChanging("CodClassifFiscalFim");
                    this._CodClassifFiscalFim = value;
                    this.RaiseDataMemberChanged("CodClassifFiscalFim");
                }
            }
        }

        #endregion

        #region Métodos
        
        // Returns a depth-first, pre-order list: this row first, then each child's own flattened
        // list in enumeration order. For example, two children that each flatten to one item give
        // [this, child1, child2].
        public virtual List<object> GetFlatEntities()
        {

            // The parent is always the first element, so a row with no loaded children yields a
            // one-item list.
            List<object> _flatEntities = new List<object>() { this };
                                    
            // Count() enumerates the sequence once here, and the foreach below enumerates it
            // again.
            if (this.LcfImpostoRegraResultList != null && this.LcfImpostoRegraResultList.Count() > 0)
            {
                // Recursion goes through the children's own GetFlatEntities, so deeper levels come
                // out in the same order.
                foreach(LcfImpostoRegraResult child in this.LcfImpostoRegraResultList)
                {
                    _flatEntities.AddRange(child.GetFlatEntities());
                }
            }

                                    
            return _flatEntities;

        }
        
        // Clears the loaded tree bottom-up so that a later FillDetails will query again; a null
        // list leaves nothing to do.
        public virtual void ResetDetails()
        {
                        // Children are reset first so their own details are dropped before the
                        // parent lets go of them.
                        if (this.LcfImpostoRegraResultList != null)
            {
                foreach (LcfImpostoRegraResult child in this.LcfImpostoRegraResultList)
                {
                    child.ResetDetails();
                }


                // Setting the list to null is what makes the "null or empty" check in FillDetails
                // pass on the next call.
                this.LcfImpostoRegraResultList = null;
            }

        }
        
        // Loads LcfImpostoRegraResult children for this row through the given domain service.
        // serializedEntitySearch carries extra filters to keep; jEntitySearch is passed through
        // unchanged. take limits the load to a first page.
        public virtual void FillDetails(WizardSelecaoRegraImpostoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view; otherwise the child view must be
            // named in it.
            if (viewNames == null || viewNames.Contains("LcfImpostoRegraResult") )
            {
                // Starts from the caller's filters when given, or from an empty list, so the
                // parent-key filter is added on top of them.
                List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch _entitySearchParent = new EntitySearch("LcfImpostoRegraResult");

                // These three expressions form the filter ID == this.ID on the child view, which
                // ties the loaded rows to this parent. For example, with ID 42 only children whose
                // ID is 42 come back.
                _entitySearchParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.KeyYielded, "ID"));
                _entitySearchParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                _entitySearchParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.ID));

                _entitySearch.Add(_entitySearchParent);
                // The combined filter list is serialized again because the domain service queries
                // accept it only as a string.
                string serialize = SerializationManager<List<EntitySearch>>.ObjectToString(_entitySearch);

                // Children already loaded are kept as they are; call ResetDetails first to force a
                // reload.
                if (this.LcfImpostoRegraResultList == null || this.LcfImpostoRegraResultList.Count() == 0)
                {
                    // With take > 0 only the first page is fetched (skip 0, at most take rows);
                    // with 0 or less the full set comes back without associations. ToArray runs
                    // the query now rather than deferring it.
                    if (take > 0)
                        this.LcfImpostoRegraResultList = context.GetPagedLcfImpostoRegraResult(serialize, 0, take, jEntitySearch).ToArray();
                    else
                        this.LcfImpostoRegraResultList = (from r in context.GetLcfImpostoRegraResultByEntitySearchNoAssociations(serialize, jEntitySearch) select r).ToArray();
                }

            }   
        }

        // During a save, finds child entries in the change set that carry no parent link and
        // attaches them to this row. Returns true when it did so, and false when nothing matched
        // or children were already present.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the attach branch runs.
            bool firstSave = false;

            // A child qualifies only if it is an LcfImpostoRegraResult with no parent reference,
            // no current or original associations, and the same ID as this row. Children already
            // linked are therefore left alone.
            List<ChangeSetEntry> listaChangeSetEntryResult = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfImpostoRegraResult && ((LcfImpostoRegraResult)e.Entity).LcfImpostoRegra == null && e.Associations == null && e.OriginalAssociations == null && ((LcfImpostoRegraResult)e.Entity).ID == this.ID).ToList();
            // The attach runs only while this row holds no children, so calling the method again
            // after a successful attach matches nothing new and returns false.
            if (listaChangeSetEntryResult.Count > 0 && (LcfImpostoRegraResultList == null || LcfImpostoRegraResultList.Count() == 0))
            {
                // Materialized as a List so that the later Count() and enumeration see a fixed
                // set.
                this.LcfImpostoRegraResultList = (from e in listaChangeSetEntryResult select ((LcfImpostoRegraResult)e.Entity)).ToList();

                List<int> laIndexChildren = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so both
                // sides record indexes instead of objects.
                int pai = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry childEntity in listaChangeSetEntryResult)
                {
                    // Child indexes are collected in the order the filter returned them, which is
                    // change-set order. For example, a parent at index 0 with children at 3 and 5
                    // gets [3, 5].
                    laIndexChildren.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    
                    ((LcfImpostoRegraResult)childEntity.Entity).LcfImpostoRegra = this;
                    // Each child points back to the parent index. In the same example, both
                    // children get LcfImpostoRegra mapped to [0].
                    childEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childEntity.Associations).Add("LcfImpostoRegra", new int[] { pai });
                }

                // Reports the first attach, so the caller knows the hierarchy changed.
                firstSave = true;

                // A parent entry may already hold other associations. The new key is added to
                // them, and it must not be present yet, because Dictionary.Add throws on a
                // duplicate key.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                ((Dictionary<string, int[]>)entity.Associations).Add("LcfImpostoRegraResultList", laIndexChildren.ToArray());
            }

            // True only when the children were attached in this call.
            return firstSave;
        }
        #endregion
    }
    #endregion
    #endregion

}
