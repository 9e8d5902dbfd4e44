#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Xml.Serialization;
	using System.Xml;

	using Beltaro.Tools;

		/// <summary>
		/// The 'LcfImpostoRegra' entity class.
		/// </summary>
		public partial class LcfImpostoRegra : Beltaro.Data.Entity 
		{
		
		#region Primitive Properties
		
		/// <summary>Código CFOP Obrigatório</summary>
		/// <value>"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Código CFOP  Obrigatório)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\&quot;CodCfop\&quot; : \&quot;Código do CFOP Interno\&quot;, \&quot;DescCfop\&quot; : \&quot;CFOP Interno\&quot;, \&quot;IdCfop\&quot; : \&quot;Id \&quot;, \&quot;NivelCfop\&quot; : \&quot;Nível\&quot;}];LookUpColumns[{\&quot;CodCfop\&quot; : true, \&quot;DescCfop\&quot; : true, \&quot;IdCfop\&quot; : false, \&quot;NivelCfop\&quot; : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]"</value>
		[DataMember(Name="IdCfop", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int16#IdCfop#true##60##Id #2#false##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Código CFOP  Obrigatório)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código do CFOP Interno\", \"DescCfop\" : \"CFOP Interno\", \"IdCfop\" : \"Id \", \"NivelCfop\" : \"Nível\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false, \"NivelCfop\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];IsMeasure[false]")]
		[Display(Name="Código CFOP  Obrigatório", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<short> IdCfop
		{
			// The getter has no side effects and no validation, and null is a legal result because
			// the type is Nullable<short>.
			get
			{
				// Returns the backing field exactly as the setter last stored it, with no
				// conversion or default substitution.
				return _IdCfop;
			}
			
			// If the new value equals the stored one, the setter does nothing: no validation and
			// no notices.
			set 
			{
				// System.Nullable.Equals treats two nulls as equal and a null as different from
				// any value, so assigning null over null is skipped while assigning 0 over null
				// goes through. Example: stored 5, assign 5 gives true and the block is skipped;
				// stored 5, assign 7 gives false and the block runs. The != true form is simply a
				// negation of that bool.
				if (System.Nullable.Equals(_IdCfop, value) != true)
				{
					// Validation sees the incoming value while the old one is still stored; if it
					// throws, the next three lines never run, so the field and both notices are
					// left untouched.
					ValidateProperty("IdCfop", value);
					// Anything this call reads back through IdCfop still gets the old value,
					// because the store only happens on the next line.
					RaiseDataMemberChanging("IdCfop");
					// The only place in this property where the backing field changes, and it is
					// reached only after validation has returned normally.
					_IdCfop = value;
					// Raised after the store, so anything reading IdCfop during this call sees the
					// new value. The name literal must match the property exactly, because a typo
					// here would still compile.
					RaiseDataMemberChanged("IdCfop");
				}
			}
		}
		
		/// <summary>Código do CFOP Exterior</summary>
		/// <value>"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopExteriorS];LookUpTitle[Seleção de (Código CFOP Exterior)];LookUpQuery[executeLookUpIdCfopExteriorS];LookUpFinalize[finalizeLookUpIdCfopExteriorS];LookUpDisplayColumns[{\&quot;IdCfopExterior\&quot; : \&quot;Código do CFOP Exterior\&quot;, \&quot;CodCfopExterior\&quot; : \&quot;Código do CFOP Exterior\&quot;, \&quot;DescCfopExterior\&quot; : \&quot;CFOP Exterior\&quot;}];LookUpColumns[{\&quot;IdCfopExterior\&quot; : false, \&quot;CodCfopExterior\&quot; : true, \&quot;DescCfopExterior\&quot; : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.ID_CFOP];IsMeasure[false]"</value>
		[DataMember(Name="IdCfopExterior", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int16#IdCfopExterior#true##60##Código do CFOP Exterior#0#false##::LookUpIdCfopExteriorS##false#false#ID_CFOP_EXTERIOR_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.ID_CFOP")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopExteriorS];LookUpTitle[Seleção de (Código CFOP Exterior)];LookUpQuery[executeLookUpIdCfopExteriorS];LookUpFinalize[finalizeLookUpIdCfopExteriorS];LookUpDisplayColumns[{\"IdCfopExterior\" : \"Código do CFOP Exterior\", \"CodCfopExterior\" : \"Código do CFOP Exterior\", \"DescCfopExterior\" : \"CFOP Exterior\"}];LookUpColumns[{\"IdCfopExterior\" : false, \"CodCfopExterior\" : true, \"DescCfopExterior\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.ID_CFOP];IsMeasure[false]")]
		[Display(Name="Código CFOP Exterior", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<short> IdCfopExterior
		{
			// Same pattern as IdCfop, but for the exterior CFOP; the LookUpInfo string names
			// LCF_CODIGO_FISCAL_OPERACAO as the target table for both, under different relation
			// names.
			get
			{
				return _IdCfopExterior;
			}
			
			set 
			{
				// Nothing here ties this value to IdCfop or IdCfopInterestadual; the three CFOP
				// setters run independently and may hold the same id.
				if (System.Nullable.Equals(_IdCfopExterior, value) != true)
				{
					// The same name string appears here, in both notices and in the DataMember
					// Name, so renaming the property means changing all of them. Changing the
					// DataMember Name also changes the serialized member name.
					ValidateProperty("IdCfopExterior", value);
					// Changing comes before the store and Changed comes after it, so the two calls
					// bracket the assignment with the old value and then the new value in place.
					RaiseDataMemberChanging("IdCfopExterior");
					_IdCfopExterior = value;
					// Reached only when the value really differed, so one assignment raises at
					// most one changed notice for IdCfopExterior.
					RaiseDataMemberChanged("IdCfopExterior");
				}
			}
		}
		
		/// <summary>Código CFOP Interestadual</summary>
		/// <value>"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopInterestadualS];LookUpTitle[Seleção de (Código CFOP Interestadual)];LookUpQuery[executeLookUpIdCfopInterestadualS];LookUpFinalize[finalizeLookUpIdCfopInterestadualS];LookUpDisplayColumns[{\&quot;IdCfopInterestadual\&quot; : \&quot;Código do CFOP Interestadual\&quot;, \&quot;CodCfopInterestadual\&quot; : \&quot;Código do CFOP Interestadual\&quot;, \&quot;DescCfopInterestadual\&quot; : \&quot;CFOP Interestadual\&quot;}];LookUpColumns[{\&quot;IdCfopInterestadual\&quot; : false, \&quot;CodCfopInterestadual\&quot; : true, \&quot;DescCfopInterestadual\&quot; : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.ID_CFOP];IsMeasure[false]"</value>
		[DataMember(Name="IdCfopInterestadual", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int16#IdCfopInterestadual#true##60##Código do CFOP Interestadual#0#false##::LookUpIdCfopInterestadualS##false#false#ID_CFOP_INTERESTADUAL_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.ID_CFOP")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopInterestadualS];LookUpTitle[Seleção de (Código CFOP Interestadual)];LookUpQuery[executeLookUpIdCfopInterestadualS];LookUpFinalize[finalizeLookUpIdCfopInterestadualS];LookUpDisplayColumns[{\"IdCfopInterestadual\" : \"Código do CFOP Interestadual\", \"CodCfopInterestadual\" : \"Código do CFOP Interestadual\", \"DescCfopInterestadual\" : \"CFOP Interestadual\"}];LookUpColumns[{\"IdCfopInterestadual\" : false, \"CodCfopInterestadual\" : true, \"DescCfopInterestadual\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.ID_CFOP];IsMeasure[false]")]
		[Display(Name="Código CFOP Interestadual", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<short> IdCfopInterestadual
		{
			// Display Order is 3 on all three CFOP properties, so their relative order comes from
			// whatever tie-break the DisplayAttribute consumer uses, not from these attributes.
			get
			{
				return _IdCfopInterestadual;
			}
			
			set 
			{
				// The incoming value is already a short, so any narrowing from a wider id happens
				// at the caller before this comparison.
				if (System.Nullable.Equals(_IdCfopInterestadual, value) != true)
				{
					// Validation also runs when the new value is null, since only the equality
					// check above can skip it.
					ValidateProperty("IdCfopInterestadual", value);
					RaiseDataMemberChanging("IdCfopInterestadual");
					// Stored only after validation and the changing notice, keeping the same order
					// as every other setter on this entity.
					_IdCfopInterestadual = value;
					// With this call the sequence is complete; readers of IdCfopInterestadual now
					// see the new id.
					RaiseDataMemberChanged("IdCfopInterestadual");
				}
			}
		}
		
		/// <summary>Id Classificação Fiscal Inicial</summary>
		/// <value>"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Classificação Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\&quot;CodClassifFiscal\&quot; : \&quot;Código da Classificação Fiscal Inicial\&quot;, \&quot;DescClassifFiscal\&quot; : \&quot;Classificação Fiscal Inicial\&quot;, \&quot;IdClassifFiscal\&quot; : \&quot;Id \&quot;}];LookUpColumns[{\&quot;CodClassifFiscal\&quot; : true, \&quot;DescClassifFiscal\&quot; : true, \&quot;IdClassifFiscal\&quot; : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]"</value>
		[DataMember(Name="IdClassifFiscal", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int16#IdClassifFiscal#true##60##Id #2#false##::LookUpLcfClassifFiscal##false#false#LCF_CLASSIF_FISCAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal];LookUpTitle[Seleção de (Classificação Fiscal Inicial)];LookUpQuery[executeLookUpLcfClassifFiscal];LookUpFinalize[finalizeLookUpLcfClassifFiscal];LookUpDisplayColumns[{\"CodClassifFiscal\" : \"Código da Classificação Fiscal Inicial\", \"DescClassifFiscal\" : \"Classificação Fiscal Inicial\", \"IdClassifFiscal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"IdClassifFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[Display(Name="Classificação Fiscal Inicial", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<short> IdClassifFiscal
		{
			// With IdClassifFiscalFinal this forms an initial/final pair of fiscal classification
			// ids; both are nullable and set independently.
			get
			{
				return _IdClassifFiscal;
			}
			
			set 
			{
				// No code in this setter compares this id with IdClassifFiscalFinal. Beyond the
				// ValidateProperty call, it refuses neither an initial id greater than the final
				// one nor only one end being set.
				if (System.Nullable.Equals(_IdClassifFiscal, value) != true)
				{
					// Receives the boxed short? as the value to check, under the property name
					// IdClassifFiscal.
					ValidateProperty("IdClassifFiscal", value);
					RaiseDataMemberChanging("IdClassifFiscal");
					// Assigning here does not touch IdClassifFiscalFinal, even though both ids
					// name the same target table in their lookup metadata.
					_IdClassifFiscal = value;
					RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}
		
		/// <summary>Id Classificação Fiscal Final</summary>
		/// <value>"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\&quot;CodClassifFiscalFim\&quot; : \&quot;Código da Classificação Fiscal Final\&quot;, \&quot;DescClassifFiscalFinal\&quot; : \&quot;Classificação Fiscal Final\&quot;, \&quot;IdClassifFiscalFinal\&quot; : \&quot;Id \&quot;}];LookUpColumns[{\&quot;CodClassifFiscalFim\&quot; : true, \&quot;DescClassifFiscalFinal\&quot; : true, \&quot;IdClassifFiscalFinal\&quot; : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL];IsMeasure[false]"</value>
		[DataMember(Name="IdClassifFiscalFinal", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int16#IdClassifFiscalFinal#true##60##Id #2#false##::LookUpLcfClassifFiscal1##false#false#LCF_CLASSIF_FISCAL1#LCF_CLASSIF_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfClassifFiscal1];LookUpTitle[Seleção de (Classificação Fiscal Final)];LookUpQuery[executeLookUpLcfClassifFiscal1];LookUpFinalize[finalizeLookUpLcfClassifFiscal1];LookUpDisplayColumns[{\"CodClassifFiscalFim\" : \"Código da Classificação Fiscal Final\", \"DescClassifFiscalFinal\" : \"Classificação Fiscal Final\", \"IdClassifFiscalFinal\" : \"Id \"}];LookUpColumns[{\"CodClassifFiscalFim\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[Display(Name="Classificação Fiscal Final", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<short> IdClassifFiscalFinal
		{
			// Its DataMember name and FilterDataKey relation differ from IdClassifFiscal
			// (LCF_CLASSIF_FISCAL1 versus LCF_CLASSIF_FISCAL), while both LookUpInfo strings name
			// LCF_CLASSIF_FISCAL as the target table, so both ids refer to rows of one table.
			get
			{
				return _IdClassifFiscalFinal;
			}
			
			set 
			{
				// The initial and final setters share no state, so setting both in either order
				// leaves the same stored pair; only the order of the notices differs.
				if (System.Nullable.Equals(_IdClassifFiscalFinal, value) != true)
				{
					// Validation is keyed by the name IdClassifFiscalFinal, not by the initial
					// property's name, even though the two properties are otherwise alike.
					ValidateProperty("IdClassifFiscalFinal", value);
					RaiseDataMemberChanging("IdClassifFiscalFinal");
					_IdClassifFiscalFinal = value;
					// The changed notice carries only this property's name; no notice for the
					// paired initial property is raised here.
					RaiseDataMemberChanged("IdClassifFiscalFinal");
				}
			}
		}
		
		/// <summary>Id Class Trib</summary>
		/// <value>"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria];LookUpTitle[Seleção de (Id Class Trib)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria];LookUpDisplayColumns[{\&quot;CodClassTrib\&quot; : \&quot;Código Class. Tributária\&quot;, \&quot;DescClassTrib\&quot; : \&quot;Class. Tributária\&quot;, \&quot;IdClassTrib\&quot; : \&quot;Id Class Trib\&quot;}];LookUpColumns[{\&quot;CodClassTrib\&quot; : true, \&quot;DescClassTrib\&quot; : true, \&quot;IdClassTrib\&quot; : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB];IsMeasure[false]"</value>
		[DataMember(Name="IdClassTrib", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="int#IdClassTrib#true##0##Id Class Trib#2#false##::LookUpLcfRtClassificacaoTributaria##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributaria];LookUpTitle[Seleção de (Id Class Trib)];LookUpQuery[executeLookUpLcfRtClassificacaoTributaria];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributaria];LookUpDisplayColumns[{\"CodClassTrib\" : \"Código Class. Tributária\", \"DescClassTrib\" : \"Class. Tributária\", \"IdClassTrib\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTrib\" : true, \"DescClassTrib\" : true, \"IdClassTrib\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB];IsMeasure[false]")]
		[Display(Name="Id Class Trib", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[Editable(true)]
		public System.Nullable<int> IdClassTrib
		{
			// Unlike the CFOP and classification keys, this one is Nullable<int> rather than
			// Nullable<short>, so it takes the full 32-bit range.
			get
			{
				return _IdClassTrib;
			}
			
			set 
			{
				// Nullable.Equals on int? behaves as it does on short?: null equals only null, so
				// changing null to 0 counts as a change and runs the full sequence.
				if (System.Nullable.Equals(_IdClassTrib, value) != true)
				{
					// A value rejected here leaves _IdClassTrib as it was, and neither notice is
					// raised.
					ValidateProperty("IdClassTrib", value);
					RaiseDataMemberChanging("IdClassTrib");
					_IdClassTrib = value;
					// Raised after _IdClassTrib holds the new value, in the same order as the
					// short-typed setters above.
					RaiseDataMemberChanged("IdClassTrib");
				}
			}
		}
		
		/// <summary>Id Class Trib Regular</summary>
		/// <value>"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributariaRegular];LookUpTitle[Seleção de (Id Class Trib Regular)];LookUpQuery[executeLookUpLcfRtClassificacaoTributariaRegular];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributariaRegular];LookUpDisplayColumns[{\&quot;CodClassTribRegular\&quot; : \&quot;Código Class. Tributária\&quot;, \&quot;DescClassTribRegular\&quot; : \&quot;Class. Tributária\&quot;, \&quot;IdClassTribRegular\&quot; : \&quot;Id Class Trib\&quot;}];LookUpColumns[{\&quot;CodClassTribRegular\&quot; : true, \&quot;DescClassTribRegular\&quot; : true, \&quot;IdClassTribRegular\&quot; : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.ID_CLASS_TRIB];IsMeasure[false]"</value>
		[DataMember(Name="IdClassTribRegular", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="int#IdClassTribRegular#true##0##Id Class Trib#2#false##::LookUpLcfRtClassificacaoTributariaRegular##false#false##LCF_RT_CLASSIFICACAO_TRIBUTARIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.ID_CLASS_TRIB")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRtClassificacaoTributariaRegular];LookUpTitle[Seleção de (Id Class Trib Regular)];LookUpQuery[executeLookUpLcfRtClassificacaoTributariaRegular];LookUpFinalize[finalizeLookUpLcfRtClassificacaoTributariaRegular];LookUpDisplayColumns[{\"CodClassTribRegular\" : \"Código Class. Tributária\", \"DescClassTribRegular\" : \"Class. Tributária\", \"IdClassTribRegular\" : \"Id Class Trib\"}];LookUpColumns[{\"CodClassTribRegular\" : true, \"DescClassTribRegular\" : true, \"IdClassTribRegular\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_RT_CLASSIFICACAO_TRIBUTARIA_REGULAR.ID_CLASS_TRIB];IsMeasure[false]")]
		[Display(Name="Id Class Trib Regular", Description="", Order=6, AutoGenerateField=false, GroupName="")]
		[Editable(true)]
		public System.Nullable<int> IdClassTribRegular
		{
			// Display sets AutoGenerateField=false on this property and on no other property here,
			// so consumers that build fields from DisplayAttribute skip it. It stays
			// Editable(true) and is still serialized through DataMember and XmlAttribute.
			get
			{
				return _IdClassTribRegular;
			}
			
			set 
			{
				// Same guard as IdClassTrib: an equal value, including null over null, leaves the
				// setter without any side effect.
				if (System.Nullable.Equals(_IdClassTribRegular, value) != true)
				{
					// Hiding the field from generated forms does not skip validation; any
					// assignment in code still passes through here.
					ValidateProperty("IdClassTribRegular", value);
					RaiseDataMemberChanging("IdClassTribRegular");
					_IdClassTribRegular = value;
					// Last step of the shared sequence. All seven setters end this way, so a
					// change to the notification order has to be made in each of them.
					RaiseDataMemberChanged("IdClassTribRegular");
				}
			}
		}

		#endregion
	}

}
#pragma warning restore 1591
