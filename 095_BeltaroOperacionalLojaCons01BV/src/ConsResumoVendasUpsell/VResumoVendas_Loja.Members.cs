/*
 * Adds to VResumoVendas_Loja a set of nullable decimal sales-summary figures: quantities,
 * averages, markup, share and returned cost. Most are plain auto-properties; some also carry
 * data-contract, XML, display and FunctionalPoint metadata. CmvDevolucao alone keeps its own
 * backing field, and its setter validates the new value and raises changing and changed
 * notifications around the store. Assigning any of the other properties raises nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// Members of VResumoVendas_Loja that the upsell screen's pieces read or set and no piece of this screen declares: the same members
    /// of the sales summary's view (Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas), which this screen repeats.
    /// </summary>
    public partial class VResumoVendas_Loja
    {
        /// <summary>
        /// Backing store for CmvDevolucao. It is read and written only through that property, and
        /// the setter compares new values against it.
        /// </summary>
        private decimal? _CmvDevolucao;

        [DataMember]
        public decimal? QtdeItemDevolucao { get; set; }

        /// <summary>
        /// Display name "PA" with Order 28 places this column right after Markup (27). Its
        /// FunctionalPoint string is the only one here with AggregationFunction[Sum].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal? PecasPorAtendimento { get; set; }

        /// <summary>
        /// IsRequired=true makes a DataContractSerializer reject input that lacks this element. A
        /// present element may still be nil, since the type is nullable.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores { get; set; }

        /// <summary>
        /// Unlike most neighbours, this property carries no DataMember or display attribute.
        /// PecaAtendimentoTotal is the same.
        /// </summary>
        public decimal? PrecoMedioTotal { get; set; }

        [DataMember]
        public decimal? QtdeItemCartaoPresente { get; set; }

        [DataMember]
        public decimal? PrecoMedio { get; set; }

        [DataMember]
        public decimal? QtdeItemValeOmni { get; set; }

        [DataMember]
        public decimal? QtdeCupomVenda { get; set; }

        [DataMember]
        public decimal? QtdeCupomDevolucao { get; set; }

        public decimal? PecaAtendimentoTotal { get; set; }

        [DataMember]
        public decimal? QtdeItemDevolucaoVolume { get; set; }

        /// <summary>
        /// Markup is the only member here whose FunctionalPoint string has ExcludedAsFilter[false].
        /// Its FilterDataKey and EdmKey name the same column, V_RESUMO_VENDAS.MARKUP, where every
        /// other annotated member uses "0".
        /// </summary>
        [DataMember(Name="Markup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Markup", Order=27, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.MARKUP")]
        public decimal? Markup { get; set; }

        [DataMember]
        public decimal? QtdeItemVenda { get; set; }

        /// <summary>
        /// Like OutrosValores, this member is marked IsRequired. Its FunctionalPoint precision is
        /// 5:2, narrower than the 38-digit precisions on PA and Markup.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Participacao { get; set; }

		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "CmvDevolucao")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Display(Name = "CMV Devolução", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 0)]
		public  System.Nullable<System.Decimal> CmvDevolucao
		{
			get
			{
				return _CmvDevolucao;
			}
			set
			{
				// This uses lifted nullable equality: null to null counts as no change, and
				// decimal equality ignores scale, so replacing 1.0 with 1.00 raises nothing. Only
				// a real change reaches validation and the notifications.
				if (_CmvDevolucao != value)
				{
					// Validation runs before any event or store. If it throws, the field keeps its
					// old value and no listener is told.
					ValidateProperty("CmvDevolucao", value);
					// Changing fires while the field still holds the old value, so a handler here
					// can read the value being replaced.
					RaiseDataMemberChanging("CmvDevolucao");
					_CmvDevolucao = value;
					// Changed fires only after the assignment, so listeners reading CmvDevolucao
					// see the new value.
					RaiseDataMemberChanged("CmvDevolucao");
				}
			}
		}
    }
}
