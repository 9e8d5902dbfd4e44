/*
 * Exposes fields of a purchase order header, reached from an order item through the
 * GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO paths in the data keys, as change-notifying properties on
 * an Entity subclass. Warning 1591 about missing XML documentation is silenced here and restored
 * after the namespace. Each property's getter returns its backing field. Its setter does nothing
 * when the value is equal; otherwise it runs ValidateProperty, RaiseDataMemberChanging, the
 * assignment and RaiseDataMemberChanged in that fixed order. The attributes hold the serialized
 * name, display label and order, string length and the EdmKey or FilterDataKey that ties each
 * property to a column path or expression.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	#region GalralioPedidoItemParentComposition
	public partial class GalralioPedidoItemParentComposition : Entity
	{
	
		/// <summary>
		/// Freight mode stored as a byte under the LX_MODALIDADE_FRETE domain and shown as a
		/// ComboBox. Its default is the bracketed token in DefaultValue, not a literal number, so
		/// whatever resolves that token supplies the initial value.
		/// </summary>
		[DataMember(Name="LxModalidadeFrete", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="3:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_MODALIDADE_FRETE", KpiName="", KpiRelatedAttribute="", DefaultValue="[COMPRAS_MODALIDADE_FRETE]", DataFormatString="", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="ComboBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LX_MODALIDADE_FRETE", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Frete", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.LX_MODALIDADE_FRETE")]
		public byte LxModalidadeFrete
		{
			get
			{
				return this._LxModalidadeFrete;
			}
			set
			{
				// The equality guard makes a repeated assignment of the same value a no-op, with
				// no validation and no notifications. Writing 2 twice raises the changing and
				// changed pair once, on the first write only.
				if (this._LxModalidadeFrete != value) 
				{
					// Validation receives the proposed value while the field still holds the old
					// one, so a check that compares old and new can see both. It runs before any
					// notification is raised.
					this.ValidateProperty("LxModalidadeFrete", value);
					// The changing notification is raised before the assignment. Listeners
					// therefore still read the previous value through the getter at this point.
					this.RaiseDataMemberChanging("LxModalidadeFrete");
					this._LxModalidadeFrete = value;
					// Raised only after the field is updated, so listeners reading the property
					// here get the new value. Moving this above the assignment would hand them the
					// stale one.
					this.RaiseDataMemberChanged("LxModalidadeFrete");
				}
			}
		}
		
		/// <summary>
		/// Operation type reached through LCF_OPERACAO_FINALIDADE, marked IsRequired for data
		/// contract serialization. FunctionalPoint flags it as not editable while the Editable
		/// attribute says true; each attribute is read by its own consumer, so changing one does
		/// not change the other.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="3:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="LX_TIPO_OPERACAO", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Operacao", Description="", Order=14, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#1#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#DescOperacao[DescOperacao]##true#false", EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
		public byte LxTipoOperacao
		{
			get
			{
				return this._LxTipoOperacao;
			}
			set
			{
				// Same no-op guard as the other setters. Because byte is a value type, the
				// comparison is a plain numeric one and can never involve null.
				if (this._LxTipoOperacao != value) 
				{
					this.ValidateProperty("LxTipoOperacao", value);
					this.RaiseDataMemberChanging("LxTipoOperacao");
					this._LxTipoOperacao = value;
					this.RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		
		/// <summary>
		/// Branch name shown in a LookUpTextBox connected to CodigoFilial, limited to 60 characters
		/// by BeltaroStringLength. The value is paired with that code field rather than typed
		/// freely.
		/// </summary>
		[DataMember(Name="NomeFilial", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="60:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="LookUpTextBox", ConnectedField="CodigoFilial", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL", IsMeasure=false)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Name = "Nome Filial", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return this._NomeFilial;
			}
			set
			{
				// String != compares contents, not references, so an equal string from another
				// source is still a no-op. Null and the empty string count as different values, so
				// switching between them raises both notifications.
				if (this._NomeFilial != value) 
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
		
		/// <summary>
		/// Supplier name, built like NomeFilial: a 60-character LookUpTextBox connected to
		/// CodigoFornecedor and mapped to TBC_FORNECEDOR.NOME_FORNECEDOR.
		/// </summary>
		[DataMember(Name="NomeFornecedor", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="60:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="LookUpTextBox", ConnectedField="CodigoFornecedor", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR", IsMeasure=false)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Editable(true)]
		[Display(Name = "Fornecedor", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
		public string NomeFornecedor
		{
			get
			{
				return this._NomeFornecedor;
			}
			set
			{
				if (this._NomeFornecedor != value) 
				{
					this.ValidateProperty("NomeFornecedor", value);
					this.RaiseDataMemberChanging("NomeFornecedor");
					this._NomeFornecedor = value;
					this.RaiseDataMemberChanged("NomeFornecedor");
				}
			}
		}
		
		/// <summary>
		/// Supplier's order number, held as a string of at most 30 characters even though its
		/// format string is N0. Leading zeros or letters in the number are kept as typed because no
		/// numeric conversion happens here.
		/// </summary>
		[DataMember(Name="NumPedidoFornecedor", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="30:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR", IsMeasure=false)]
		[XmlAttribute]
		[BeltaroStringLength(30)]
		[Editable(true)]
		[Display(Name = "Nº Pedido do Fornecedor", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
		public string NumPedidoFornecedor
		{
			get
			{
				return this._NumPedidoFornecedor;
			}
			set
			{
				if (this._NumPedidoFornecedor != value) 
				{
					this.ValidateProperty("NumPedidoFornecedor", value);
					this.RaiseDataMemberChanging("NumPedidoFornecedor");
					this._NumPedidoFornecedor = value;
					this.RaiseDataMemberChanged("NumPedidoFornecedor");
				}
			}
		}
		
		/// <summary>
		/// Free-text note shown in an EditBox. It is the only string property here without a
		/// BeltaroStringLength attribute, and its precision is 0:0, so this property enforces no
		/// length itself.
		/// </summary>
		[DataMember(Name="Obs", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.OBS", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Observação", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.OBS")]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				// Same guard and notification order as the other string setters. Clearing the note
				// from text to null counts as a change and runs validation.
				if (this._Obs != value) 
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Pending flag whose key is the expression QTDE_TOTAL_ENTREGAR &gt; 0, not a column. It is
		/// the only property in this class with ExcludedAsFilter=false. For example, an order with
		/// 12 units still to deliver maps to true and one with 0 maps to false.
		/// </summary>
		[DataMember(IsRequired=true, Name="PedidoPendente", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="15:5", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="N5", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="CheckBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Pedido Pendente", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0")]
		public bool PedidoPendente
		{
			get
			{
				return this._PedidoPendente;
			}
			set
			{
				// A bool has only two states, so each effective write flips the value and raises
				// exactly one changing and changed pair.
				if (this._PedidoPendente != value) 
				{
					this.ValidateProperty("PedidoPendente", value);
					this.RaiseDataMemberChanging("PedidoPendente");
					this._PedidoPendente = value;
					this.RaiseDataMemberChanged("PedidoPendente");
				}
			}
		}
		
		/// <summary>
		/// Order surcharge percentage, nullable, with a default of 0 and precision 5:2 shown as N2.
		/// Null and 0 stay distinct here, since the default is metadata and is not applied by this
		/// setter.
		/// </summary>
		[DataMember(Name="PorcAcrescimoPedido", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="5:2", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N2", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="None", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Acréscimo do Pedido (%)", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO")]
		public decimal? PorcAcrescimoPedido
		{
			get
			{
				return this._PorcAcrescimoPedido;
			}
			set
			{
				// Comparing nullable decimals with != lifts the operator: null to null is a no-op,
				// null to 0 is a change. Decimal equality ignores scale, so writing 5.00 over 5.0
				// is a no-op and the stored scale stays 5.0.
				if (this._PorcAcrescimoPedido != value) 
				{
					this.ValidateProperty("PorcAcrescimoPedido", value);
					this.RaiseDataMemberChanging("PorcAcrescimoPedido");
					this._PorcAcrescimoPedido = value;
					this.RaiseDataMemberChanged("PorcAcrescimoPedido");
				}
			}
		}
		
		/// <summary>
		/// Order discount percentage, built like PorcAcrescimoPedido: nullable, 5:2, N2, default 0
		/// and mapped to PORC_DESCONTO_PEDIDO.
		/// </summary>
		[DataMember(Name="PorcDescontoPedido", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="5:2", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N2", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="None", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Desconto do Pedido (%)", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO")]
		public decimal? PorcDescontoPedido
		{
			get
			{
				return this._PorcDescontoPedido;
			}
			set
			{
				if (this._PorcDescontoPedido != value) 
				{
					this.ValidateProperty("PorcDescontoPedido", value);
					this.RaiseDataMemberChanging("PorcDescontoPedido");
					this._PorcDescontoPedido = value;
					this.RaiseDataMemberChanged("PorcDescontoPedido");
				}
			}
		}
		
		/// <summary>
		/// Total quantity typed as decimal? but marked IsRequired and IsNull=false. Its EdmKey and
		/// FilterDataKey are the constant "0" rather than a column path, so it is not bound to a
		/// header column through these keys and takes its value from whatever sets it.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeLiquido", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="15:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="0", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde. Total", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal? QtdeLiquido
		{
			get
			{
				return this._QtdeLiquido;
			}
			set
			{
				// Because the property is nullable, moving from a value to null passes the guard
				// and raises both notifications. Validation is the first place that can react to
				// the null.
				if (this._QtdeLiquido != value) 
				{
					this.ValidateProperty("QtdeLiquido", value);
					this.RaiseDataMemberChanging("QtdeLiquido");
					this._QtdeLiquido = value;
					this.RaiseDataMemberChanged("QtdeLiquido");
				}
			}
		}
		
		/// <summary>
		/// Cancelled quantity, a non-nullable decimal mapped to QTDE_TOTAL_CANCELADA and shown as
		/// N0 with scale 0 in its precision.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalCancelada", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="15:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde. Total Cancelado", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
		public decimal QtdeTotalCancelada
		{
			get
			{
				return this._QtdeTotalCancelada;
			}
			set
			{
				if (this._QtdeTotalCancelada != value) 
				{
					this.ValidateProperty("QtdeTotalCancelada", value);
					this.RaiseDataMemberChanging("QtdeTotalCancelada");
					this._QtdeTotalCancelada = value;
					this.RaiseDataMemberChanged("QtdeTotalCancelada");
				}
			}
		}
		
		/// <summary>
		/// Quantity still to cancel. Like QtdeLiquido, its keys are the constant "0", so it has no
		/// column path, and as a non-nullable decimal it starts at 0.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalCancelar", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="15:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="0", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde. Total a Cancelar", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal QtdeTotalCancelar
		{
			get
			{
				return this._QtdeTotalCancelar;
			}
			set
			{
				if (this._QtdeTotalCancelar != value) 
				{
					this.ValidateProperty("QtdeTotalCancelar", value);
					this.RaiseDataMemberChanging("QtdeTotalCancelar");
					this._QtdeTotalCancelar = value;
					this.RaiseDataMemberChanged("QtdeTotalCancelar");
				}
			}
		}
		
		/// <summary>
		/// Quantity still to deliver, mapped to QTDE_TOTAL_ENTREGAR. It is the same column that
		/// PedidoPendente's filter expression tests against zero.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeTotalEntregar", EmitDefaultValue=true)]
		[FunctionalPoint(Precision="15:0", IsEditable=false, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="0", DataFormatString="N0", OrderByOrientation=Beltaro.Tools.FunctionalPointParameterOrderByOrientation.Ascending, OrderBySequence=-1, AggregationFunction=Beltaro.Tools.FunctionalPointParameterAggregationFunction.None, ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=true, FilterDataKey="GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR", IsMeasure=false)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qtde. Total a Entregar", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
		public decimal QtdeTotalEntregar
		{
			get
			{
				return this._QtdeTotalEntregar;
			}
			set
			{
				// This setter does not touch PedidoPendente. Lowering the quantity from 3 to 0
				// raises notifications only for QtdeTotalEntregar, and the pending flag keeps its
				// own stored value until it is set itself.
				if (this._QtdeTotalEntregar != value) 
				{
					this.ValidateProperty("QtdeTotalEntregar", value);
					this.RaiseDataMemberChanging("QtdeTotalEntregar");
					this._QtdeTotalEntregar = value;
					this.RaiseDataMemberChanged("QtdeTotalEntregar");
				}
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
