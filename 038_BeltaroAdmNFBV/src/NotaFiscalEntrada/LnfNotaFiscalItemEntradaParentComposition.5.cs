/*
 * Adds eight bindable members to the partial entity class, each backed by a private field of the
 * class and exposed through a property whose setter follows one fixed sequence: skip if the value
 * is unchanged, call ValidateProperty, raise the changing notification, store the value, then
 * raise the changed notification. The attributes on each property describe how it is serialized
 * (as a data-contract member and as an XML attribute), how it is labelled and ordered for display,
 * and extra metadata strings that the Beltaro framework reads for editing controls, lookups and
 * filter keys. No property here reads or writes another, so the setters can be called in any
 * order.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalItemEntradaParentComposition: Entity {

		/// <summary>
		/// Nullable short filled through the LookUpPrdItemFiscal lookup; AutoGenerateField is
		/// false, so display tooling that honours DisplayAttribute will not generate a field for it
		/// on its own, and its LookUpColumns entry is false as well. The publication LookUpInfo
		/// lists pairs such as IdUnidadeMedida=IdUnidadeMedida and NomeUnidade=NomeUnidade under
		/// each lookup key (IdItemFiscal, CodItemFiscal, DescItemFiscal, Gtin), which tie a chosen
		/// lookup row's columns to this entity's properties.
		/// </summary>
		[DataMember(Name="IdUnidadeMedida", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Unidade Medida", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdUnidadeMedida#true##60##Id Unidade Medida#18#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")] 
		public System.Nullable<short> IdUnidadeMedida {       
			get {
				return this._IdUnidadeMedida;
			}
			set {
				// Nullable.Equals treats two nulls as equal and null versus a value as different,
				// so setting null over null does nothing, while null to 5 or 5 to null goes
				// through validation and both notifications.
				if((Nullable.Equals(this._IdUnidadeMedida, value) == false)) {
					// Validation is called before any notification or assignment, so the backing
					// field and listeners are only touched after ValidateProperty has returned for
					// the new value.
					this.ValidateProperty("IdUnidadeMedida", value);
					// Changing is raised while the old value is still stored and Changed after the
					// assignment; swapping these or moving the assignment would give listeners the
					// wrong value at each stage.
					this.RaiseDataMemberChanging("IdUnidadeMedida");
					this._IdUnidadeMedida = value;
					this.RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}

		/// <summary>
		/// Non-nullable bool marked IsRequired in its DataMember, so a data-contract payload
		/// without this member is rejected on deserialization rather than left at false. The
		/// FunctionalPoint metadata shows it as a CheckBox with DefaultValue[true]; that default is
		/// metadata only and is not applied by anything in this class.
		/// </summary>
		[DataMember(IsRequired=true, Name="IndicaTotalNf", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Compõe Total NF", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")] 
		public bool IndicaTotalNf {       
			get {
				return this._IndicaTotalNf;
			}
			set {
				// Plain value comparison on bool: only a real flip from true to false or back
				// validates and raises the two notifications.
				if((this._IndicaTotalNf != value)) {
					this.ValidateProperty("IndicaTotalNf", value);
					this.RaiseDataMemberChanging("IndicaTotalNf");
					this._IndicaTotalNf = value;
					this.RaiseDataMemberChanged("IndicaTotalNf");
				}
			}
		}

		/// <summary>
		/// String limited by BeltaroStringLength(60), shown as "Unidade de Medida" and tied to the
		/// same LookUpPrdItemFiscal lookup as IdUnidadeMedida, so a lookup selection carries the
		/// unit name and its id together through the NomeUnidade=NomeUnidade pair. Its
		/// FunctionalPoint metadata says IsEditable[false] while EditableAttribute says true, so
		/// which one governs editing depends on the consumer reading the attributes.
		/// </summary>
		[DataMember(Name="NomeUnidade", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Unidade de Medida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Unidade de Medida)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}];LookUpColumns[{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeUnidade#false##600##Unidade de Medida#10#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")] 
		public string NomeUnidade {       
			get {
				return this._NomeUnidade;
			}
			set {
				// String inequality in C# compares contents, so assigning an equal string held in
				// a different instance raises nothing; null and the empty string are different, so
				// switching between them does validate and notify.
				if((this._NomeUnidade != value)) {
					this.ValidateProperty("NomeUnidade", value);
					this.RaiseDataMemberChanging("NomeUnidade");
					this._NomeUnidade = value;
					this.RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}

		/// <summary>
		/// Free-text order reference, at most 40 characters per BeltaroStringLength, edited in a
		/// plain TextBox and filterable by the key LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO.
		/// </summary>
		[DataMember(Name="NumeroPedido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Pedido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")] 
		public string NumeroPedido {       
			get {
				return this._NumeroPedido;
			}
			set {
				// Same content comparison as the other string setters; a value that is only
				// different in letter case, such as "ab" versus "AB", counts as a change.
				if((this._NumeroPedido != value)) {
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		/// <summary>
		/// Order line reference paired with NumeroPedido, also capped at 40 characters and
		/// nullable; the two are independent properties, so neither setter checks or clears the
		/// other.
		/// </summary>
		[DataMember(Name="NumeroPedidoItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Item Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM")] 
		public string NumeroPedidoItem {       
			get {
				return this._NumeroPedidoItem;
			}
			set {
				// Unchanged values return early here, so repeated assignment of the same text
				// during data binding produces no validation call and no notifications.
				if((this._NumeroPedidoItem != value)) {
					this.ValidateProperty("NumeroPedidoItem", value);
					this.RaiseDataMemberChanging("NumeroPedidoItem");
					this._NumeroPedidoItem = value;
					this.RaiseDataMemberChanged("NumeroPedidoItem");
				}
			}
		}

		/// <summary>
		/// Unlike the other string members, no BeltaroStringLength is declared on this one.
		/// </summary>
		[DataMember(Name="ObsNotaFiscalItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Observação", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM")] 
		public string ObsNotaFiscalItem {       
			// The getter returns whatever was last stored, null included, since the property is
			// marked IsNull[true] and has no default value in its metadata; the EditBox object
			// class in FunctionalPoint marks it for a multi-line style editor, and Precision[0:0]
			// carries no length.
			get {
				return this._ObsNotaFiscalItem;
			}
			set {
				// No trimming or normalisation happens before the comparison, so "obs" and "obs "
				// are different values and the second assignment raises both notifications.
				if((this._ObsNotaFiscalItem != value)) {
					this.ValidateProperty("ObsNotaFiscalItem", value);
					this.RaiseDataMemberChanging("ObsNotaFiscalItem");
					this._ObsNotaFiscalItem = value;
					this.RaiseDataMemberChanged("ObsNotaFiscalItem");
				}
			}
		}

		/// <summary>
		/// Nullable decimal described as Precision[15:3] with DataFormatString N3, so a stored 12.5
		/// would be formatted by a consumer as 12.500 (digit grouping and separator following the
		/// current culture). The setter itself does not round to three places; 12.34567 is stored
		/// as given.
		/// </summary>
		[DataMember(Name="PesoBruto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Peso Bruto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO")] 
		public System.Nullable<decimal> PesoBruto {       
			get {
				return this._PesoBruto;
			}
			set {
				// Decimal equality ignores trailing zeros, so replacing 1.0 with 1.000 counts as
				// no change and raises nothing, even though the two values keep different scales
				// when printed without a format.
				if((Nullable.Equals(this._PesoBruto, value) == false)) {
					this.ValidateProperty("PesoBruto", value);
					this.RaiseDataMemberChanging("PesoBruto");
					this._PesoBruto = value;
					this.RaiseDataMemberChanged("PesoBruto");
				}
			}
		}

		/// <summary>
		/// Same shape as PesoBruto: nullable decimal, Precision[15:3], N3 display format, optional,
		/// with display Order 10 placing it after the gross weight.
		/// </summary>
		[DataMember(Name="PesoLiquido", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Peso Líquido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO")] 
		public System.Nullable<decimal> PesoLiquido {       
			get {
				return this._PesoLiquido;
			}
			set {
				// Null handling matches the other nullable setters; clearing a weight from 3.250
				// to null is a change, while null to null is skipped.
				if((Nullable.Equals(this._PesoLiquido, value) == false)) {
					this.ValidateProperty("PesoLiquido", value);
					this.RaiseDataMemberChanging("PesoLiquido");
					this._PesoLiquido = value;
					this.RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}

		/// <summary>
		/// Non-nullable decimal marked IsRequired for data-contract deserialization and
		/// IsNull[false] in its metadata, so there is no null state and a new entity starts at the
		/// decimal default unless set. The metadata gives Precision[10:0] and format N0, yet the
		/// type is decimal and the setter keeps fractions: storing 3.6 keeps 3.6, while N0
		/// formatting would show 4.
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeItem", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Quantidade", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")] 
		public decimal QtdeItem {       
			get {
				return this._QtdeItem;
			}
			set {
				// Decimal comparison by value means 5 and 5.00 are equal here, so reassigning a
				// quantity with only a different number of trailing zeros triggers no validation
				// and no change events.
				if((this._QtdeItem != value)) {
					this.ValidateProperty("QtdeItem", value);
					this.RaiseDataMemberChanging("QtdeItem");
					// The assignment sits between the two notifications like every other setter in
					// this class, so any listener that recalculates totals from QtdeItem on the
					// changed notification reads the new quantity.
					this._QtdeItem = value;
					this.RaiseDataMemberChanged("QtdeItem");
				}
			}
		}
	}
}
