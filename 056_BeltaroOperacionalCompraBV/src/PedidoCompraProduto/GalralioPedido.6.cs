#pragma warning disable 1591

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Linq;

	/// <summary>
	/// Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido
	/// </summary>
	public partial class GalralioPedido : Entity
	{


		#region Data Members

		/// <summary>
		/// Nome da Filial
		///<para>Type: Beltaro.Tools.LookUpTextBox</para><para>Column: GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL</para><para>Alias: NomeFilial</para><para>Table: GalralioPedido</para><para>Property: NomeFilial</para>
		/// </summary>
		[DataMember(Name="NomeFilial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nome Filial", Order = 6, AutoGenerateField = true, Description = "", GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#7#true##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			// The getter performs no lookup or computation. The lookup attributes above only
			// describe how the name is picked and that it pairs with CodigoFilial, so the text
			// returned is whatever was last stored in _NomeFilial.
			get
			{
				return this._NomeFilial;
			}
			set
			{
				// String != compares by content, so assigning the same text again raises no
				// events. Null and the empty string count as different, so replacing null with ""
				// still runs validation and both notifications.
				if ((this._NomeFilial != value))
				{
					// Validation runs before anything else changes. If ValidateProperty throws,
					// the changing event is never raised and _NomeFilial keeps its previous value,
					// which is why the assignment comes after it.
					this.ValidateProperty("NomeFilial", value);
					// Raised while the field still holds the old value, so a handler can read the
					// pre-change NomeFilial. The name is passed as a literal string, so it must
					// match the property name exactly.
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					// Raised only after the assignment, so handlers reading NomeFilial get the new
					// text. Swapping these calls around the assignment would hand listeners the
					// wrong value at each event.
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Fornecedor
		///<para>Type: Beltaro.Tools.LookUpTextBox</para><para>Column: GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR</para><para>Alias: NomeFornecedor</para><para>Table: GalralioPedido</para><para>Property: NomeFornecedor</para>
		/// </summary>
		[DataMember(Name="NomeFornecedor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fornecedor", Order = 7, AutoGenerateField = true, Description = "", GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFornecedor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFornecedor#false##60:0##Fornecedor#3#true##::LookUpTbcFornecedor##false#true#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
		public string NomeFornecedor
		{
			get
			{
				return this._NomeFornecedor;
			}
			set
			{
				// Uses the same equality guard as NomeFilial, so a repeated supplier name is a
				// no-op. The attributes tie this text to CodigoFornecedor, but this setter never
				// touches CodigoFornecedor; keeping the pair in step is up to whoever assigns
				// them.
				if ((this._NomeFornecedor != value))
				{
					// Keep this order identical across setters: each Changing and Changed pair
					// brackets exactly one assignment, and validation precedes both.
					this.ValidateProperty("NomeFornecedor", value);
					this.RaiseDataMemberChanging("NomeFornecedor");
					this._NomeFornecedor = value;
					this.RaiseDataMemberChanged("NomeFornecedor");
				}
			}
		}

		/// <summary>
		/// Nº Pedido do UX
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.NUMERO_PEDIDO</para><para>Alias: NumeroPedido</para><para>Table: GalralioPedido</para><para>Property: NumeroPedido</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="NumeroPedido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nº Pedido do UX", Order = 6, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO")]
		public int NumeroPedido
		{
			get
			{
				return this._NumeroPedido;
			}
			set
			{
				// Int comparison. A new entity already holds 0, the int default, so assigning 0 to
				// it fires no events and skips ValidateProperty entirely.
				if ((this._NumeroPedido != value))
				{
					// DataMember marks this number IsRequired, but the setter adds no range check
					// of its own, so any int, including a negative one, reaches ValidateProperty.
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		/// <summary>
		/// Nº Pedido do Fornecedor
		///<para>Type: BeltaroTools.TextBox</para><para>Column: GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR</para><para>Alias: NumPedidoFornecedor</para><para>Table: GalralioPedido</para><para>Property: NumPedidoFornecedor</para>
		/// </summary>
		[DataMember(Name="NumPedidoFornecedor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Nº Pedido do Fornecedor", Order = 5, AutoGenerateField = true, Description = "", GroupName = "")]
		[BeltaroStringLength(30)]
		[FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
		public string NumPedidoFornecedor
		{
			// Stored as a string with a 30-character cap rather than as a number, so leading zeros
			// or letters in a supplier's order code are kept as typed. The getter returns the raw
			// text; no N0 formatting is applied here.
			get
			{
				return this._NumPedidoFornecedor;
			}
			set
			{
				// Because the comparison is on text, "00123" and "123" are different and switching
				// between them triggers an update. In the int NumeroPedido, those two values would
				// be the same number.
				if ((this._NumPedidoFornecedor != value))
				{
					this.ValidateProperty("NumPedidoFornecedor", value);
					this.RaiseDataMemberChanging("NumPedidoFornecedor");
					this._NumPedidoFornecedor = value;
					this.RaiseDataMemberChanged("NumPedidoFornecedor");
				}
			}
		}

		/// <summary>
		/// Observação
		///<para>Type: BeltaroTools.TextBox</para><para>Column: GALRALIO_PEDIDO.OBS</para><para>Alias: Obs</para><para>Table: GalralioPedido</para><para>Property: Obs</para>
		/// </summary>
		[DataMember(Name="Obs", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Observação", Order = 7, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.OBS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.OBS")]
		public string Obs
		{
			// Unlike the other string properties, Obs carries no BeltaroStringLength attribute.
			// The getter returns the full stored text, null until something assigns it.
			get
			{
				return this._Obs;
			}
			set
			{
				// The comparison is ordinal and case-sensitive. An edit that changes only case,
				// such as "abc" to "Abc", or only whitespace therefore counts as a change and
				// raises both events.
				if ((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}

		/// <summary>
		/// Pedido Pendente
		///<para>Type: BeltaroTools.CheckBox</para><para>Column: GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0</para><para>Alias: PedidoPendente</para><para>Table: GalralioPedido</para><para>Property: PedidoPendente</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="PedidoPendente", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pedido Pendente", Order = 10, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0")]
		public bool PedidoPendente
		{
			// The metadata links this flag to the expression QTDE_TOTAL_ENTREGAR > 0, but the
			// getter only returns _PedidoPendente and never recomputes it from QtdeTotalEntregar.
			// Setting QtdeTotalEntregar to 0 leaves this flag unchanged until the flag itself is
			// assigned.
			get
			{
				return this._PedidoPendente;
			}
			set
			{
				// Bool guard: assigning false to a field already false (the default) is a no-op,
				// so events fire only on an actual flip.
				if ((this._PedidoPendente != value))
				{
					this.ValidateProperty("PedidoPendente", value);
					this.RaiseDataMemberChanging("PedidoPendente");
					this._PedidoPendente = value;
					this.RaiseDataMemberChanged("PedidoPendente");
				}
			}
		}

		/// <summary>
		/// Acréscimo do Pedido (%)
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO</para><para>Alias: PorcAcrescimoPedido</para><para>Table: GalralioPedido</para><para>Property: PorcAcrescimoPedido</para>
		/// </summary>
		[DataMember(Name="PorcAcrescimoPedido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Acréscimo do Pedido (%)", Order = 8, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO")]
		public Nullable<decimal> PorcAcrescimoPedido
		{
			// Returns null when no surcharge has been set. The metadata's DefaultValue[0] is not
			// applied by this getter, so callers must handle null rather than assume 0.
			get
			{
				return this._PorcAcrescimoPedido;
			}
			set
			{
				// Nullable<decimal> uses the lifted != operator: null vs null is equal, while null
				// vs 0 is unequal. Decimal equality also ignores scale, so changing 5.00m to 5m
				// fires nothing and the field keeps 5.00.
				if ((this._PorcAcrescimoPedido != value))
				{
					this.ValidateProperty("PorcAcrescimoPedido", value);
					this.RaiseDataMemberChanging("PorcAcrescimoPedido");
					this._PorcAcrescimoPedido = value;
					this.RaiseDataMemberChanged("PorcAcrescimoPedido");
				}
			}
		}

		/// <summary>
		/// Desconto do Pedido (%)
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO</para><para>Alias: PorcDescontoPedido</para><para>Table: GalralioPedido</para><para>Property: PorcDescontoPedido</para>
		/// </summary>
		[DataMember(Name="PorcDescontoPedido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desconto do Pedido (%)", Order = 9, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO")]
		public Nullable<decimal> PorcDescontoPedido
		{
			// Has the same nullable shape as PorcAcrescimoPedido. The metadata gives precision
			// 5:2, so the largest value is 999.99, but the setter passes any decimal to
			// ValidateProperty and stores it unless an exception is thrown.
			get
			{
				return this._PorcDescontoPedido;
			}
			set
			{
				// Assigning null when the discount held 0 counts as a change, because null != 0 is
				// true for lifted operators. It therefore runs validation and raises both events.
				if ((this._PorcDescontoPedido != value))
				{
					this.ValidateProperty("PorcDescontoPedido", value);
					this.RaiseDataMemberChanging("PorcDescontoPedido");
					this._PorcDescontoPedido = value;
					this.RaiseDataMemberChanged("PorcDescontoPedido");
				}
			}
		}

		/// <summary>
		/// Qtde. Total
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: 0</para><para>Alias: QtdeLiquido</para><para>Table: GalralioPedido</para><para>Property: QtdeLiquido</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeLiquido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde. Total", Order = 11, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public Nullable<decimal> QtdeLiquido
		{
			// Its column and EdmKey are the literal 0, and it is excluded as a filter. The getter
			// returns the backing field as is, which is null until something assigns it.
			get
			{
				return this._QtdeLiquido;
			}
			set
			{
				// Although declared nullable, it is marked IsRequired for serialization, so the
				// member is expected in serialized data even while it holds null. Going from null
				// to 0 counts as a change here.
				if ((this._QtdeLiquido != value))
				{
					this.ValidateProperty("QtdeLiquido", value);
					this.RaiseDataMemberChanging("QtdeLiquido");
					this._QtdeLiquido = value;
					this.RaiseDataMemberChanged("QtdeLiquido");
				}
			}
		}

		/// <summary>
		/// Qtde. Total Cancelado
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA</para><para>Alias: QtdeTotalCancelada</para><para>Table: GalralioPedido</para><para>Property: QtdeTotalCancelada</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalCancelada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde. Total Cancelado", Order = 9, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
		public decimal QtdeTotalCancelada
		{
			// The setter adds no editability check of its own, so any caller can assign this total
			// regardless of the editability flags in its metadata.
			get
			{
				return this._QtdeTotalCancelada;
			}
			set
			{
				// Plain decimal, so unlike the nullable quantities it starts at 0 and can never be
				// null. 10m and 10.0m compare equal, and the stored scale stays as it was.
				if ((this._QtdeTotalCancelada != value))
				{
					this.ValidateProperty("QtdeTotalCancelada", value);
					this.RaiseDataMemberChanging("QtdeTotalCancelada");
					this._QtdeTotalCancelada = value;
					this.RaiseDataMemberChanged("QtdeTotalCancelada");
				}
			}
		}

		/// <summary>
		/// Qtde. Total a Cancelar
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: 0</para><para>Alias: QtdeTotalCancelar</para><para>Table: GalralioPedido</para><para>Property: QtdeTotalCancelar</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalCancelar", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde. Total a Cancelar", Order = 10, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal QtdeTotalCancelar
		{
			// Like QtdeLiquido, its column and EdmKey are the literal 0, so the value lives only
			// in _QtdeTotalCancelar. The getter does not derive it from QtdeTotalPedido or
			// QtdeTotalCancelada.
			get
			{
				return this._QtdeTotalCancelar;
			}
			set
			{
				// Setting it to the amount already stored, such as 3 when it holds 3, is skipped.
				// A recalculation that lands on the same number therefore raises no events.
				if ((this._QtdeTotalCancelar != value))
				{
					this.ValidateProperty("QtdeTotalCancelar", value);
					this.RaiseDataMemberChanging("QtdeTotalCancelar");
					this._QtdeTotalCancelar = value;
					this.RaiseDataMemberChanged("QtdeTotalCancelar");
				}
			}
		}

		/// <summary>
		/// Qtde. Total a Entregar
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR</para><para>Alias: QtdeTotalEntregar</para><para>Table: GalralioPedido</para><para>Property: QtdeTotalEntregar</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalEntregar", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde. Total a Entregar", Order = 10, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
		public decimal QtdeTotalEntregar
		{
			// This is the quantity that PedidoPendente's metadata compares against 0, yet the two
			// properties are independent here. A caller changing this one must also set
			// PedidoPendente to keep the > 0 rule, for example moving from 5 to 0 together with
			// PedidoPendente = false.
			get
			{
				return this._QtdeTotalEntregar;
			}
			set
			{
				if ((this._QtdeTotalEntregar != value))
				{
					this.ValidateProperty("QtdeTotalEntregar", value);
					this.RaiseDataMemberChanging("QtdeTotalEntregar");
					// The assignment sits between the two notifications, so the changing event
					// still sees the previous quantity. An exception from ValidateProperty aborts
					// before either event is raised.
					this._QtdeTotalEntregar = value;
					this.RaiseDataMemberChanged("QtdeTotalEntregar");
				}
			}
		}

		/// <summary>
		/// Qtde. Total
		///<para>Type: BeltaroTools.NumericTextBox</para><para>Column: GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO</para><para>Alias: QtdeTotalPedido</para><para>Table: GalralioPedido</para><para>Property: QtdeTotalPedido</para>
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalPedido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde. Total", Order = 11, AutoGenerateField = true, Description = "", GroupName = "")]
		[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
		public decimal QtdeTotalPedido
		{
			// Shares the display name Qtde. Total and order 11 with QtdeLiquido, but maps to the
			// QTDE_TOTAL_PEDIDO column. As a non-nullable decimal, it reads 0 rather than null
			// before any assignment.
			get
			{
				return this._QtdeTotalPedido;
			}
			set
			{
				// Changing the total does not adjust QtdeTotalEntregar, QtdeTotalCancelada or any
				// other quantity here; each must be set on its own.
				if ((this._QtdeTotalPedido != value))
				{
					this.ValidateProperty("QtdeTotalPedido", value);
					this.RaiseDataMemberChanging("QtdeTotalPedido");
					this._QtdeTotalPedido = value;
					// Raised with the same literal name as the property. Renaming the property
					// without updating these strings would leave the validation and notifications
					// referring to a name that no longer exists.
					this.RaiseDataMemberChanged("QtdeTotalPedido");
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
