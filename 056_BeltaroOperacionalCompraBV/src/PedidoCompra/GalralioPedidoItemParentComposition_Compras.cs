/*
 * Declares a group of data properties on a partial entity class. Each property carries attributes
 * for XML and data-contract serialization, display metadata, and a semicolon-separated descriptor
 * string, and most of them also carry EdmKey and FilterDataKey paths that lead from the item
 * through a parent record to related tables. Every property has the same accessor shape. The
 * getter returns a stored value, and the setter runs only when the incoming value differs from the
 * stored one. The setter then validates the value, raises a changing notification, stores the
 * value and raises a changed notification, in that fixed order.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System.ServiceModel.DomainServices.Server;
using System.Net.Http;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>
	/// Entidade estendida da entidade original 'Beltaro.Operacional.BM.PedidoCompra.GalralioPedidoItem'.
	/// </summary>
	public partial class GalralioPedidoItemParentComposition
		: Entity
	{	
		/// <summary>
		/// Produto
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="HistoricoIdSku", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[25:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[0]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "0")]
		public int? HistoricoIdSku
		{
			// Returns whatever the setter last stored, null included. No lookup or computation
			// happens on read, so values filled in from elsewhere only appear here once they have
			// been assigned through the setter or directly to the field.
			get
			{
				return this._HistoricoIdSku;
			}
			set
			{
				// Lifted nullable comparison. Null against null counts as equal, so clearing an
				// already empty value does nothing, while null against 5 counts as different and
				// goes on through validation and both notifications.
				if (this._HistoricoIdSku != value)
				{
					// Validation runs before anything else changes. If it throws, the lines after
					// it never execute, so the stored value stays as it was and no changing or
					// changed notification is raised.
					this.ValidateProperty("HistoricoIdSku", value);
					// Raised while the field still holds the old value, so a handler that reads
					// the property at this point sees the previous value, not the incoming one.
					RaiseDataMemberChanging("HistoricoIdSku");
					this._HistoricoIdSku = value;
					// Raised only after the assignment, so handlers reading the property here get
					// the new value. Swapping this with the assignment would hand listeners stale
					// data.
					RaiseDataMemberChanged("HistoricoIdSku");
				}
			}
		}
		
		/// <summary>
		/// Múltiplo
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="HistoricoMultiplo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Múltiplo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[8:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[0]"
+ ";DataFormatString[N0]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[NumericTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[0]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "0")]
		public decimal? HistoricoMultiplo
		{
			// Plain read with no side effects. The descriptor's DefaultValue[0] and N0 format are
			// metadata strings that this accessor does not apply, so an unset value reads as null,
			// not zero.
			get
			{
				return this._HistoricoMultiplo;
			}
			set
			{
				// Decimal equality is numeric and ignores scale. With 2.0 stored, assigning 2.00
				// compares equal, so nothing runs and the stored value keeps its original scale of
				// 2.0.
				if (this._HistoricoMultiplo != value)
				{
					// Same order as every other setter here: validation first, so a rejected value
					// leaves both the field and the listeners untouched.
					this.ValidateProperty("HistoricoMultiplo", value);
					RaiseDataMemberChanging("HistoricoMultiplo");
					this._HistoricoMultiplo = value;
					RaiseDataMemberChanged("HistoricoMultiplo");
				}
			}
		}
		
		/// <summary>
		/// Pendências
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="HistoricoPendente", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Pendências", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[8:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[0]"
+ ";DataFormatString[N0]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[NumericTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[0]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "0")]
		public decimal? HistoricoPendente
		{
			// Returns the stored nullable decimal unchanged; reading never raises notifications.
			get
			{
				return this._HistoricoPendente;
			}
			set
			{
				// Null and zero are different values here. With null stored, assigning 0 raises
				// both notifications, and assigning 0 again afterwards is skipped.
				if (this._HistoricoPendente != value)
				{
					this.ValidateProperty("HistoricoPendente", value);
					RaiseDataMemberChanging("HistoricoPendente");
					// Assignment sits between the two notifications. Any new side effect added to
					// this setter must keep that placement so changing handlers still see the old
					// value.
					this._HistoricoPendente = value;
					RaiseDataMemberChanged("HistoricoPendente");
				}
			}
		}
		
		/// <summary>
		/// Vendas
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="HistoricoVendas", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Vendas", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[8:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[0]"
+ ";DataFormatString[N0]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[NumericTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[0]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "0")]
		public decimal? HistoricoVendas
		{
			// Returns the stored value as is, the same as the other decimal properties in this
			// class.
			get
			{
				return this._HistoricoVendas;
			}
			set
			{
				// Setting an equal numeric value, such as 10 over 10.0, is a no-op because decimal
				// comparison disregards trailing zeros.
				if (this._HistoricoVendas != value)
				{
					this.ValidateProperty("HistoricoVendas", value);
					RaiseDataMemberChanging("HistoricoVendas");
					this._HistoricoVendas = value;
					RaiseDataMemberChanged("HistoricoVendas");
				}
			}
		}
		
		/// <summary>
		/// Id Bandeira Rede
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			// Reads the stored value only. The EdmKey path on this property is metadata and is not
			// followed when reading.
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Nullable int guard: an assignment runs the validate, notify, assign, notify
				// sequence only when the value or its null state changes.
				if (this._IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		
		/// <summary>
		/// Id Documento Tipo
		/// </summary>
		[XmlAttribute]		
		[DataMember(IsRequired=true,Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[6:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[false]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[1003]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			// Non-nullable short, so this getter never returns null.
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// With no null case, the guard only compares numbers. Assigning 1003 when 1003 is
				// already stored does nothing. The DefaultValue[1003] in the descriptor is never
				// applied by this setter.
				if (this._IdDocumentoTipo != value)
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					// Stored only after validation succeeds and the changing notification has been
					// raised.
					this._IdDocumentoTipo = value;
					RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
		
		/// <summary>
		/// Filial da Loja
		/// </summary>
		[XmlAttribute]		
		[DataMember(IsRequired=true,Name="IdFilialPfj", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Filial da Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[false]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			// Non-nullable int whose data contract is marked required. The getter returns the
			// stored number as is.
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// Plain int comparison: writing the same number twice raises notifications only
				// the first time.
				if (this._IdFilialPfj != value)
				{
					this.ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// Id Fornecedor
		/// </summary>
		[XmlAttribute]		
		[DataMember(IsRequired=true,Name="IdFornecedor", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[false]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[[COMPRAS_ID_FORNECEDOR_PADRAO]]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR")]
		public int IdFornecedor
		{
			// Returns the stored int. Nothing in this accessor resolves the bracketed placeholder
			// named in the descriptor's DefaultValue.
			get
			{
				return this._IdFornecedor;
			}
			set
			{
				// The descriptor marks this field editable and not null. The setter enforces
				// neither on its own; any rule is left to the ValidateProperty call.
				if (this._IdFornecedor != value)
				{
					// An exception here aborts the assignment before any notification, so callers
					// must expect the value to stay unchanged on failure.
					this.ValidateProperty("IdFornecedor", value);
					RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
		
		/// <summary>
		/// Id / Descrição do Grupo Econômico
		/// </summary>
		[XmlAttribute]		
		[DataMember(IsRequired=true,Name="IdGpecon", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[false]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			// Returns the stored int directly.
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// The descriptor says IsEditable[false], but the setter does not check that flag.
				// Any caller can still change the value through this path, subject only to
				// validation.
				if (this._IdGpecon != value)
				{
					this.ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// Id Ljv Canal Venda
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int? IdLjvCanalVenda
		{
			// AutoGenerateField is false in this property's display metadata, which affects
			// generated display only. Reading and writing behave like every other property.
			get
			{
				return this._IdLjvCanalVenda;
			}
			set
			{
				// Nullable int guard: null to null is skipped, and any change between a number and
				// null, in either direction, goes through the full sequence.
				if (this._IdLjvCanalVenda != value)
				{
					this.ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
		
		/// <summary>
		/// Id Loja
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			// Returns the stored nullable int with no side effects.
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Same guarded setter as the sibling properties, so changing one of them in
				// isolation would break the shared validate, notify, assign, notify order that
				// listeners can rely on.
				if (this._IdLoja != value)
				{
					this.ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Id Tab Preco
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Tab Preco", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[12:0]"
+ ";IsEditable[true]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[LookUpTextBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
		public int? IdTabPreco
		{
			// Plain read of the stored nullable int.
			get
			{
				return this._IdTabPreco;
			}
			set
			{
				// Null and numeric values compare as different, so assigning any number over null
				// raises both notifications.
				if (this._IdTabPreco != value)
				{
					this.ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					this._IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		
		/// <summary>
		/// Inativo
		/// </summary>
		[XmlAttribute]		
		[DataMember(Name="Inativo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint(
		"Precision[0:0]"
+ ";IsEditable[false]"
+ ";CustomMediaTable[]"
+ ";IsAutomaticSequency[false]"
+ ";IsNull[true]"
+ ";DomainName[]"
+ ";KpiName[]"
+ ";KpiRelatedAttribute[]"
+ ";DefaultValue[]"
+ ";DataFormatString[]"
+ ";OrderByOrientation[Ascending]"
+ ";OrderBySequence[-1]"
+ ";AggregationFunction[None]"
+ ";ObjectClass[CheckBox]"
+ ";ConnectedField[]"
+ ";Mask[]"
+ ";MaskType[]"
+ ";ExcludedAsFilter[true]"
+ ";FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LJV_LOJA.INATIVO]"
+ ";IsMeasure[false]"
		)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,  LookUpInfo="", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.INATIVO")]
		public bool? Inativo
		{
			// Three-state value: true, false or null. The getter returns it without converting
			// null to false.
			get
			{
				return this._Inativo;
			}
			set
			{
				// Each move between the three states counts as a change. Going from null to false
				// or from true to null raises both notifications, while null to null and false to
				// false are skipped.
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					// Assigned only after the changing notification, so a handler there can still
					// compare the current value against the incoming one.
					this._Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
	}
}
