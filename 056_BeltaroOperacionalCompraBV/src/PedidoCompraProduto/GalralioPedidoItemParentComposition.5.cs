/*
 * Declares a set of properties on an Entity-derived partial class. Each one keeps its value in a
 * private backing field and exposes it through a getter and a guarded setter. The setter acts only
 * when the incoming value differs from the stored one; it then validates the value, raises a
 * changing notification, stores it and raises a changed notification, in that order. Attributes on
 * each property supply serialization names for data-contract and XML serializers, labels and
 * ordering for generated UIs, and the library-specific FunctionalPoint and BeltaroPublicationField
 * metadata.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    #region GalralioPedidoItem
    
	/// <summary>
	///Itens
	/// </summary>
    public partial class GalralioPedidoItemParentComposition : Entity
    {

		#region Propriedades
		
		/// <summary>
		/// DataMember has no IsRequired here, so a data-contract payload without this member still
		/// deserializes; EmitDefaultValue = true means a null value is still written out. The
		/// FunctionalPoint string is a semicolon-separated list of Key[value] pairs, and an empty
		/// pair such as DefaultValue[] carries no value.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "HistoricoIdSku")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Produto", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		public int? HistoricoIdSku
		{
			// The getter only reads the backing field; it validates nothing and raises no
			// notification.
			get
			{
				return this._HistoricoIdSku;
			}
			set
			{
				// The old value is copied before any comparison, so the test below compares the
				// value present when the setter was entered.
				int? oldValue = this._HistoricoIdSku;
				int? newValue = value;
				int? current = oldValue;

				// The non-short-circuit & evaluates both halves, and a change is reported when
				// either the underlying values or the nullness differ. For example, old null and
				// new 0 both give 0 from GetValueOrDefault, but HasValue is false against true, so
				// changed is true. Old 7 and new 7 give false, and nothing happens.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					// Validation runs before any notification or store, so if ValidateProperty
					// throws, the backing field keeps its old value and no event has fired.
					this.ValidateProperty("HistoricoIdSku", value);
					// The changing notification is raised while the field still holds the old
					// value; the changed notification after the store sees the new one.
					this.RaiseDataMemberChanging("HistoricoIdSku");
					this._HistoricoIdSku = value;
					this.RaiseDataMemberChanged("HistoricoIdSku");
				}
			}
		}
		
		/// <summary>
		/// Several properties share Display Order 10, so that order alone does not decide their
		/// relative position.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "HistoricoMultiplo")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Múltiplo", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		public decimal? HistoricoMultiplo
		{
			get
			{
				return this._HistoricoMultiplo;
			}
			set
			{
				decimal? oldValue = this._HistoricoMultiplo;
				decimal? newValue = value;
				decimal? current = oldValue;

				// decimal equality compares numeric value, not scale, so replacing 5.0m with 5.00m
				// counts as no change and raises nothing.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					// Same validate, notify, store, notify sequence as the other setters; keep
					// this order when editing so listeners see a consistent before and after
					// state.
					this.ValidateProperty("HistoricoMultiplo", value);
					this.RaiseDataMemberChanging("HistoricoMultiplo");
					this._HistoricoMultiplo = value;
					this.RaiseDataMemberChanged("HistoricoMultiplo");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = true, Name = "HistoricoPendente")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Pendências", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		public decimal? HistoricoPendente
		{
			get
			{
				return this._HistoricoPendente;
			}
			set
			{
				decimal? oldValue = this._HistoricoPendente;
				decimal? newValue = value;
				decimal? current = oldValue;

				// Setting 0 over null counts as a change, because the nullness differs even though
				// both sides read as 0 through GetValueOrDefault.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("HistoricoPendente", value);
					this.RaiseDataMemberChanging("HistoricoPendente");
					this._HistoricoPendente = value;
					this.RaiseDataMemberChanged("HistoricoPendente");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = true, Name = "HistoricoVendas")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Vendas", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
		public decimal? HistoricoVendas
		{
			// Returns the stored value unchanged, including null.
			get
			{
				return this._HistoricoVendas;
			}
			set
			{
				decimal? oldValue = this._HistoricoVendas;
				decimal? newValue = value;
				decimal? current = oldValue;

				// Same rule as the other nullable setters: for example, 12 replaced with 12 raises
				// nothing, while 12 replaced with null fires both notifications.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("HistoricoVendas", value);
					this.RaiseDataMemberChanging("HistoricoVendas");
					this._HistoricoVendas = value;
					this.RaiseDataMemberChanged("HistoricoVendas");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey is a dotted path. The FilterDataKey uses the same path with
		/// GALRALIO_PEDIDO_ITEM prepended, so a path change here has to be made in both attributes.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion=false, LookUpInfo="")]
		public int? IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				int? oldValue = this._IdBandeiraRede;
				int? newValue = value;
				int? current = oldValue;

				// Null to null leaves changed false, because both values and both HasValue flags
				// match.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// IsRequired = true makes the data-contract serializer reject a payload that lacks this
		/// member. The property is a non-nullable short, so it always holds a value.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdDocumentoTipo")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Documento Tipo", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1003];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// A plain != is enough here because a short cannot be null; assigning the current
				// value again skips validation and both notifications.
				if (this._IdDocumentoTipo != value)
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Required and non-nullable like IdDocumentoTipo; its EdmKey points to a different path.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdFilialPfj")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Filial da Loja", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Only a different int triggers the validate and notify sequence; repeated
				// assignment of the same id is silent.
				if (this._IdFilialPfj != value)
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// IdFornecedor follows the same pattern: required in the data contract, non-nullable int,
		/// with its own EdmKey path.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdFornecedor")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Fornecedor", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR", IsSuggestion=false, LookUpInfo="")]
		public int IdFornecedor
		{
			get
			{
				return this._IdFornecedor;
			}
			set
			{
				// Equal values return without calling ValidateProperty, so validation is never run
				// for a redundant assignment.
				if (this._IdFornecedor != value)
				{
					this.ValidateProperty("IdFornecedor", value);
					this.RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					this.RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
		
		/// <summary>
		/// FunctionalPoint marks IsNull[false] and DataMember marks IsRequired, matching the
		/// non-nullable int type.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id / Descrição do Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo="")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// Same plain comparison as the other non-nullable setters.
				if (this._IdGpecon != value)
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField = false tells UIs that generate fields from DisplayAttribute to leave
		/// this property out, even though it still serializes.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdLjvCanalVenda")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Ljv Canal Venda", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion=false, LookUpInfo="")]
		public int? IdLjvCanalVenda
		{
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				int? oldValue = this._IdLjvCanalVenda;
				int? newValue = value;
				int? current = oldValue;

				// Nullable comparison as above: for example, null replaced with 3 differs in
				// HasValue and fires both notifications.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("IdLjvCanalVenda", value);
					this.RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
			}
		}

		/// <summary>
		/// Display Order 24 places this after the lower-ordered fields in generated layouts.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo="")]
		public int? IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				int? oldValue = this._IdLoja;
				int? newValue = value;
				int? current = oldValue;

				// Assigning 0 when the field holds null counts as a change; assigning null when it
				// holds 0 counts as one too.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// IdTabPreco follows the same nullable-int pattern with its own EdmKey path.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdTabPreco")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Id Tab Preco", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO", IsSuggestion=false, LookUpInfo="")]
		public int? IdTabPreco
		{
			get
			{
				return this._IdTabPreco;
			}
			set
			{
				int? oldValue = this._IdTabPreco;
				int? newValue = value;
				int? current = oldValue;

				// A change is detected whenever the value or the presence of a value differs.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					this.ValidateProperty("IdTabPreco", value);
					this.RaiseDataMemberChanging("IdTabPreco");
					this._IdTabPreco = value;
					this.RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		
		/// <summary>
		/// A bool? has three states, and null is kept distinct from false.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "Inativo")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = @"Inativo", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.INATIVO", IsSuggestion=false, LookUpInfo="")]
		public bool? Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				bool? oldValue = this._Inativo;
				bool? newValue = value;
				bool? current = oldValue;

				// GetValueOrDefault maps null to false, so only the HasValue half separates null
				// from false. Null replaced with false therefore counts as a change, while false
				// replaced with false does not.
				bool changed = !(current.GetValueOrDefault() == newValue.GetValueOrDefault() & current.HasValue == newValue.HasValue);
				if (changed)
				{
					// The name passed to validation and to both notifications matches the property
					// name, and listeners that filter by name depend on it.
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		#endregion

	}
	
	#endregion
}
