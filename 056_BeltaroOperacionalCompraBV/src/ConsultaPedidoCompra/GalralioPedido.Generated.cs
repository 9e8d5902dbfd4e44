/*
 * Holds one row of a purchase-order query as a data entity derived from Entity: branch and
 * supplier names, order numbers, notes, a pending flag, markup and discount percentages, quantity
 * totals, a document-type code and an item markup value. Each property keeps its value in a
 * backing field and reads it back unchanged. The setters share one sequence: they compare the new
 * value with the stored one, call ValidateProperty, raise the changing notification, assign the
 * field, then raise the changed notification. The attributes give serializer names, XML attribute
 * mapping, display labels and order, length limits and query metadata, but none of them run inside
 * these accessors. The class is declared partial, so other members can be added to it in other
 * declarations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml;


namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
		/// <summary>
		/// Classe de visão que representa a Entidade de Negócio GalralioPedido
		/// </summary>
		public partial class GalralioPedido : Entity
		{	 

			#region Properties

			/// <summary>
			/// Filial
			/// </summary>
			[DataMember(IsRequired = false, Name = "NomeFilial", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialPedido];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialPedido];LookUpFinalize[finalizeLookUpTbcFilialPedido];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"DescGrupoEconomicoFilial\" : \"Grupo Econômico\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdGpeconFilial\" : \"Id Gpecon\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"DescGrupoEconomicoFilial\" : false, \"IdFilialPfj\" : false, \"IdGpeconFilial\" : false, \"NomeFilial\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#4#true##::LookUpTbcFilialPedido##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescGrupoEconomicoFilial,IdGpeconFilial[DescGrupoEconomicoFilial,IdGpeconFilial]#CodigoFilial[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];IdFilialPfj[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial];NomeFilial[DescGrupoEconomicoFilial=DescGrupoEconomicoFilial,IdGpeconFilial=IdGpeconFilial]#true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.NOME_FILIAL")]
			public string NomeFilial 
			{ 
				// Returns the stored name as it is. The lookup settings in the attribute above do
				// not run here, so reading this never queries anything.
				get
				{
					return _NomeFilial;
				}
				set
				{
					// String != is an ordinal value comparison, so an equal string, or null
					// replacing null, skips validation and both notifications. "Filial" replacing
					// "filial" counts as a change.
					if (_NomeFilial != value)
					{
						
				        // Validation runs before any notification or assignment. If it throws, the
				        // field keeps its old value and no event is raised. Each literal passed to
				        // these three calls has to match the property name exactly.
				        ValidateProperty("NomeFilial", value);
						// The changing notification fires while the field still holds the old
						// name, so handlers can read the previous value. The changed notification
						// at the end fires only after the new name is stored.
						RaiseDataMemberChanging("NomeFilial");
						_NomeFilial = value;
						RaiseDataMemberChanged("NomeFilial");
					}
				}
			}
			
			/// <summary>
			/// Fornecedor
			/// </summary>
			[DataMember(IsRequired = false, Name = "NomeFornecedor", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Fornecedor", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Nome\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFornecedor#false##60:0##Nome#3#true##::LookUpTbcFornecedor##false#true#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.NOME_FORNECEDOR")]
			public string NomeFornecedor 
			{ 
				// Returns the stored supplier name. Nothing here fills it from the supplier lookup
				// named in the metadata.
				get
				{
					return _NomeFornecedor;
				}
				set
				{
					// The comparison and call sequence are the same as for NomeFilial. A supplier
					// name equal to the current one raises nothing.
					if (_NomeFornecedor != value)
					{
						
				        // The 60-character limit in the attributes is only declared. This setter
				        // does not trim or cut the string before handing it to validation, so a
				        // longer string is stored unless ValidateProperty rejects it.
				        ValidateProperty("NomeFornecedor", value);
						RaiseDataMemberChanging("NomeFornecedor");
						_NomeFornecedor = value;
						RaiseDataMemberChanged("NomeFornecedor");
					}
				}
			}
			
			/// <summary>
			/// Nº Pedido de Compra
			/// </summary>
			[DataMember(IsRequired = true, Name = "NumeroPedido", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Nº Pedido de Compra", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUMERO_PEDIDO")]
			public int NumeroPedido 
			{ 
				get
				{
					// The value is an int, so it can never be null. A row that has never been set
					// reads as the int default unless the field is initialised elsewhere in the
					// class.
					return _NumeroPedido;
				}
				set
				{
					// If the current value is 1234, setting 1234 again raises nothing. Setting
					// 1235 runs validation once, then the changing and changed notifications once
					// each, in that order.
					if (_NumeroPedido != value)
					{
						
				        // The int is boxed when passed as the value argument, so validation sees
				        // it as an object.
				        ValidateProperty("NumeroPedido", value);
						RaiseDataMemberChanging("NumeroPedido");
						_NumeroPedido = value;
						RaiseDataMemberChanged("NumeroPedido");
					}
				}
			}
			
			/// <summary>
			/// Nº Pedido do Fornecedor
			/// </summary>
			[DataMember(IsRequired = false, Name = "NumPedidoFornecedor", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Nº Pedido do Fornecedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(30)]
			[FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR")]
			public string NumPedidoFornecedor 
			{ 
				get
				{
					// Returns the supplier's own order number as free text, which is separate from
					// the numeric NumeroPedido.
					return _NumPedidoFornecedor;
				}
				set
				{
					// Null and the empty string are different here. Replacing null with "" passes
					// the comparison and raises both notifications, even though both may look
					// blank on screen.
					if (_NumPedidoFornecedor != value)
					{
						
				        // The declared limit is 30 characters. As with the other strings, the
				        // setter itself does not shorten the value.
				        ValidateProperty("NumPedidoFornecedor", value);
						RaiseDataMemberChanging("NumPedidoFornecedor");
						_NumPedidoFornecedor = value;
						RaiseDataMemberChanged("NumPedidoFornecedor");
					}
				}
			}
			
			/// <summary>
			/// Observações
			/// </summary>
			[DataMember(IsRequired = false, Name = "Obs", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Observações", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.OBS];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.OBS")]
			public string Obs 
			{ 
				get
				{
					// Notes have no length attribute and a zero precision in the metadata, so this
					// property accepts text of any length.
					return _Obs;
				}
				set
				{
					// The comparison covers the whole text. A note that differs only in trailing
					// whitespace still counts as a change and is revalidated.
					if (_Obs != value)
					{
						
				        ValidateProperty("Obs", value);
						RaiseDataMemberChanging("Obs");
						_Obs = value;
						RaiseDataMemberChanged("Obs");
					}
				}
			}
			
			/// <summary>
			/// Pedido Pendente
			/// </summary>
			[DataMember(IsRequired = true, Name = "PedidoPendente", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Pedido Pendente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR > 0")]
			public bool PedidoPendente 
			{ 
				get
				{
					// The flag is stored on its own. Its filter key is the expression
					// QTDE_TOTAL_ENTREGAR > 0, but nothing in this class derives it from
					// QtdeTotalEntregar. Setting that total to 5 leaves this flag as it was.
					return _PedidoPendente;
				}
				set
				{
					// For a bool, only switching between true and false gets past this check.
					// Assigning the current value has no effect.
					if (_PedidoPendente != value)
					{
						
				        ValidateProperty("PedidoPendente", value);
						RaiseDataMemberChanging("PedidoPendente");
						_PedidoPendente = value;
						RaiseDataMemberChanged("PedidoPendente");
					}
				}
			}
			
			/// <summary>
			/// %
			/// </summary>
			[DataMember(IsRequired = false, Name = "PorcAcrescimoPedido", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "%", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[ValorAcrescimoPedido];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_ACRESCIMO_PEDIDO")]
			public decimal? PorcAcrescimoPedido 
			{ 
				get
				{
					// A null value means no markup percentage is stored. Callers must handle null
					// before doing arithmetic with it.
					return _PorcAcrescimoPedido;
				}
				set
				{
					// Nullable comparison is lifted: replacing null with 0 counts as a change, and
					// null replacing null does not. 2.5m replacing 2.50m does not count either,
					// because decimal equality ignores scale, so the field keeps the old 2.5
					// representation.
					if (_PorcAcrescimoPedido != value)
					{
						
				        // Precision 5:2 and the N2 format are metadata only. The setter does not
				        // round, so 12.345m is stored with three decimal places unless validation
				        // rejects it.
				        ValidateProperty("PorcAcrescimoPedido", value);
						RaiseDataMemberChanging("PorcAcrescimoPedido");
						_PorcAcrescimoPedido = value;
						RaiseDataMemberChanged("PorcAcrescimoPedido");
					}
				}
			}
			
			/// <summary>
			/// %
			/// </summary>
			[DataMember(IsRequired = false, Name = "PorcDescontoPedido", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "%", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[ValorDescontoPedido];Mask[];MaskType[None];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PORC_DESCONTO_PEDIDO")]
			public decimal? PorcDescontoPedido 
			{ 
				get
				{
					// Returns the stored discount percentage, which may be null. The default of 0
					// in the metadata is not applied by this getter.
					return _PorcDescontoPedido;
				}
				set
				{
					// The same null and scale rules apply as for PorcAcrescimoPedido. Changing 0
					// to null counts as a change and raises both notifications.
					if (_PorcDescontoPedido != value)
					{
						
				        ValidateProperty("PorcDescontoPedido", value);
						RaiseDataMemberChanging("PorcDescontoPedido");
						_PorcDescontoPedido = value;
						RaiseDataMemberChanged("PorcDescontoPedido");
					}
				}
			}
			
			/// <summary>
			/// Quantidade Total Cancelada
			/// </summary>
			[DataMember(IsRequired = true, Name = "QtdeTotalCancelada", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Quantidade Total Cancelada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA")]
			public decimal QtdeTotalCancelada 
			{ 
				get
				{
					// Returns the cancelled quantity. Because it is a non-nullable decimal, it can
					// never be null.
					return _QtdeTotalCancelada;
				}
				set
				{
					// 10m and 10.0m compare equal, so changing only the scale raises nothing and
					// keeps the previous representation.
					if (_QtdeTotalCancelada != value)
					{
						
				        ValidateProperty("QtdeTotalCancelada", value);
						RaiseDataMemberChanging("QtdeTotalCancelada");
						_QtdeTotalCancelada = value;
						RaiseDataMemberChanged("QtdeTotalCancelada");
					}
				}
			}
			
			/// <summary>
			/// Quantidade Total Entregar
			/// </summary>
			[DataMember(IsRequired = true, Name = "QtdeTotalEntregar", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Quantidade Total Entregar", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR")]
			public decimal QtdeTotalEntregar 
			{ 
				get
				{
					// Returns the quantity still to deliver. It is stored directly and not
					// computed from the other totals: with QtdeTotalPedido at 100 and
					// QtdeTotalCancelada at 20, it still reads whatever was last assigned.
					return _QtdeTotalEntregar;
				}
				set
				{
					// Changing this value does not update PedidoPendente. Code that relies on the
					// two agreeing has to set both.
					if (_QtdeTotalEntregar != value)
					{
						
				        ValidateProperty("QtdeTotalEntregar", value);
						RaiseDataMemberChanging("QtdeTotalEntregar");
						_QtdeTotalEntregar = value;
						RaiseDataMemberChanged("QtdeTotalEntregar");
					}
				}
			}
			
			/// <summary>
			/// Quantidade Total Pedido
			/// </summary>
			[DataMember(IsRequired = true, Name = "QtdeTotalPedido", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Quantidade Total Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO")]
			public decimal QtdeTotalPedido 
			{ 
				get
				{
					// Returns the ordered total quantity. Its zero-decimal precision is display
					// metadata, and the decimal can still hold fractions.
					return _QtdeTotalPedido;
				}
				set
				{
					// A value such as 7.5m is accepted by the comparison and passed on to
					// validation. Nothing here rounds it to a whole number.
					if (_QtdeTotalPedido != value)
					{
						
				        ValidateProperty("QtdeTotalPedido", value);
						RaiseDataMemberChanging("QtdeTotalPedido");
						_QtdeTotalPedido = value;
						RaiseDataMemberChanged("QtdeTotalPedido");
					}
				}
			}
			
			/// <summary>
			/// Sigla do Tipo de Documento
			/// </summary>
			[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(10)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"PCO\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\"}];LookUpColumns[{\"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true}];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#3#true##::LookUpMvdDocumentoTipo##false#true#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", EdmKey = "GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
			public string SiglaDocumentoTipo 
			{ 
				get
				{
					// Returns the stored code as it is. The "PCO" default in the metadata is not
					// substituted here when the field is null.
					return _SiglaDocumentoTipo;
				}
				set
				{
					// The member is marked required for serialization, but the setter has no null
					// check of its own. Any rejection of null must come from ValidateProperty,
					// which runs whenever null replaces a non-null code.
					if (_SiglaDocumentoTipo != value)
					{
						
				        // The declared 10-character limit is not enforced in this setter. The
				        // value reaches validation exactly as given.
				        ValidateProperty("SiglaDocumentoTipo", value);
						RaiseDataMemberChanging("SiglaDocumentoTipo");
						_SiglaDocumentoTipo = value;
						RaiseDataMemberChanged("SiglaDocumentoTipo");
					}
				}
			}
			
			/// <summary>
			/// Valor Acréscimo Item
			/// </summary>
			[DataMember(IsRequired = false, Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			 [Display(Name = "Valor Acréscimo Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM")]
			public decimal? ValorAcrescimoItem 
			{ 
				get
				{
					// Returns the stored item markup value, which may be null. No default of 0 is
					// supplied here.
					return _ValorAcrescimoItem;
				}
				set
				{
					// Nullable decimal comparison: null replacing 0 is a change, and 3.00m
					// replacing 3m is not.
					if (_ValorAcrescimoItem != value)
					{
						
				        ValidateProperty("ValorAcrescimoItem", value);
						RaiseDataMemberChanging("ValorAcrescimoItem");
						_ValorAcrescimoItem = value;
						// The changed notification is raised last, after the field is assigned, so
						// handlers that read ValorAcrescimoItem see the new value.
						RaiseDataMemberChanged("ValorAcrescimoItem");
					}
				}
			}
			#endregion
		}	
}
