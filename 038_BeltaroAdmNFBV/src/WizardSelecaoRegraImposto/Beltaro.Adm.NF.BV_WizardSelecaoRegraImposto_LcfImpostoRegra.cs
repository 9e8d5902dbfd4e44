/*
 * Holds one tax-rule selection record as a partial entity with eight string properties: a tax
 * code, a goods-origin code, branch and third-party tax-regime codes, three rule-grouper
 * descriptions and a fiscal-classification description. Each getter returns its backing field
 * directly. Every setter follows the same fixed sequence: return early when the new value equals
 * the current one, call ValidateProperty, raise the changing notification, store the value, then
 * raise the changed notification. The attributes on each property set data-contract and XML
 * serialization, display label and order, a length limit, and lookup and filter metadata carried
 * as strings.
 */
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	using System;
	using System.Linq;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;

	using Beltaro.Data;

    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
	
        public partial class LcfImpostoRegra : Entity
        {
			
			/// <summary>
			/// Codigo do Imposto
			/// </summary>
		    [DataMember(IsRequired = true, Name = "CodImposto", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Código do Imposto", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(5)]
		    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Código do Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodImposto#false##5:0##Código do Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.COD_IMPOSTO")]
		    public string CodImposto
		    {
		        // CodImposto is the only property here whose DataMember sets IsRequired and whose
		        // FunctionalPoint metadata says IsNull[false]; the other seven are marked
		        // nullable. Its Display Order of 4 is the highest in the class, and it is limited
		        // to 5 characters.
		        get
		        {
		            // Returns the backing field as stored, with no validation, trimming or default
		            // applied on read.
		            return _CodImposto;
		        }
		        // Writes go through a guarded sequence, so listeners hear only about real changes
		        // and in a fixed order.
		        set
		        {
		            // C# string != compares contents, so assigning an equal string, or null over
		            // null, skips validation and both notifications. Going from null to an empty
		            // string still counts as a change and runs the full sequence.
		            if (_CodImposto != value)
		            {
		                // Validation gets the incoming value before anything is raised or stored.
		                // If it throws, the Changing notification, the assignment and the Changed
		                // notification all stay unrun.
		                ValidateProperty("CodImposto", value);
		                // Changing is raised while the field still holds the old value, so
		                // handlers can still read the previous state.
		                RaiseDataMemberChanging("CodImposto");
		                  // The assignment sits between the two notifications. Moving it earlier
		                  // would make Changing see the new value, and moving it later would make
		                  // Changed see the old one.
		                  _CodImposto = value;
		                // Changed is raised only after the store, so handlers that read CodImposto
		                // get the new value.
		                RaiseDataMemberChanged("CodImposto");
		            }
		        }
		    }


			/// <summary>
			/// Código da Origem Mercadoria
			/// </summary>
		    [DataMember(Name = "CodOrigemMercadoria", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Código da Origem Mercadoria", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(5)]
		    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Código da Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodOrigemMercadoria#false##50##Código da Origem Mercadoria#0#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA")]
		    public string CodOrigemMercadoria
		    {
		        // Optional origin code, limited to 5 characters, with Display Order 1, the lowest
		        // in the class. Its metadata names IdOrigemMercadoria as ConnectedField and
		        // filters on LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA.
		        get
		        {
		            return _CodOrigemMercadoria;
		        }
		        set
		        {
		            // Uses the same equality guard as CodImposto, so reassigning the current
		            // origin code leaves validation and events untouched.
		            if (_CodOrigemMercadoria != value)
		            {
		                // The property name is passed as a string literal rather than with nameof.
		                // Renaming the property therefore means updating this string and both
		                // notification names below by hand.
		                ValidateProperty("CodOrigemMercadoria", value);
		                RaiseDataMemberChanging("CodOrigemMercadoria");
		                  _CodOrigemMercadoria = value;
		                // Changed fires after the assignment, using the same literal name as the
		                // Changing call above.
		                RaiseDataMemberChanged("CodOrigemMercadoria");
		            }
		        }
		    }


			/// <summary>
			/// Código do Regime Tributário Filial
			/// </summary>
		    [DataMember(Name = "CodRegimeTributacaoFilial", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Código do Regime Tributário Filial", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(5)]
		    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Código do Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{\"CodRegimeTributacaoFilial\" : \"Código do Regime Tributacao Filial\", \"DescRegimeTributacaoFilial\" : \"Regime Tributário Filial\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\"}];LookUpColumns[{\"CodRegimeTributacaoFilial\" : true, \"DescRegimeTributacaoFilial\" : true, \"IdRegimeTributarioFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodRegimeTributacaoFilial#false##5:0##Código do Regime Tributacao Filial#0#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO")]
		    public string CodRegimeTributacaoFilial
		    {
		        // Optional branch tax-regime code, limited to 5 characters, whose metadata picks a
		        // ComboBox instead of a lookup text box. Its FilterDataKey points at the
		        // LCF_REGIME_TRIBUTARIO1 alias, while CodRegimeTributacaoTerceiro uses
		        // LCF_REGIME_TRIBUTARIO, so the two codes filter separately even though both end
		        // in COD_REGIME_TRIBUTACAO.
		        get
		        {
		            return _CodRegimeTributacaoFilial;
		        }
		        set
		        {
		            // Guards against redundant writes. For example, setting "1" when the field
		            // already holds "1" returns here without raising anything.
		            if (_CodRegimeTributacaoFilial != value)
		            {
		                // The candidate value, not the current field, is what gets validated, so
		                // the check judges what would be stored.
		                ValidateProperty("CodRegimeTributacaoFilial", value);
		                RaiseDataMemberChanging("CodRegimeTributacaoFilial");
		                  // The value is stored only after validation and the Changing
		                  // notification have both finished without throwing.
		                  _CodRegimeTributacaoFilial = value;
		                RaiseDataMemberChanged("CodRegimeTributacaoFilial");
		            }
		        }
		    }


			/// <summary>
			/// Código do Regime TributárioTerceiro
			/// </summary>
		    [DataMember(Name = "CodRegimeTributacaoTerceiro", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Código do Regime TributárioTerceiro", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(5)]
		    [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Código do Regime TributárioTerceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{\"CodRegimeTributacaoTerceiro\" : \"Código do Regime Tributário Terceiro\", \"DescRegimeTributacaoTerceiro\" : \"Regime Tributário Terceiro\", \"IdRegimeTributarioTerceiro\" : \"Id Regime Tributario\"}];LookUpColumns[{\"CodRegimeTributacaoTerceiro\" : true, \"DescRegimeTributacaoTerceiro\" : true, \"IdRegimeTributarioTerceiro\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodRegimeTributacaoTerceiro#false##5:0##Código do Regime Tributário Terceiro#0#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO")]
		    public string CodRegimeTributacaoTerceiro
		    {
		        // Third-party tax-regime code, shaped like the branch regime property: 5
		        // characters, ComboBox metadata and Display Order 2. It shares Order 2 with four
		        // other properties, so Order alone does not decide how those five are arranged
		        // relative to one another.
		        get
		        {
		            return _CodRegimeTributacaoTerceiro;
		        }
		        set
		        {
		            // Reassigning the current code exits here, so no notification pair is raised
		            // for a value that did not change.
		            if (_CodRegimeTributacaoTerceiro != value)
		            {
		                // Validation comes first so that a value it rejects by throwing never
		                // reaches the field or the listeners.
		                ValidateProperty("CodRegimeTributacaoTerceiro", value);
		                RaiseDataMemberChanging("CodRegimeTributacaoTerceiro");
		                  _CodRegimeTributacaoTerceiro = value;
		                // Changed is raised last, after the new code is already readable through
		                // the getter.
		                RaiseDataMemberChanged("CodRegimeTributacaoTerceiro");
		            }
		        }
		    }


			/// <summary>
			/// Agrupador da Filial
			/// </summary>
		    [DataMember(Name = "DescAgrupadorRegraFilial", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Agrupador da Filial", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(60)]
		    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegraFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Agrupador da Filial)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código Agrupador Regra\", \"DescAgrupadorRegraFilial\" : \"Agrupador Regra\", \"IdAgrupadorRegraFilial\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAgrupadorRegraFilial#false##60:0##Agrupador Regra#1#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA")]
		    public string DescAgrupadorRegraFilial
		    {
		        // Branch rule-grouper description, limited to 60 characters rather than 5 because
		        // it holds descriptive text instead of a short code. Its metadata names
		        // CodAgrupadorRegraFilial as ConnectedField and filters on the
		        // DESC_AGRUPADOR_REGRA column of LCF_AGRUPADOR_REGRA_FILIAL.
		        get
		        {
		            return _DescAgrupadorRegraFilial;
		        }
		        set
		        {
		            // Equal descriptions compare as unchanged, so writing back the same text does
		            // not validate or notify again.
		            if (_DescAgrupadorRegraFilial != value)
		            {
		                ValidateProperty("DescAgrupadorRegraFilial", value);
		                // Raised before the store, so handlers can still read the old description.
		                RaiseDataMemberChanging("DescAgrupadorRegraFilial");
		                  _DescAgrupadorRegraFilial = value;
		                RaiseDataMemberChanged("DescAgrupadorRegraFilial");
		            }
		        }
		    }


			/// <summary>
			/// Agrupador do Terceiro
			/// </summary>
		    [DataMember(Name = "DescAgrupadorRegraPfj", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Agrupador do Terceiro", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(60)]
		    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegraPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraPfj];LookUpTitle[Seleção de (Agrupador do Terceiro)];LookUpQuery[executeLookUpLcfAgrupadorRegraPfj];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfj];LookUpDisplayColumns[{\"CodAgrupadorRegraPfj\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraPfj\" : \"Agrupador Regra\", \"IdAgrupadorRegraPfj\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraPfj\" : true, \"DescAgrupadorRegraPfj\" : true, \"IdAgrupadorRegraPfj\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAgrupadorRegraPfj#false##60:0##Agrupador Regra#1#true##::LookUpLcfAgrupadorRegraPfj##false#false#LCF_AGRUPADOR_REGRA_PFJ#LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA")]
		    public string DescAgrupadorRegraPfj
		    {
		        // Third-party rule-grouper description with the same 60-character limit and setter
		        // shape as the branch grouper. It is keyed to LCF_AGRUPADOR_REGRA_PFJ, with
		        // CodAgrupadorRegraPfj as ConnectedField.
		        get
		        {
		            return _DescAgrupadorRegraPfj;
		        }
		        set
		        {
		            // Skips the whole sequence when the description is unchanged, including the
		            // case where both values are null.
		            if (_DescAgrupadorRegraPfj != value)
		            {
		                ValidateProperty("DescAgrupadorRegraPfj", value);
		                RaiseDataMemberChanging("DescAgrupadorRegraPfj");
		                  _DescAgrupadorRegraPfj = value;
		                // Raised only after the field holds the new description, so a Changed
		                // handler never sees a stale value.
		                RaiseDataMemberChanged("DescAgrupadorRegraPfj");
		            }
		        }
		    }


			/// <summary>
			/// Agrupador do Produto
			/// </summary>
		    [DataMember(Name = "DescAgrupadorRegraProduto", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Agrupador do Produto", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(60)]
		    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegraProduto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Agrupador do Produto)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Código do Agrupador Regra\", \"DescAgrupadorRegraProduto\" : \"Agrupador Regra\", \"IdAgrupadorRegraProduto\" : \"Id Agrupador Regra\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAgrupadorRegraProduto#false##60:0##Agrupador Regra#1#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA")]
		    public string DescAgrupadorRegraProduto
		    {
		        // Product rule-grouper description, following the same 60-character pattern. It is
		        // keyed to LCF_AGRUPADOR_REGRA_PRODUTO, with CodAgrupadorRegraProduto as
		        // ConnectedField.
		        get
		        {
		            return _DescAgrupadorRegraProduto;
		        }
		        set
		        {
		            // The comparison is case-sensitive, so changing only the letter case of the
		            // text counts as a change and raises both notifications.
		            if (_DescAgrupadorRegraProduto != value)
		            {
		                // Validation must stay ahead of the Changing call; swapping them would
		                // announce a change that validation might then refuse by throwing.
		                ValidateProperty("DescAgrupadorRegraProduto", value);
		                RaiseDataMemberChanging("DescAgrupadorRegraProduto");
		                  // The assignment happens only once validation and the Changing
		                  // notification have passed.
		                  _DescAgrupadorRegraProduto = value;
		                RaiseDataMemberChanged("DescAgrupadorRegraProduto");
		            }
		        }
		    }


			/// <summary>
			/// Classificação Fiscal
			/// </summary>
		    [DataMember(Name = "DescClassifFiscal", EmitDefaultValue = true)]
		    [XmlAttribute()]
		    [Editable(true)]
		    [Display(Name="Classificação Fiscal", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		    [BeltaroStringLength(60)]
		    [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodClassifFiscal];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Classificação Fiscal)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\", \"IdClassifFiscal\" : \"Id Classif Fiscal\"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
		    public string DescClassifFiscal
		    {
		        // Fiscal-classification description, limited to 60 characters, with Display Order
		        // 3. It is the only property whose metadata sets ExcludedAsFilter[true]; the other
		        // seven say false. It names CodClassifFiscal as ConnectedField.
		        get
		        {
		            return _DescClassifFiscal;
		        }
		        set
		        {
		            // Unchanged descriptions stop here, so the notification pair below runs only
		            // for a differing value.
		            if (_DescClassifFiscal != value)
		            {
		                // Validation runs on the candidate description before any listener is told
		                // about it.
		                ValidateProperty("DescClassifFiscal", value);
		                RaiseDataMemberChanging("DescClassifFiscal");
		                  _DescClassifFiscal = value;
		                // Changed closes the sequence under the same literal name that was passed
		                // to validation and to Changing.
		                RaiseDataMemberChanged("DescClassifFiscal");
		            }
		        }
		    }
        }
}
