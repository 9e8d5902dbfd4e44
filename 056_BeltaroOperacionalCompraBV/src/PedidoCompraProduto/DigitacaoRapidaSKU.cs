/*
 * Holds one row of quick SKU entry for a purchase order, with the SKU's code, description and id,
 * the ordered quantity, two delivery dates, a unit price, an item value, a payment condition,
 * purchase quantity limits and the id of the parent GalralioPedido. Almost every property setter
 * validates the new value and raises changing and changed notices, and does so only when the value
 * really differs. LoadParent fills GalralioPedido by asking the domain service for the row whose
 * IdGalralioPedido equals this one, so IdGalralioPedido must be set before it is called.
 * EntityUniqueKey serves as the published primary key and is created lazily on first read.
 * ChangeState starts as "N", and ResetChangeState returns it to "N".
 */
using Beltaro;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// The publication attribute marks the view as not updatable and names EntityUniqueKey as its
	/// only primary key. The parent entity name in FunctionalPoint matches the GalralioPedido
	/// association below.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(
		PrimaryKeys= "DigitacaoRapidaSKU.EntityUniqueKey", 
		IsUpdatable = false, 
		EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[GALRALIO_PEDIDO];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContract(IsReference=false, Name="DigitacaoRapidaSKU")]
	public class DigitacaoRapidaSKU : Entity
	{

		#region Construtor
		/// <summary>
		/// new DigitacaoRapidaSKU() gives the same defaults as new DigitacaoRapidaSKU(true).
		/// </summary>
		public DigitacaoRapidaSKU() : this(true) { }

		/// <summary>
		/// The field initializer runs before either constructor body, so ChangeState is "N" even
		/// when setDefaults is false.
		/// </summary>
		private string _changeState = "N";
		/// <summary>
		/// With setDefaults false, the body does nothing. Decimals stay 0, both dates stay
		/// DateTime.MinValue, the nullable quantities stay null and the strings stay null. With
		/// true, the assignments go through the property setters, so any value that differs from
		/// the field's default is validated and raises notices.
		/// </summary>
		public DigitacaoRapidaSKU(bool setDefaults)
	    {

			if (setDefaults)
			{

				// The field is already 0, so the setter's inequality check fails, and no
				// validation or notice happens for this line.
				this.QtdePedido = 0M;
				// DateTime.Now is local time. The two dates are read separately, so
				// DataEntregaOriginal can be a few ticks later than DataEntregaLimite.
				this.DataEntregaLimite = System.DateTime.Now;
				this.DataEntregaOriginal = System.DateTime.Now;
				// Both fields already hold 0, so these two assignments are skipped by their
				// setters, just as QtdePedido was.
				this.PrecoUnitarioBruto = 0M;
				this.ValorPedidoBruto = 0M;
				// default(decimal) is 0, so QtdeMinCompra becomes 0 and not null. Because null and
				// 0 differ under Nullable.Equals, this one does validate and raise notices.
				decimal QtdeMinCompraDefaultValue;
				QtdeMinCompraDefaultValue = default(decimal);
				this.QtdeMinCompra = QtdeMinCompraDefaultValue;
				// The same applies here: QtdeMultiploCompra goes from null to 0 and raises its
				// notices.
				decimal QtdeMultiploCompraDefaultValue;
				QtdeMultiploCompraDefaultValue = default(decimal);
				this.QtdeMultiploCompra = QtdeMultiploCompraDefaultValue;

			}
		}
		#endregion
		#region Métodos de Relacionamento Composto

		/// <summary>
		/// Realiza o carregamento das entidades da entidade DigitacaoRapidaSKU
		/// </summary>
		/// <param name="context">Contexto do Domain Service</param>
		public void LoadParent(PedidoCompraProdutoDomainService context)
		{
			#region Parametrização EntitySearch
			// Instancia lista para guardar as expressões.
			List<EntitySearch> searchParent = new List<EntitySearch>();

			// Cria expressões para consulta no banco com base no relacionamento das entidades.
			EntitySearch entitySearch = new EntitySearch("GalralioPedido");
			// The parent search is a single equality on IdGalralioPedido. If IdGalralioPedido is still 0,
			// the search runs with 0. The query's FirstOrDefault puts null in GalralioPedido when
			// nothing matches, replacing any parent already loaded.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdGalralioPedido"));
			// The operator is passed as the text "==" beside the field name. The service reads
			// these three expressions together as one condition.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The int is boxed into the expression. It is read at call time, so a later change to
			// IdGalralioPedido does not affect this search.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
			// The list holds exactly one search. It is serialized to a string and sent to the
			// service together with an empty second argument.
			searchParent.Add(entitySearch);

			// Serializa a parametrização.
			String searchParameters = SerializationManager<List<EntitySearch>>.ObjectToString(searchParent);
			#endregion

			// Carrega entidade GalralioPedido relacionada as campo(s) [IdGalralioPedido].
			this.GalralioPedido = context.GetGalralioPedidoByEntitySearchNoAssociations(searchParameters, "").Select(r => r).FirstOrDefault();
		}
		#endregion

		#region Métodos Auxiliares Composição

		/// <summary>
		/// Recupera as Entidades desta classe, e suas sub-entidades em forma de lista.
		/// </summary>
		/// <returns>Lista com Entidades desta classe, e suas sub-entidades</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// The list holds only this entity, because the class has no child collections to
			// flatten. Overrides can append sub-entities after it.
			var result = new List<Object>
                {
                    this
                };

			// A new list is built on each call, so callers may change it without touching the
			// entity.
			return result;
		}

		/// <summary>
		///  Realiza o reset das entidades filhas - quando é flat collection.
		/// </summary>
		public virtual void ResetDetails()
		{

		}


		/// <summary>
		/// Realiza o reset do changeState da entidade principal
		/// </summary>
		public virtual void ResetChangeState()
		{

			// This sets the same value the field initializer uses. ResetDetails above is empty, so
			// resetting a row touches only this flag.
			this.ChangeState = "N";

		}
		#endregion

		#region Propriedades
			/// <summary>
			/// IsRequired in the DataMember makes the serializer demand the member on read.
			/// BeltaroStringLength caps the value at 120 characters, which matches
			/// Precision[120:0].
			/// </summary>
			[DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[''];IsMeasure[false]")]
            [DisplayAttribute(Name="Produto", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroStringLength(120)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "\"\"", 
                LookUpInfo = "System.String#DescSku#false##120:0##SKU#1#true##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.String DescSku
			{
				// Returns null until something assigns a value, because neither constructor sets a
				// description.
				get 
				{ 
					return this._DescSku; 
				}

				set 
				{
					// String comparison is by value, so assigning an equal string raises nothing.
					// The order is validate, raise changing, store, then raise changed, so
					// listeners of the changing notice still see the old value.
					if (this._DescSku != value)
					{
						this.ValidateProperty("DescSku", value);
						this.RaiseDataMemberChanging("DescSku");
						this._DescSku = value;
						this.RaiseDataMemberChanged("DescSku");
					}
				}
			}
				private System.String _DescSku;


			/// <summary>
			/// The length cap is 25 here. CodSku has display order 1 and DescSku has order 2, so
			/// the code appears first although both are shown as "Produto".
			/// </summary>
			[DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Produto)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[''];IsMeasure[false]")]
            [DisplayAttribute(Name="Produto", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroStringLength(25)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "\"\"", 
                LookUpInfo = "System.String#CodSku#false##25:0##Produto#0#true##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.String CodSku
			{
				get 
				{ 
					return this._CodSku; 
				}

				set 
				{
					// The same setter pattern as DescSku applies: an equal string is ignored, and
					// a different one goes through validation and both notices.
					if (this._CodSku != value)
					{
						this.ValidateProperty("CodSku", value);
						this.RaiseDataMemberChanging("CodSku");
						this._CodSku = value;
						this.RaiseDataMemberChanged("CodSku");
					}
				}
			}
				private System.String _CodSku;


			/// <summary>
			/// IdSku is a plain int with no constructor default, so a new row carries 0 until the
			/// SKU lookup or a caller sets it.
			/// </summary>
			[DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Id Sku", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#3#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.Int32 IdSku
			{
				get 
				{ 
					return this._IdSku; 
				}

				set 
				{
					// Ints compare by value. Setting 0 on a new row is a no-op, while setting 15
					// raises the notices once.
					if (this._IdSku != value)
					{
						this.ValidateProperty("IdSku", value);
						this.RaiseDataMemberChanging("IdSku");
						this._IdSku = value;
						this.RaiseDataMemberChanged("IdSku");
					}
				}
			}
				private System.Int32 _IdSku;


			/// <summary>
			/// The attribute asks for Precision[8:0] and format N0, but the setter neither rounds
			/// nor checks the range: 2.5 is stored as 2.5.
			/// </summary>
			[DataMember(IsRequired=true, Name="QtdePedido", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Quantidade", Description="", Order=10, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "")]
			public System.Decimal QtdePedido
			{
				get 
				{ 
					return this._QtdePedido; 
				}

				set 
				{
					// Decimal equality ignores trailing zeros, so changing 3 to 3.00 counts as
					// equal and raises nothing.
					if (this._QtdePedido != value)
					{
						this.ValidateProperty("QtdePedido", value);
						this.RaiseDataMemberChanging("QtdePedido");
						this._QtdePedido = value;
						this.RaiseDataMemberChanged("QtdePedido");
					}
				}
			}
				private System.Decimal _QtdePedido;


			/// <summary>
			/// Nothing here ties this date to DataEntregaOriginal. Each date is set on its own, and
			/// the attributes show them with the format dd/MM/yyyy HH:mm:ss.
			/// </summary>
			[DataMember(IsRequired=true, Name="DataEntregaLimite", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE];IsMeasure[false]")]
            [DisplayAttribute(Name="Limite de Entrega", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE", 
                LookUpInfo = "")]
			public System.DateTime DataEntregaLimite
			{
				get 
				{ 
					return this._DataEntregaLimite; 
				}

				set 
				{
					// The comparison uses full DateTime ticks. A value differing by under one
					// second counts as a change even though the display format would show the same
					// text.
					if (this._DataEntregaLimite != value)
					{
						this.ValidateProperty("DataEntregaLimite", value);
						this.RaiseDataMemberChanging("DataEntregaLimite");
						this._DataEntregaLimite = value;
						this.RaiseDataMemberChanged("DataEntregaLimite");
					}
				}
			}
				private System.DateTime _DataEntregaLimite;


			/// <summary>
			/// This date is set to its own DateTime.Now read in the default constructor. Later
			/// edits to either date leave the other unchanged.
			/// </summary>
			[DataMember(IsRequired=true, Name="DataEntregaOriginal", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL];IsMeasure[false]")]
            [DisplayAttribute(Name="Data de Entrega", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL", 
                LookUpInfo = "")]
			public System.DateTime DataEntregaOriginal
			{
				get 
				{ 
					return this._DataEntregaOriginal; 
				}

				set 
				{
					if (this._DataEntregaOriginal != value)
					{
						this.ValidateProperty("DataEntregaOriginal", value);
						this.RaiseDataMemberChanging("DataEntregaOriginal");
						this._DataEntregaOriginal = value;
						this.RaiseDataMemberChanged("DataEntregaOriginal");
					}
				}
			}
				private System.DateTime _DataEntregaOriginal;


			/// <summary>
			/// The attribute declares two decimal places with format N2. The setter stores whatever
			/// scale it receives.
			/// </summary>
			[DataMember(IsRequired=true, Name="PrecoUnitarioBruto", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Valor Unitário", Description="", Order=7, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "")]
			public System.Decimal PrecoUnitarioBruto
			{
				get 
				{ 
					return this._PrecoUnitarioBruto; 
				}

				set 
				{
					if (this._PrecoUnitarioBruto != value)
					{
						this.ValidateProperty("PrecoUnitarioBruto", value);
						this.RaiseDataMemberChanging("PrecoUnitarioBruto");
						this._PrecoUnitarioBruto = value;
						this.RaiseDataMemberChanged("PrecoUnitarioBruto");
					}
				}
			}
				private System.Decimal _PrecoUnitarioBruto;


			/// <summary>
			/// No code in this class computes this value from QtdePedido and PrecoUnitarioBruto.
			/// With quantity 3 and price 10.00 it stays 0 unless a caller sets 30.00.
			/// </summary>
			[DataMember(IsRequired=true, Name="ValorPedidoBruto", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO];IsMeasure[false]")]
            [DisplayAttribute(Name="Valor Item", Description="", Order=16, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO", 
                LookUpInfo = "")]
			public System.Decimal ValorPedidoBruto
			{
				get 
				{ 
					return this._ValorPedidoBruto; 
				}

				set 
				{
					// As with the other decimals, the value is stored only when it differs from
					// the current one, and validation runs first.
					if (this._ValorPedidoBruto != value)
					{
						this.ValidateProperty("ValorPedidoBruto", value);
						this.RaiseDataMemberChanging("ValorPedidoBruto");
						this._ValorPedidoBruto = value;
						this.RaiseDataMemberChanged("ValorPedidoBruto");
					}
				}
			}
				private System.Decimal _ValorPedidoBruto;


			/// <summary>
			/// Unlike the other strings, this member is not IsRequired in the DataMember, and its
			/// FunctionalPoint says IsNull[true], so null is an expected value.
			/// </summary>
			[DataMember(Name="DescCondicaoPgto", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfCondicaoPagamentoItemDigitacao];LookUpTitle[Seleção de (Condição de Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamentoItemDigitacao];LookUpFinalize[finalizeLookUpLnfCondicaoPagamentoItemDigitacao];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Codigo Cond Pagto\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Id Condicao Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[''];IsMeasure[false]")]
            [DisplayAttribute(Name="Condição de Pagamento", Description="", Order=5, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroStringLength(60)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "\"\"", 
                LookUpInfo = "System.String#DescCondicaoPgto#false##600##Condição de Pagamento#5#true##::LookUpLnfCondicaoPagamentoItemDigitacao##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.String DescCondicaoPgto
			{
				get 
				{ 
					return this._DescCondicaoPgto; 
				}

				set 
				{
					// Setting null over null is a no-op. Setting null over a text value raises
					// both notices.
					if (this._DescCondicaoPgto != value)
					{
						this.ValidateProperty("DescCondicaoPgto", value);
						this.RaiseDataMemberChanging("DescCondicaoPgto");
						this._DescCondicaoPgto = value;
						this.RaiseDataMemberChanged("DescCondicaoPgto");
					}
				}
			}
				private System.String _DescCondicaoPgto;


			/// <summary>
			/// LoadParent uses this id as its only search value, and the GalralioPedido association
			/// uses it as the foreign key on both sides. It starts at 0.
			/// </summary>
			[DataMember(IsRequired=true, Name="IdGalralioPedido", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Item", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "")]
			public System.Int32 IdGalralioPedido
			{
				get 
				{ 
					return this._IdGalralioPedido; 
				}

				set 
				{
					// Changing IdGalralioPedido does not clear or reload GalralioPedido. LoadParent must be
					// called again for the loaded parent to match the new id.
					if (this._IdGalralioPedido != value)
					{
						this.ValidateProperty("IdGalralioPedido", value);
						this.RaiseDataMemberChanging("IdGalralioPedido");
						this._IdGalralioPedido = value;
						this.RaiseDataMemberChanged("IdGalralioPedido");
					}
				}
			}
				private System.Int32 _IdGalralioPedido;


			/// <summary>
			/// QtdeMinCompra is nullable and optional in the data contract, but the default
			/// constructor turns it into 0, so null appears only with setDefaults false or an
			/// explicit assignment.
			/// </summary>
			[DataMember(Name="QtdeMinCompra", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Quantidade Mín. Compra", Description="", Order=17, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "System.Nullable<System.Decimal>#QtdeMinCompra#false##15:5##Qtde Min Compra#8#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.Nullable<System.Decimal> QtdeMinCompra
			{
				get 
				{ 
					return this._QtdeMinCompra; 
				}

				set 
				{
					// Nullable.Equals treats two nulls as equal and null as different from 0. So
					// null to null is ignored, while null to 0 or 0 to null raises notices.
					if (!Nullable.Equals(this._QtdeMinCompra, value))
					{						this.ValidateProperty("QtdeMinCompra", value);
						this.RaiseDataMemberChanging("QtdeMinCompra");
						this._QtdeMinCompra = value;
						this.RaiseDataMemberChanged("QtdeMinCompra");
					}
				}
			}
				private System.Nullable<System.Decimal> _QtdeMinCompra;


			/// <summary>
			/// QtdeMultiploCompra reuses the display name and order 17 of QtdeMinCompra, and its
			/// format is N0 while its precision keeps five decimals.
			/// </summary>
			[DataMember(Name="QtdeMultiploCompra", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[FunctionalPoint(
				"Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdSkuProdutoItemDigitacao];LookUpTitle[Seleção de (Quantidade Mín. Compra)];LookUpQuery[executeLookUpPrdSkuProdutoItemDigitacao];LookUpFinalize[finalizeLookUpPrdSkuProdutoItemDigitacao];LookUpDisplayColumns[{\"CodSku\" : \"Produto\", \"DescSku\" : \"SKU\", \"IdSku\" : \"Id Sku\", \"QtdeMinCompra\" : \"Qtde Min Compra\", \"QtdeMultiploCompra\" : \"Qtde Multiplo Compra\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"QtdeMinCompra\" : false, \"QtdeMultiploCompra\" : false}];FilterDataKey[0];IsMeasure[false]")]
            [DisplayAttribute(Name="Quantidade Mín. Compra", Description="", Order=17, AutoGenerateField = true, GroupName="", ResourceType=null)]
            [BeltaroPublicationField(
                IsSuggestion = false, 
                EdmKey = "0", 
                LookUpInfo = "System.Nullable<System.Decimal>#QtdeMultiploCompra#false##15:5##Qtde Multiplo Compra#9#false##::LookUpPrdSkuProdutoItemDigitacao#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#true#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
			public System.Nullable<System.Decimal> QtdeMultiploCompra
			{
				get 
				{ 
					return this._QtdeMultiploCompra; 
				}

				set 
				{
					// The null rules are the same as for QtdeMinCompra: only a real change of
					// value or of null status goes through validation and the notices.
					if (!Nullable.Equals(this._QtdeMultiploCompra, value))
					{						this.ValidateProperty("QtdeMultiploCompra", value);
						this.RaiseDataMemberChanging("QtdeMultiploCompra");
						this._QtdeMultiploCompra = value;
						this.RaiseDataMemberChanged("QtdeMultiploCompra");
					}
				}
			}
				private System.Nullable<System.Decimal> _QtdeMultiploCompra;


			/// <summary>
			/// This Guid is the view's only key, through KeyAttribute and PrimaryKeys. It is not
			/// stored in any column named by the attributes here.
			/// </summary>
			[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
			[XmlAttribute]
			[EditableAttribute(true)]
			[KeyAttribute()]
			public System.Guid EntityUniqueKey
			{
				get
				{
					// When the helper reports the field unset, the first read stores a fresh Guid,
					// and later reads return that same Guid. The getter writes the field directly,
					// without validation or notices.
					if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._entityUniqueKey))  this._entityUniqueKey = System.Guid.NewGuid(); 
					return this._entityUniqueKey; 
				}

				set 
				{
					// The comparison reads the field and not the property, so assigning a Guid
					// before the first read keeps it, and no lazy value is created.
					if (this._entityUniqueKey != value)
					{
						this.ValidateProperty("EntityUniqueKey", value);
						this.RaiseDataMemberChanging("EntityUniqueKey");
						this._entityUniqueKey = value;
						this.RaiseDataMemberChanged("EntityUniqueKey");
					}
				}
			}
				private System.Guid _entityUniqueKey;


			/// <summary>
			/// XmlIgnore and SoapIgnore keep the parent out of XML and SOAP output, while
			/// DataMember and Include keep it in the data contract and domain service results.
			/// AutoGenerateField false hides it from generated forms.
			/// </summary>
			[DataMember(Name="GalralioPedido", EmitDefaultValue=true)]
			[XmlAttribute]
			[IncludeAttribute()]
            [DisplayAttribute(AutoGenerateField = false)]
			[XmlIgnore]
			[SoapIgnore]
			[AssociationAttribute("FK_GalralioPedido_DigitacaoRapidaSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = true)]
			public GalralioPedido GalralioPedido
			{
				// Returns null until LoadParent finds a match or a caller assigns a parent.
				get 
				{ 
					return this._GalralioPedido; 
				}

				set 
				{
					// The comparison is by reference. Assigning a different GalralioPedido instance
					// with the same data still counts as a change. This setter neither validates
					// nor raises the data member notices, so loading the parent is not tracked as
					// an edit of this row.
					if ((object)this._GalralioPedido != (object)value)
					{
						this._GalralioPedido = value;
						// The notice is raised under the name "GalralioPedido".
						this.RaisePropertyChanged("GalralioPedido");
					}
				}
			}
				private GalralioPedido _GalralioPedido;


			/// <summary>
			/// ChangeState has no equality check, validation or notice. Any string, including null,
			/// is stored as given, and only ResetChangeState and the field initializer set "N".
			/// </summary>
			[DataMember()]
			public string ChangeState
			{
				get 
				{ 
					return this._changeState; 
				}

				set 
				{
					this._changeState = value;
				}
			}

		#endregion
	}

}
