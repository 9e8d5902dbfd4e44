using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem{
	public partial class GalralioPedidoItem:Entity {		
		#region Properties

		/// <summary>
		/// This attribute stores data related to the <code>BANDEIRA_REDE</code> relation
		/// It represents the Id of the Bandeira Rede
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdBandeiraRede")]        
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description = "", AutoGenerateField = false, Name = "Id Bandeira Rede", Order = 5, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="ZERO_UM_", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<System.Int32> IdBandeiraRede {
			get {
				return _IdBandeiraRede;
			}

			set {
				// The equality guard skips validation and both change events when the same value
				// is assigned again, so re-binding an unchanged value does not mark the entity as
				// modified.
				if (_IdBandeiraRede != value) {
				    // Validation runs before RaiseDataMemberChanging, so a rejected value leaves
				    // the field and change tracking untouched.
				    this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					// The field is written only between the Changing and Changed notifications, so
					// change tracking sees the old value first and the new one after.
					_IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// This attribute stores data related to the <code>PEDIDO</code> relation
		/// This property is a filter
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="NumeroPedidoFiltro")]        
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description = "", AutoGenerateField = true, Name = "Nº Pedido", Order = 7, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="ZERO_ZERO_PONTO_", EdmKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO")]
		public System.Int32 NumeroPedidoFiltro {
			get {
				return _NumeroPedidoFiltro;
			}

			set {
				// The order number is an Int32 with a default of 0, so 0 stands for no order
				// chosen when this property is used as a filter.
				if (_NumeroPedidoFiltro != value) {
				    this.ValidateProperty("NumeroPedidoFiltro", value);
					this.RaiseDataMemberChanging("NumeroPedidoFiltro");
					_NumeroPedidoFiltro = value;
					this.RaiseDataMemberChanged("NumeroPedidoFiltro");
				}
			}
		}
		
		/// <summary>
		/// This attribute stores data related to the <code>GALRALIO_PEDIDO_ITEM</code> entity
		/// It represents the Quantidade Recebida
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeRecebida")]        
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description = "", AutoGenerateField = true, Name = "Qtd. Recebida", Order = 10, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="ZERO_ZERO_", EdmKey="0")]
		public System.Nullable<System.Decimal> QtdeRecebida {
			get {
				return _QtdeRecebida;
			}

			set {
				// Comparing two Nullable<decimal> values treats null as equal only to null, so
				// changing from null to 0 still raises the change events.
				if (_QtdeRecebida != value) {
				    this.ValidateProperty("QtdeRecebida", value);
					this.RaiseDataMemberChanging("QtdeRecebida");
					_QtdeRecebida = value;
					this.RaiseDataMemberChanged("QtdeRecebida");
				}
			}
		}

		/// <summary>
		/// Property temporária que armazena uma chave temporária.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="TemporaryIdGalralioPedidoItem")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Description = "Temporary Key", AutoGenerateField = false, Name = "Id Galralio Pedido Item (Tmp)", Order = 4, GroupName = "")]
		public int TemporaryIdGalralioPedidoItem {
			// The getter seeds the temporary key from _IdGalralioPedidoItem the first time it is read
			// while empty, so a stored row exposes its real id as its temporary key; once set, the
			// value is kept even if _IdGalralioPedidoItem changes later.
			get {
				if (_TemporaryIdGalralioPedidoItem.IsNullOrEmpty()){ 
    	             _TemporaryIdGalralioPedidoItem = _IdGalralioPedidoItem;
                 }
			    return _TemporaryIdGalralioPedidoItem;
			}

			// No change notification or validation is raised here, unlike the persisted
			// properties, so binding clients are not told when the temporary key changes.
			set {
				if (_TemporaryIdGalralioPedidoItem != value) 
					_TemporaryIdGalralioPedidoItem = value;
			}
		}
		#endregion
	}
}
