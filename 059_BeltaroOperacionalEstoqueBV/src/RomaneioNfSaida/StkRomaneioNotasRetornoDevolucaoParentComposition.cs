/*
 * Gathers values from several related tables into one flat partial Entity of fourteen properties:
 * twelve strings, one nullable decimal and one nullable bool. The values cover serial number and
 * quantity from the romaneio item relation, store address, origin and destination deposit, payment
 * condition, recipients, carrier and intermediary. Every setter follows the same five steps:
 * compare with the stored field, call ValidateProperty, call RaiseDataMemberChanging, assign, then
 * call RaiseDataMemberChanged. No property reads another, so setters can be called in any order.
 * The attributes only carry metadata: serializer names, display labels and order, and two path
 * strings (FilterDataKey inside FunctionalPoint and EdmKey in BeltaroPublicationField).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using System.ComponentModel;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
		public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity
		{
			/// <summary>
			/// Precision[40:0] in FunctionalPoint equals the BeltaroStringLength(40) below, and
			/// every string property in this class keeps those two numbers equal, so changing a
			/// length means editing both. EmitDefaultValue = true makes a data contract serializer
			/// write this member even when it is null.
			/// </summary>
			[DataMember(Name = @"NumeroSerie", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Número Série SKU", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE")]
			[BeltaroStringLength(40)]
			public string NumeroSerie
			{
				get { return _NumeroSerie; }
				set
				{
					// String != compares by value, so assigning identical text skips validation
					// and both notifications entirely. Null and an empty string count as
					// different, so moving between them does run the full setter.
					if (_NumeroSerie != value)
					{
						// Validation is the first step, before any notification and while the
						// field still holds the old value. The property name is a literal here and
						// in the three lines below, so a rename must update all of them plus the
						// DataMember Name.
						ValidateProperty("NumeroSerie", value);
						// Changing is raised while _NumeroSerie still holds the old value, and
						// Changed only after the assignment. Handlers on each side therefore see
						// the matching state, and swapping these steps would break that.
						RaiseDataMemberChanging("NumeroSerie");
						_NumeroSerie = value;
						RaiseDataMemberChanged("NumeroSerie");
					}
				}
			}
			
			/// <summary>
			/// Precision[10:0] and DataFormatString[N0] both describe whole quantities shown
			/// without decimals. However, the type is decimal and the setter does no rounding, so a
			/// fractional value is stored as given. There is no string length attribute because the
			/// value is numeric.
			/// </summary>
			[DataMember(Name = @"QtdeRomaneioItem", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Quantidade", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM")]
			public System.Nullable<decimal> QtdeRomaneioItem
			{
				get { return _QtdeRomaneioItem; }
				set
				{
					// The lifted != treats null and null as equal and null and 0 as different.
					// Decimal equality ignores scale, so setting 5.0m over a stored 5m counts as
					// no change: the old 5m stays and nothing is raised.
					if (_QtdeRomaneioItem != value)
					{
						ValidateProperty("QtdeRomaneioItem", value);
						RaiseDataMemberChanging("QtdeRomaneioItem");
						_QtdeRomaneioItem = value;
						RaiseDataMemberChanged("QtdeRomaneioItem");
					}
				}
			}
			
			/// <summary>
			/// The FilterDataKey reaches the address through the item relation's related item
			/// (LJV_LOJA.TBC_FILIAL.TBC_PFJ), while the EdmKey starts at STK_ROMANEIO.
			/// FunctionalPoint marks this field IsEditable[false] even though
			/// EditableAttribute(true) is present, so check both flags when changing editability.
			/// </summary>
			[DataMember(Name = @"Bairro", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Bairro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.BAIRRO")]
			[BeltaroStringLength(100)]
			public string Bairro
			{
				get { return _Bairro; }
				set
				{
					if (_Bairro != value)
					{
						ValidateProperty("Bairro", value);
						RaiseDataMemberChanging("Bairro");
						_Bairro = value;
						RaiseDataMemberChanged("Bairro");
					}
				}
			}
			
			/// <summary>
			/// The EdmKey is an expression rather than a column: it gives true when the CRM_PFJ id
			/// on the note list is not null, else false. FilterDataKey writes the same test with
			/// &lt;&gt;. DefaultValue[false] is declared in FunctionalPoint, but as a bool? the
			/// property can also hold null.
			/// </summary>
			[DataMember(Name = @"BuscarClienteLoja", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Buscar Cliente de Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ <> null ? true : false];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ != null ? true : false")]
			public System.Nullable<bool> BuscarClienteLoja
			{
				get { return _BuscarClienteLoja; }
				set
				{
					// For bool?, null, false and true are three distinct values here, so going
					// from null to false does run validation and both notifications.
					if (_BuscarClienteLoja != value)
					{
						ValidateProperty("BuscarClienteLoja", value);
						RaiseDataMemberChanging("BuscarClienteLoja");
						_BuscarClienteLoja = value;
						RaiseDataMemberChanged("BuscarClienteLoja");
					}
				}
			}
			
			/// <summary>
			/// A length of 9 leaves room for the eight CEP digits plus a hyphen. Mask and MaskType
			/// are empty and the setter checks no format itself, so any text up to that length
			/// passes through this code unchanged.
			/// </summary>
			[DataMember(Name = @"Cep", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"CEP", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[9:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CEP")]
			[BeltaroStringLength(9)]
			public string Cep
			{
				get { return _Cep; }
				set
				{
					if (_Cep != value)
					{
						// As in every setter here, the name passed to ValidateProperty must match
						// the property name exactly; a typo would validate or notify under the
						// wrong name.
						ValidateProperty("Cep", value);
						RaiseDataMemberChanging("Cep");
						_Cep = value;
						RaiseDataMemberChanged("Cep");
					}
				}
			}
			
			/// <summary>
			/// The FilterDataKey and EdmKey end at the MUNICIPIO column, not a column named after
			/// the property. The display Order of 4 places it after Cep (3) and Bairro (2) among
			/// the address fields.
			/// </summary>
			[DataMember(Name = @"Cidade", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Cidade", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.MUNICIPIO")]
			[BeltaroStringLength(100)]
			public string Cidade
			{
				get { return _Cidade; }
				set
				{
					if (_Cidade != value)
					{
						ValidateProperty("Cidade", value);
						RaiseDataMemberChanging("Cidade");
						_Cidade = value;
						RaiseDataMemberChanged("Cidade");
					}
				}
			}
			
			[DataMember(Name = @"CnpjIntermediador", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = "CNPJ\u202Fdo Intermediador/Marketplace", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
			[BeltaroStringLength(14)]
			public string CnpjIntermediador
			{
				get { return _CnpjIntermediador; }
				set
				{
					if (_CnpjIntermediador != value)
					{
						ValidateProperty("CnpjIntermediador", value);
						RaiseDataMemberChanging("CnpjIntermediador");
						_CnpjIntermediador = value;
						RaiseDataMemberChanged("CnpjIntermediador");
					}
				}
			}
			
			/// <summary>
			/// This is the only property with AutoGenerateField = false, so UI generators that
			/// honor DisplayAttribute leave it out of automatic layouts. Its paths differ from
			/// CodDepositoDestino's only in the LJV_LOJA versus LJV_LOJA1 step.
			/// </summary>
			[DataMember(Name = @"CodDeposito", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Cód. Depósito de Origem", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
			[BeltaroStringLength(6)]
			public string CodDeposito
			{
				get { return _CodDeposito; }
				set
				{
					if (_CodDeposito != value)
					{
						ValidateProperty("CodDeposito", value);
						RaiseDataMemberChanging("CodDeposito");
						_CodDeposito = value;
						RaiseDataMemberChanged("CodDeposito");
					}
				}
			}
			
			/// <summary>
			/// Reached through LJV_LOJA1 instead of LJV_LOJA, it uses the same 6-character deposit
			/// code column. Keep both deposit lengths aligned if that code ever widens.
			/// </summary>
			[DataMember(Name = @"CodDepositoDestino", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Cód. Depósito de Destino", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO")]
			[BeltaroStringLength(6)]
			public string CodDepositoDestino
			{
				get { return _CodDepositoDestino; }
				set
				{
					if (_CodDepositoDestino != value)
					{
						ValidateProperty("CodDepositoDestino", value);
						RaiseDataMemberChanging("CodDepositoDestino");
						_CodDepositoDestino = value;
						RaiseDataMemberChanged("CodDepositoDestino");
					}
				}
			}
			
			/// <summary>
			/// The path goes through STK_ROMANEIO_NF_LISTA to LNF_CONDICAO_PAGAMENTO. Precision 10
			/// and string length 10 match, and ObjectClass[LookUpTextBox] marks it as a
			/// lookup-style field rather than free text.
			/// </summary>
			[DataMember(Name = @"CodigoCondPagto", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Código da Cond. Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
			[BeltaroStringLength(10)]
			public string CodigoCondPagto
			{
				get { return _CodigoCondPagto; }
				set
				{
					if (_CodigoCondPagto != value)
					{
						ValidateProperty("CodigoCondPagto", value);
						RaiseDataMemberChanging("CodigoCondPagto");
						_CodigoCondPagto = value;
						RaiseDataMemberChanged("CodigoCondPagto");
					}
				}
			}
			
			/// <summary>
			/// CodigoCrmPfj and CodigoPfj both read a CODIGO_PFJ column, but from CRM_PFJ and
			/// TBC_PFJ respectively, with lengths 20 and 18. CRM_PFJ is also the table whose id
			/// decides BuscarClienteLoja.
			/// </summary>
			[DataMember(Name = @"CodigoCrmPfj", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Código do Destinatário (Loja)", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.CODIGO_PFJ")]
			[BeltaroStringLength(20)]
			public string CodigoCrmPfj
			{
				get { return _CodigoCrmPfj; }
				set
				{
					if (_CodigoCrmPfj != value)
					{
						ValidateProperty("CodigoCrmPfj", value);
						RaiseDataMemberChanging("CodigoCrmPfj");
						_CodigoCrmPfj = value;
						RaiseDataMemberChanged("CodigoCrmPfj");
					}
				}
			}
			
			/// <summary>
			/// Unlike the address fields, this path reaches TBC_FILIAL directly from the related
			/// item instead of through LJV_LOJA. FunctionalPoint marks it IsEditable[false].
			/// </summary>
			[DataMember(Name = @"CodigoFilial", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Código da Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
			[BeltaroStringLength(18)]
			public string CodigoFilial
			{
				get { return _CodigoFilial; }
				set
				{
					if (_CodigoFilial != value)
					{
						ValidateProperty("CodigoFilial", value);
						RaiseDataMemberChanging("CodigoFilial");
						_CodigoFilial = value;
						RaiseDataMemberChanged("CodigoFilial");
					}
				}
			}
			
			/// <summary>
			/// It is read from TBC_PFJ on the note list, whereas the address fields come from the
			/// store branch's TBC_PFJ, so the two can describe different parties.
			/// </summary>
			[DataMember(Name = @"CodigoPfj", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Código do Destinatário", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
			[BeltaroStringLength(18)]
			public string CodigoPfj
			{
				get { return _CodigoPfj; }
				set
				{
					if (_CodigoPfj != value)
					{
						ValidateProperty("CodigoPfj", value);
						RaiseDataMemberChanging("CodigoPfj");
						_CodigoPfj = value;
						RaiseDataMemberChanged("CodigoPfj");
					}
				}
			}
			
			/// <summary>
			/// A new property added after this one needs the full attribute set and the same
			/// five-step setter, with the name string identical in DataMember, ValidateProperty and
			/// both Raise calls.
			/// </summary>
			[DataMember(Name = @"CodigoTransportadora", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = @"Código da Transportadora", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
			[EditableAttribute(true)]
			[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
			[BeltaroStringLength(18)]
			public string CodigoTransportadora
			{
				get { return _CodigoTransportadora; }
				set
				{
					// With an unchanged value, the setter returns without validating or notifying,
					// so listeners only hear about real changes to the carrier code.
					if (_CodigoTransportadora != value)
					{
						ValidateProperty("CodigoTransportadora", value);
						// RaiseDataMemberChanging comes after validation, so listeners are only
						// told of a change once ValidateProperty has returned for the new value.
						RaiseDataMemberChanging("CodigoTransportadora");
						_CodigoTransportadora = value;
						RaiseDataMemberChanged("CodigoTransportadora");
					}
				}
			}
		}
	}
