/*
 * Exposes the branch, carrier, document-type, state and money values reached through the
 * LNF_NOTA_FISCAL_SAIDA paths in the EdmKey attributes as bindable properties of an Entity
 * subclass. Every setter runs the same sequence: return early when the new value equals the stored
 * one, call ValidateProperty, raise the changing notification, write the backing field, and then
 * raise the changed notification. Because validation runs first, a value that makes
 * ValidateProperty throw leaves the field unchanged and raises no notification. The attributes on
 * each property control XML and data-contract serialization, display labels and order, and the
 * metadata strings read by FunctionalPoint and BeltaroPublicationFieldAttribute.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	#region Entidades

	#region LnfNotaFiscalObsFiscoCont

	/// <summary>
	/// FP - Observação para o Fisco
	/// </summary>
	public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
	{

		#region Primitive Properties

        /// <summary>
        /// XmlAttribute makes XmlSerializer write this string as an attribute rather than an
        /// element, and a null value produces no attribute. The FunctionalPoint text is a
        /// semicolon-separated list of Key[value] pairs, and ConnectedField[IdFilialPfj] names the
        /// field this one is tied to.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[System.ComponentModel.DataAnnotations.Display(Name="Razao Social Nome Completo",Description="",AutoGenerateField=true,Order=35,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string RazaoSocialNomeCompletoFilial
		{
			get
			{
				// The getter does no lookup or lazy loading and returns whatever the setter last
				// stored, which is null until something assigns it.
				return _RazaoSocialNomeCompletoFilial;
			}
			set
			{
				// String != compares ordinally by value, so assigning the same text again does
				// nothing, while "Abc" replacing "ABC" counts as a change and runs validation and
				// both notifications.
				if (_RazaoSocialNomeCompletoFilial != value)
				{
					
					// The property name is passed as a string literal four times in each setter,
					// so renaming the property means updating every literal or the validation and
					// notifications will report a name that no longer exists.
					ValidateProperty("RazaoSocialNomeCompletoFilial", value);
					// The changing notification fires before the assignment, so a listener reading
					// the property at that point still sees the old value.
					RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
					_RazaoSocialNomeCompletoFilial = value;
					// The changed notification fires only after the field is written, so handlers
					// that read the property get the new value.
					RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
				}
			}
		}

        /// <summary>
        /// Display Order=35 is shared with several other properties in this class, so their
        /// relative order is not settled by these attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[System.ComponentModel.DataAnnotations.Display(Name="Razão Social daTransportadora Redespacho",Description="",AutoGenerateField=true,Order=35,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string RazaoSocialNomeCompletoRedesp
		{
			// Returns the stored field unchanged, with no fallback between this value and the
			// plain carrier name below.
			get
			{
				return _RazaoSocialNomeCompletoRedesp;
			}
			set
			{
				// Null and the empty string count as different values here: replacing null with ""
				// passes this check and raises both notifications.
				if (_RazaoSocialNomeCompletoRedesp != value)
				{
					
					// If ValidateProperty throws, the changing event has not yet fired and the old
					// value stays in place.
					ValidateProperty("RazaoSocialNomeCompletoRedesp", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
					_RazaoSocialNomeCompletoRedesp = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
				}
			}
		}

        /// <summary>
        /// ConnectedField[CodigoPfjTransportadora] and ObjectClass[LookUpTextBox] appear in the
        /// metadata, while the EdmKey follows the TRANSPORTADORA path instead of REDESPACHO.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		[System.ComponentModel.DataAnnotations.Display(Name="Razão Social daTransportadora",Description="",AutoGenerateField=true,Order=35,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string RazaoSocialNomeCompletoTransp
		{
			get
			{
				return _RazaoSocialNomeCompletoTransp;
			}
			set
			{
				// The same equality gate applies to every setter in this class, so repeated
				// identical assignments never reach validation.
				if (_RazaoSocialNomeCompletoTransp != value)
				{
					
					ValidateProperty("RazaoSocialNomeCompletoTransp", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
					_RazaoSocialNomeCompletoTransp = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
				}
			}
		}

        /// <summary>
        /// DataMember(IsRequired=true) is set only on this property, so DataContractSerializer
        /// throws during deserialization when the member is missing, and the metadata marks it
        /// IsNull[false].
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		[System.ComponentModel.DataAnnotations.Display(Name="Código do Tipo Documento",Description="",AutoGenerateField=true,Order=7,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string SiglaDocumentoTipo
		{
			get
			{
				return _SiglaDocumentoTipo;
			}
			set
			{
				// Because of the required data-member flag, serialization also expects a value
				// here, so leaving it null can fail on output even though this setter accepts
				// null.
				if (_SiglaDocumentoTipo != value)
				{
					
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

        /// <summary>
        /// Display Order=6 places this state before the document type at Order=7 when fields are
        /// sorted ascending.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[System.ComponentModel.DataAnnotations.Display(Name="UF de Embarque",Description="",AutoGenerateField=true,Order=6,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string SiglaUfEmbarque
		{
			get
			{
				return _SiglaUfEmbarque;
			}
			set
			{
				// Comparison is case-sensitive, so replacing "sp" with "SP" counts as a change and
				// runs validation.
				if (_SiglaUfEmbarque != value)
				{
					
					ValidateProperty("SiglaUfEmbarque", value);
					RaiseDataMemberChanging("SiglaUfEmbarque");
					_SiglaUfEmbarque = value;
					RaiseDataMemberChanged("SiglaUfEmbarque");
				}
			}
		}

        /// <summary>
        /// AutoGenerateField=false is set only on this property, so UI scaffolding that honors
        /// DisplayAttribute leaves it out even though it is still serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF")]
		[System.ComponentModel.DataAnnotations.Display(Name="Uf",Description="",AutoGenerateField=false,Order=35,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string UfEmiss
		{
			get
			{
				return _UfEmiss;
			}
			set
			{
				// Assigning null when the stored value is already null passes no check, so no
				// notification is raised.
				if (_UfEmiss != value)
				{
					
					ValidateProperty("UfEmiss", value);
					RaiseDataMemberChanging("UfEmiss");
					_UfEmiss = value;
					RaiseDataMemberChanged("UfEmiss");
				}
			}
		}

        /// <summary>
        /// BeltaroStringLength(2) is the tightest length limit in this class. Any limit check tied
        /// to it runs inside ValidateProperty, before the value is stored.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")]
		[System.ComponentModel.DataAnnotations.Display(Name="UF ",Description="",AutoGenerateField=true,Order=21,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public string UfPlacaVeiculo
		{
			get
			{
				return _UfPlacaVeiculo;
			}
			set
			{
				// The metadata leaves ConnectedField empty, so this value is not tied to a lookup
				// field the way the carrier and branch names are.
				if (_UfPlacaVeiculo != value)
				{
					
					ValidateProperty("UfPlacaVeiculo", value);
					RaiseDataMemberChanging("UfPlacaVeiculo");
					_UfPlacaVeiculo = value;
					RaiseDataMemberChanged("UfPlacaVeiculo");
				}
			}
		}

        /// <summary>
        /// The metadata declares Precision[15:2] and DataFormatString[N2], but the property itself
        /// is an unconstrained decimal, so any rounding or scale limit has to come from the
        /// attribute consumers or ValidateProperty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")]
		[System.ComponentModel.DataAnnotations.Display(Name="Acréscimo do Item",Description="",AutoGenerateField=true,Order=23,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorAcrescimoItem
		{
			get
			{
				return _ValorAcrescimoItem;
			}
			set
			{
				// Nullable != is lifted: null versus null counts as equal, null versus 0 counts as
				// a change, and 1.0m versus 1.00m counts as equal, so assigning 1.00 over a stored
				// 1.0 keeps the old scale.
				if (_ValorAcrescimoItem != value)
				{
					
					// ValidateProperty receives the value boxed as object, which is either null or
					// a boxed decimal with no Nullable wrapper.
					ValidateProperty("ValorAcrescimoItem", value);
					RaiseDataMemberChanging("ValorAcrescimoItem");
					_ValorAcrescimoItem = value;
					RaiseDataMemberChanged("ValorAcrescimoItem");
				}
			}
		}

        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")]
		[System.ComponentModel.DataAnnotations.Display(Name="(+) Acréscimo da Nota Fiscal",Description="",AutoGenerateField=true,Order=24,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorAcrescimoNf
		{
			get
			{
				return _ValorAcrescimoNf;
			}
			set
			{
				// Clearing the value by assigning null over 5.00 counts as a change and raises
				// both notifications, while assigning 0 over null does the same.
				if (_ValorAcrescimoNf != value)
				{
					
					// Validation sees the raw value before any formatting, so a string formatted
					// with N2 is only produced for display.
					ValidateProperty("ValorAcrescimoNf", value);
					RaiseDataMemberChanging("ValorAcrescimoNf");
					_ValorAcrescimoNf = value;
					RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		}

        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")]
		[System.ComponentModel.DataAnnotations.Display(Name="Desconto do Item",Description="",AutoGenerateField=true,Order=25,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorDescontoItem
		{
			get
			{
				return _ValorDescontoItem;
			}
			set
			{
				// A decimal carries its own scale, so 2.5m and 2.50m pass through this check as
				// equal and the second assignment is skipped.
				if (_ValorDescontoItem != value)
				{
					
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")]
		[System.ComponentModel.DataAnnotations.Display(Name="(-) Desconto da Nota Fiscal",Description="",AutoGenerateField=true,Order=26,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorDescontoNf
		{
			get
			{
				return _ValorDescontoNf;
			}
			set
			{
				// Sign is not enforced here, so a negative discount reaches ValidateProperty like
				// any other value.
				if (_ValorDescontoNf != value)
				{
					
					ValidateProperty("ValorDescontoNf", value);
					RaiseDataMemberChanging("ValorDescontoNf");
					_ValorDescontoNf = value;
					RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}

        /// <summary>
        /// The FunctionalPoint metadata sets IsEditable[false] while DataAnnotations Editable(true)
        /// is applied, so each consumer uses whichever flag it reads.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")]
		[System.ComponentModel.DataAnnotations.Display(Name="Despesa",Description="",AutoGenerateField=true,Order=27,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorDespesa
		{
			get
			{
				return _ValorDespesa;
			}
			set
			{
				// A direct assignment still runs the full sequence, because the setter does not
				// check any editability flag.
				if (_ValorDespesa != value)
				{
					
					ValidateProperty("ValorDespesa", value);
					RaiseDataMemberChanging("ValorDespesa");
					_ValorDespesa = value;
					RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}

        /// <summary>
        /// Display Order=28 is shared with ValorImpostoAgregado, so these two attributes do not fix
        /// which of the two comes first.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")]
		[System.ComponentModel.DataAnnotations.Display(Name="Frete",Description="",AutoGenerateField=true,Order=28,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorFrete
		{
			get
			{
				return _ValorFrete;
			}
			set
			{
				if (_ValorFrete != value)
				{
					
					// After validation, the changing event fires, then the assignment, then the
					// changed event, in the same order as every other property in this class.
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}

        /// <summary>
        /// IsMeasure[false] and AggregationFunction[None] appear in this property's metadata, as in
        /// every other FunctionalPoint string in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMember()]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
		[System.ComponentModel.DataAnnotations.Display(Name="Imposto Agregado",Description="",AutoGenerateField=true,Order=28,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Editable(true)] 
        public Nullable<decimal> ValorImpostoAgregado
		{
			get
			{
				return _ValorImpostoAgregado;
			}
			set
			{
				// The same lifted comparison applies here: setting null over null does nothing,
				// and setting 0 over null runs validation and both notifications.
				if (_ValorImpostoAgregado != value)
				{
					
					ValidateProperty("ValorImpostoAgregado", value);
					RaiseDataMemberChanging("ValorImpostoAgregado");
					_ValorImpostoAgregado = value;
					// The changed notification comes last, so any handler that recalculates totals
					// from the other money properties sees this new value already stored.
					RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}

		#endregion Primitive Properties
	}

	#endregion LnfNotaFiscalObsFiscoCont

	#endregion Entidades
	    
}
