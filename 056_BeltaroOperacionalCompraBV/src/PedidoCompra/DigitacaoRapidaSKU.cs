/*
 * Holds one quick-entry purchase-order line: SKU code, description and id, ordered quantity, two
 * delivery dates, gross unit price and line value, payment condition, and minimum and multiple
 * purchase quantities, plus a link to its parent order. Every data property setter except
 * GalralioPedido and ChangeState follows one pattern: skip equal values, otherwise validate, raise
 * changing, store, raise changed. EntityUniqueKey is the key and is created lazily on first read.
 * LoadParent sends the domain service a serialized one-condition search on IdGalralioPedido and
 * stores the first match. ChangeState is a plain string that starts at "N" and that
 * ResetChangeState sets back to "N".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra {	
	/// <summary>
	/// One row of purchase-order quick entry, keyed by EntityUniqueKey rather than by any database
	/// id. IdGalralioPedido links it to its GalralioPedido parent.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "DigitacaoRapidaSKU.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="DigitacaoRapidaSKU")]
	public class DigitacaoRapidaSKU : Entity {

		/// <summary>
		/// Backing fields for the properties below. The constructor writes them through the
		/// property setters, so its defaults go through the same equality check and events as any
		/// later assignment.
		/// </summary>
		private string _DescSku;
		private string _CodSku;
		private int _IdSku;
		private decimal _QtdePedido;
		private DateTime _DataEntregaLimite;
		private DateTime _DataEntregaOriginal;
		private decimal _PrecoUnitarioBruto;
		private decimal _ValorPedidoBruto;
		private string _DescCondicaoPgto;
		private int _IdGalralioPedido;
		/// <summary>
		/// Nullable, so null is a possible value. With setDefaults true the constructor sets 0
		/// instead, so a line only holds null here if it was built with false or null was assigned
		/// later.
		/// </summary>
		private Nullable<decimal> _QtdeMinCompra;
		private Nullable<decimal> _QtdeMultiploCompra;
		/// <summary>
		/// Stays unset until EntityUniqueKey is first read or explicitly assigned; the getter fills
		/// it on demand.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// Set by LoadParent or by direct assignment. It is not tied to IdGalralioPedido by any
		/// code in this class.
		/// </summary>
		private GalralioPedido _GalralioPedido;

		/// <summary>
		/// Chains to the main constructor with true, so a line created with new
		/// DigitacaoRapidaSKU() always receives the default values below.
		/// </summary>
		public DigitacaoRapidaSKU() : 
				this(true) {
		}

		/// <summary>
		/// Starts as "N". Within this class only the ChangeState setter and ResetChangeState write
		/// it, and both accept any string.
		/// </summary>
		private string _changeState = "N";

		/// <summary>
		/// With setDefaults false every field keeps its CLR default: null strings, zero numbers,
		/// DateTime.MinValue dates and null nullable quantities.
		/// </summary>
		public DigitacaoRapidaSKU(bool setDefaults) {
			if (setDefaults) {
				// Goes through the setter, but _QtdePedido is already 0, so 0 != 0 is false and no
				// validation or events run. The same applies to the two price fields below.
				this.QtdePedido = decimal.Zero;
				// The dates differ from their starting DateTime.MinValue, so these setters do
				// validate and raise events. Each line reads DateTime.Now separately, so the two
				// dates can differ by a few ticks.
				this.DataEntregaLimite = System.DateTime.Now;
				this.DataEntregaOriginal = System.DateTime.Now;
				this.PrecoUnitarioBruto = decimal.Zero;
				this.ValorPedidoBruto = decimal.Zero;
				// default(decimal) is 0, so the quantity becomes 0 rather than null. Because null
				// != 0, the setter runs its full validate-and-notify sequence.
				decimal QtdeMinCompra_new = default(decimal);
				this.QtdeMinCompra = QtdeMinCompra_new;
				decimal QtdeMultiploCompra_new = default(decimal);
				this.QtdeMultiploCompra = QtdeMultiploCompra_new;
			}
		}

		/// <summary>
		/// Loads the parent order whose IdGalralioPedido equals this line's IdGalralioPedido. The constructor
		/// never sets that id, so on a fresh line it is still 0 and the search looks for order 0.
		/// For example, IdGalralioPedido = 42 builds a single search of field IdGalralioPedido, operator
		/// "==", value 42.
		/// </summary>
		public void LoadParent(PedidoCompraDomainService context) {
			// The service call takes a serialized list of searches, so even a single condition is
			// wrapped in a list.
			System.Collections.Generic.List<EntitySearch> searchs = new System.Collections.Generic.List<EntitySearch>();
			EntitySearch search = new EntitySearch("GalralioPedido");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field,"IdGalralioPedido"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,this.IdGalralioPedido));
			searchs.Add(search);
			// The search list is turned into a string here because
			// GetGalralioPedidoByEntitySearchNoAssociations takes its criteria as a string. The
			// empty second argument is passed through unchanged.
			string searchString = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(searchs);
			// The result replaces any parent already loaded. If no order matches, FirstOrDefault
			// leaves GalralioPedido null.
			this.GalralioPedido = (from r in context.GetGalralioPedidoByEntitySearchNoAssociations(searchString, "")
							  select r).FirstOrDefault<GalralioPedido>();
		}

		/// <summary>
		/// Returns a new list whose only element is this line. The method is virtual, so an
		/// override can add more objects.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities() {
			System.Collections.Generic.List<object> listObj = new System.Collections.Generic.List<object>() { this };
			return listObj;
		}

		/// <summary>
		/// Has an empty body, so calling it on this class does nothing.
		/// </summary>
		public virtual void ResetDetails() {
		}

		/// <summary>
		/// Goes through the ChangeState setter, which raises no events, so resetting the state is
		/// not reported to listeners.
		/// </summary>
		public virtual void ResetChangeState() {
			this.ChangeState = "N";
		}

		/// <summary>
		/// DataMember marks this property as required. BeltaroStringLength caps it at 120
		/// characters, and the lookup attributes tie it to the SKU selection lookup.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Produto", Description="", Order=2, AutoGenerateField=true)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "\"\"" )]
		public string DescSku {
			get {
				return this._DescSku;
			}
			// String != compares contents, so assigning an equal string, or null to a field that
			// is already null, returns without validation or events.
			set {
				if ((this._DescSku != value)) {
					// Validation runs before anything changes. If it throws, the field keeps its
					// old value and neither the changing nor the changed event fires.
					this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
					this._DescSku = value;
					this.RaiseDataMemberChanged("DescSku");
				}
			}
		}
		/// <summary>
		/// The SKU code, capped at 25 characters by BeltaroStringLength and filled from the same
		/// SKU lookup as DescSku and IdSku.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Produto", Description="", Order=1, AutoGenerateField=true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodSku#false##25:0##Produto#0#true##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "\"\"" )]
		public string CodSku {
			get {
				return this._CodSku;
			}
			set {
				if ((this._CodSku != value)) {
					this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
					this._CodSku = value;
					this.RaiseDataMemberChanged("CodSku");
				}
			}
		}
		/// <summary>
		/// An int id, so 0 is its default and the value a line without a selected SKU holds.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "0" )]
		public int IdSku {
			get {
				return this._IdSku;
			}
			set {
				if ((this._IdSku != value)) {
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					this._IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		/// <summary>
		/// Decimal == compares numeric value and ignores scale. Assigning 1.00m when the field
		/// holds 1.0m is therefore treated as no change, and the stored scale stays 1.0m.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdePedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Quantidade", Description="", Order=10, AutoGenerateField=true)]
		[FunctionalPoint("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "0" )]
		public decimal QtdePedido {
			get {
				return this._QtdePedido;
			}
			set {
				// Skips the update when the value is numerically equal, as described above.
				if ((this._QtdePedido != value)) {
					this.ValidateProperty("QtdePedido", value);
					this.RaiseDataMemberChanging("QtdePedido");
					this._QtdePedido = value;
					this.RaiseDataMemberChanged("QtdePedido");
				}
			}
		}
		/// <summary>
		/// The setter compares with DateTime ==, which checks ticks only and ignores Kind. A value
		/// with the same ticks but a different Kind does not replace the stored one.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEntregaLimite", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Limite de Entrega", Description="", Order=1, AutoGenerateField=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE" )]
		public DateTime DataEntregaLimite {
			get {
				return this._DataEntregaLimite;
			}
			set {
				if ((this._DataEntregaLimite != value)) {
					this.ValidateProperty("DataEntregaLimite", value);
					this.RaiseDataMemberChanging("DataEntregaLimite");
					this._DataEntregaLimite = value;
					this.RaiseDataMemberChanged("DataEntregaLimite");
				}
			}
		}
		/// <summary>
		/// Like DataEntregaLimite, it defaults to the local time at construction and uses the same
		/// tick-only comparison in its setter.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEntregaOriginal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data de Entrega", Description="", Order=2, AutoGenerateField=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL" )]
		public DateTime DataEntregaOriginal {
			get {
				return this._DataEntregaOriginal;
			}
			set {
				if ((this._DataEntregaOriginal != value)) {
					this.ValidateProperty("DataEntregaOriginal", value);
					this.RaiseDataMemberChanging("DataEntregaOriginal");
					this._DataEntregaOriginal = value;
					this.RaiseDataMemberChanged("DataEntregaOriginal");
				}
			}
		}
		/// <summary>
		/// A decimal whose FunctionalPoint metadata gives two decimal places. The setter does not
		/// round, so it stores whatever precision is assigned.
		/// </summary>
		[DataMember(IsRequired=true, Name="PrecoUnitarioBruto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Unitário", Description="", Order=7, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "0" )]
		public decimal PrecoUnitarioBruto {
			get {
				return this._PrecoUnitarioBruto;
			}
			set {
				if ((this._PrecoUnitarioBruto != value)) {
					this.ValidateProperty("PrecoUnitarioBruto", value);
					this.RaiseDataMemberChanging("PrecoUnitarioBruto");
					this._PrecoUnitarioBruto = value;
					this.RaiseDataMemberChanged("PrecoUnitarioBruto");
				}
			}
		}
		/// <summary>
		/// Nothing in this class derives it from QtdePedido and PrecoUnitarioBruto. It holds
		/// whatever value was last assigned, for example 0 on a fresh line even after a quantity of
		/// 10 and a price of 2.50 are set.
		/// </summary>
		[DataMember(IsRequired=true, Name="ValorPedidoBruto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Item", Description="", Order=16, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO" )]
		public decimal ValorPedidoBruto {
			get {
				return this._ValorPedidoBruto;
			}
			set {
				if ((this._ValorPedidoBruto != value)) {
					this.ValidateProperty("ValorPedidoBruto", value);
					this.RaiseDataMemberChanging("ValorPedidoBruto");
					this._ValorPedidoBruto = value;
					this.RaiseDataMemberChanged("ValorPedidoBruto");
				}
			}
		}
		/// <summary>
		/// Unlike the other strings, its DataMember does not set IsRequired, and its metadata marks
		/// it as nullable, so null is an expected value here.
		/// </summary>
		[DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField=true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfCondicaoPagamentoItemDigitacao];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItemDigitacao];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItemDigitacao];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Codigo Cond Pagto\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItemDigitacao##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "\"\"" )]
		public string DescCondicaoPgto {
			get {
				return this._DescCondicaoPgto;
			}
			set {
				if ((this._DescCondicaoPgto != value)) {
					this.ValidateProperty("DescCondicaoPgto", value);
					this.RaiseDataMemberChanging("DescCondicaoPgto");
					this._DescCondicaoPgto = value;
					this.RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}
		/// <summary>
		/// The foreign key to the parent order, used by LoadParent and by the GalralioPedido association
		/// on both sides.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Item", Description="", Order=2, AutoGenerateField=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "0" )]
		public int IdGalralioPedido {
			get {
				return this._IdGalralioPedido;
			}
			set {
				if ((this._IdGalralioPedido != value)) {
					this.ValidateProperty("IdGalralioPedido", value);
					this.RaiseDataMemberChanging("IdGalralioPedido");
					this._IdGalralioPedido = value;
					this.RaiseDataMemberChanged("IdGalralioPedido");
				}
			}
		}
		/// <summary>
		/// Nullable decimal. The lifted != treats null and 0 as different, so changing null to 0
		/// fires events while null to null does not. Equal non-null values compare by numeric
		/// value, as with QtdePedido.
		/// </summary>
		[DataMember(Name="QtdeMinCompra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Quantidade Mín. Compra", Description="", Order=17, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "0" )]
		public System.Nullable<decimal> QtdeMinCompra {
			get {
				return this._QtdeMinCompra;
			}
			set {
				if ((this._QtdeMinCompra != value)) {
					this.ValidateProperty("QtdeMinCompra", value);
					this.RaiseDataMemberChanging("QtdeMinCompra");
					this._QtdeMinCompra = value;
					this.RaiseDataMemberChanged("QtdeMinCompra");
				}
			}
		}
		/// <summary>
		/// Same nullable comparison rules as QtdeMinCompra. Its Display attribute reuses that
		/// property's name and order.
		/// </summary>
		[DataMember(Name="QtdeMultiploCompra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Quantidade Mín. Compra", Description="", Order=17, AutoGenerateField=true)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#QtdeMultiploCompra#false##15:5##Qtde Multiplo Compra#9#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false", EdmKey = "0" )]
		public System.Nullable<decimal> QtdeMultiploCompra {
			get {
				return this._QtdeMultiploCompra;
			}
			set {
				if ((this._QtdeMultiploCompra != value)) {
					this.ValidateProperty("QtdeMultiploCompra", value);
					this.RaiseDataMemberChanging("QtdeMultiploCompra");
					this._QtdeMultiploCompra = value;
					this.RaiseDataMemberChanged("QtdeMultiploCompra");
				}
			}
		}
		/// <summary>
		/// The [Key] identity of the line. Because the getter creates a value on demand, any line
		/// that has been read has a non-empty key, even one that was never saved.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public System.Guid EntityUniqueKey {
			get {
				// On a read with an unset key, a new Guid is written directly to the field. This
				// bypasses the setter, so no validation or change events fire, and every later
				// read returns that same value.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = System.Guid.NewGuid();
				return this._entityUniqueKey;
			}
			set {
				// An explicit assignment replaces a lazily generated key and goes through the full
				// validate-and-notify sequence.
				if ((this._entityUniqueKey != value)) {
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		/// <summary>
		/// The association pairs IdGalralioPedido with IdGalralioPedido. Changing IdGalralioPedido does not reload
		/// or clear this reference; call LoadParent again.
		/// </summary>
		[DataMember(Name="GalralioPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[System.ComponentModel.DataAnnotations.Association("FK_GalralioPedido_DigitacaoRapidaSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
		public GalralioPedido GalralioPedido {
			get {
				return this._GalralioPedido;
			}
			// Unlike the data properties, this setter runs no validation and raises only
			// RaisePropertyChanged, not the changing and changed pair. It also leaves
			// IdGalralioPedido unchanged, so assigning a different order does not update the
			// foreign key.
			set {
				if ((this._GalralioPedido != value)) {
					this._GalralioPedido = value;
					this.RaisePropertyChanged("GalralioPedido");
				}
			}
		}
		/// <summary>
		/// Serialized with DataMember but has no UI or publication attributes. Its setter stores
		/// any string, including null, with no equality check and no events.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ChangeState {
			get {
				return this._changeState;
			}
			set {
				_changeState = value;
			}
		}
	}
}
