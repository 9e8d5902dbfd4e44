/*
 * A sales-summary entity holding nullable decimal amounts for one store, a parent link key, its
 * own unique key, and a navigation to a VResumoVendasFiltro. Each amount setter runs the same
 * sequence: compare with the stored value, validate, raise the changing event, assign, then raise
 * the changed event. The attributes tie each amount to a publication key, a display label and
 * order, currency format C2 and an aggregation function. EntityParentUniqueKey and EntityUniqueKey
 * form the association to the filter, whose own EntityUniqueKey is the referenced side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	public partial class VResumoVendas_Loja : Beltaro.Data.Entity
	{
		#region Propriedade ValorDevolucao

		/// <summary>
		/// Publishes as V_RESUMO_VENDAS.VALOR_DEVOLUCAO with precision 38:5, is summed when
		/// aggregated, and is shown at display order 30 under the label "Valor Devolução".
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorDevolucao")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[Display(Name = "Valor Devolução", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 30)]
		public  System.Nullable<System.Decimal> ValorDevolucao
		{
			get
			{
				return _ValorDevolucao;
			}
			set
			{
				// The lifted != on nullable decimals treats null and null as equal but null and 0
				// as different. Going from 0 to null therefore raises both events, while assigning
				// the current value skips validation and events entirely.
				if (_ValorDevolucao != value)
				{
					// Validation runs before the changing event and before assignment, so if
					// ValidateProperty throws, the field keeps its old value and neither event
					// fires.
					ValidateProperty("ValorDevolucao", value);
					// Changing is raised while the field still holds the old value and changed
					// after the new one is stored, so listeners see the values in that order;
					// swapping these lines would break that contract.
					RaiseDataMemberChanging("ValorDevolucao");
					_ValorDevolucao = value;
					RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}

		#endregion

		#region Propriedade ValorFrete

		/// <summary>
		/// Unlike the V_RESUMO_VENDAS-keyed amounts, this one carries "0" as both EdmKey and
		/// FilterDataKey, with precision 14:2 and summing aggregation.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorFrete")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Display(Name = "Valor Frete", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 22)]
		public  System.Nullable<System.Decimal> ValorFrete
		{
			get
			{
				return _ValorFrete;
			}
			set
			{
				// Same guard as ValorDevolucao: an unchanged value, including null to null,
				// returns without validating or notifying.
				if (_ValorFrete != value)
				{
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					_ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
		}

		#endregion

		#region Propriedade ValorLiquidoTotal

		/// <summary>
		/// Shares the label "Valor Líquido" with ValorLiquidoVenda, so only display order 23 versus
		/// 31 tells the two columns apart. Like ValorFrete, it carries "0" as its keys.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorLiquidoTotal")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Display(Name = "Valor Líquido", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 23)]
		public  System.Nullable<System.Decimal> ValorLiquidoTotal
		{
			get
			{
				return _ValorLiquidoTotal;
			}
			set
			{
				// Holds a stored value only; nothing here derives it from the other amounts.
				if (_ValorLiquidoTotal != value)
				{
					ValidateProperty("ValorLiquidoTotal", value);
					RaiseDataMemberChanging("ValorLiquidoTotal");
					_ValorLiquidoTotal = value;
					RaiseDataMemberChanged("ValorLiquidoTotal");
				}
			}
		}

		#endregion

		#region Propriedade ValorLiquidoVenda

		/// <summary>
		/// Keyed to V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA with precision 38:2, narrower in scale than
		/// the 38:5 amounts around it.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorLiquidoVenda")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[Display(Name = "Valor Líquido", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 31)]
		public  System.Nullable<System.Decimal> ValorLiquidoVenda
		{
			get
			{
				return _ValorLiquidoVenda;
			}
			set
			{
				if (_ValorLiquidoVenda != value)
				{
					ValidateProperty("ValorLiquidoVenda", value);
					RaiseDataMemberChanging("ValorLiquidoVenda");
					_ValorLiquidoVenda = value;
					RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}

		#endregion

		#region Propriedade ValorLiquidoVendaMenosDevolucao

		/// <summary>
		/// Stored independently of ValorLiquidoVenda and ValorDevolucao. For example, setting
		/// ValorDevolucao from 10 to 15 leaves this value unchanged, so any consistency between the
		/// three depends on whoever fills them.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorLiquidoVendaMenosDevolucao")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[Display(Name = "Valor Líq. - Dev.", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 32)]
		public  System.Nullable<System.Decimal> ValorLiquidoVendaMenosDevolucao
		{
			get
			{
				return _ValorLiquidoVendaMenosDevolucao;
			}
			set
			{
				if (_ValorLiquidoVendaMenosDevolucao != value)
				{
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					_ValorLiquidoVendaMenosDevolucao = value;
					RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}

		#endregion

		#region Propriedade ValorShowrooming

		/// <summary>
		/// Marked IsRequired in the data contract and IsNull[false], IsEditable[false] and
		/// AggregationFunction[None] in its functional metadata, with display order 0. The property
		/// type is still nullable and the setter accepts null like the other amounts.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ValorShowrooming")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_SHOWROOMING];IsMeasure[false]")]
		[Display(Name = "Valor Líq. Showrooming", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 0)]
		public  System.Nullable<System.Decimal> ValorShowrooming
		{
			get
			{
				return _ValorShowrooming;
			}
			set
			{
				if (_ValorShowrooming != value)
				{
					ValidateProperty("ValorShowrooming", value);
					RaiseDataMemberChanging("ValorShowrooming");
					_ValorShowrooming = value;
					RaiseDataMemberChanged("ValorShowrooming");
				}
			}
		}

		#endregion

		#region Propriedade ValorValeOmni

		/// <summary>
		/// Keyed to V_RESUMO_VENDAS.VALOR_VALE_OMNI, summed when aggregated, and shown at display
		/// order 27.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "ValorValeOmni")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI", LookUpInfo = "")]
		[Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
		[Display(Name = "Valor Vale Omni", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 27)]
		public  System.Nullable<System.Decimal> ValorValeOmni
		{
			get
			{
				return _ValorValeOmni;
			}
			set
			{
				if (_ValorValeOmni != value)
				{
					ValidateProperty("ValorValeOmni", value);
					RaiseDataMemberChanging("ValorValeOmni");
					_ValorValeOmni = value;
					RaiseDataMemberChanged("ValorValeOmni");
				}
			}
		}

		#endregion

		#region Propriedade CmvDevolucao

		/// <summary>
		/// Carries "0" as EdmKey and FilterDataKey, precision 0, no aggregation and display order
		/// 0, matching ValorShowrooming's metadata rather than that of the summed amounts.
		/// </summary>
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
				if (_CmvDevolucao != value)
				{
					ValidateProperty("CmvDevolucao", value);
					RaiseDataMemberChanging("CmvDevolucao");
					_CmvDevolucao = value;
					RaiseDataMemberChanged("CmvDevolucao");
				}
			}
		}

		#endregion

		#region Propriedade EntityParentUniqueKey

		/// <summary>
		/// Plain auto-property: assigning it runs no validation and raises no change events, unlike
		/// every other settable member here. It is the foreign-key side of the association to
		/// VResumoVendasFiltro.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMember(EmitDefaultValue = true, Name = "EntityParentUniqueKey")]
		public System.Guid EntityParentUniqueKey
		{
			get;
			set;
		}

		#endregion

		#region Propriedade EntityUniqueKey

		/// <summary>
		/// Marked with KeyAttribute, so this Guid is the entity's identity and the key the
		/// association matches against.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey")]
		public System.Guid EntityUniqueKey
		{
			get
			{
				// Reading an empty key assigns a fresh Guid, so the first read of a new entity
				// fixes its identity, and later reads return that same Guid. This lazy assignment
				// raises no change events.
				if (this._entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = System.Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				// Assigning Guid.Empty stores it and raises events, but the next read replaces it
				// with a new Guid, so an empty key never comes back out of the getter.
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		#endregion

		#region Propriedade VResumoVendasFiltro, relacionamento FK_VResumoVendasFiltro_VResumoVendas_Loja
		/// <summary>
		/// Navigation to the parent filter. Include makes the domain service send it along with
		/// this entity, XmlIgnore and SoapIgnore keep it out of XML serialization, and the
		/// Association pairs this entity's EntityParentUniqueKey with the filter's EntityUniqueKey
		/// as a foreign key.
		/// </summary>
		[XmlAttribute()]
		[SoapIgnore()]
		[XmlIgnore()]
		[Include()]
		[DataMember(EmitDefaultValue = true, Name = "VResumoVendasFiltro")]
		[Display(AutoGenerateField = false)]
		[Association("FK_VResumoVendasFiltro_VResumoVendas_Loja" , "EntityParentUniqueKey" , "EntityUniqueKey" , IsForeignKey = true )]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get
			{
				return _VResumoVendasFiltro;
			}
			set
			{
				// The setter skips ValidateProperty and raises RaisePropertyChanged instead of the
				// data-member changing/changed pair. It also leaves EntityParentUniqueKey as it
				// was, so the navigation and the key are set separately.
				if (_VResumoVendasFiltro != value)
				{
					_VResumoVendasFiltro = value;
					RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
        #endregion

    }
}
