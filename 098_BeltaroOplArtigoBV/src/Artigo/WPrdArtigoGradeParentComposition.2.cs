/*
 * Defines part of a bindable entity that derives from Beltaro.Data.Entity: one property per item
 * and product attribute, each stored in its own private backing field. Every getter just returns
 * its field. Every setter first checks whether the incoming value really differs from the stored
 * one. Only when it does, the setter calls ValidateProperty, then RaiseDataMemberChanging, then
 * assigns the field, then calls RaiseDataMemberChanged, always passing the property's own name as
 * a string literal. The attributes on each property carry data-contract, XML and display metadata,
 * plus the Beltaro FunctionalPoint and publication settings that other tooling reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class WPrdArtigoGradeParentComposition : global::Beltaro.Data.Entity
	{
		#region Properties
		
		/// <summary>
		/// Nullable short, so it can be null as well as any short. The DataMember has no IsRequired
		/// flag, so a data-contract payload may omit it and the property keeps whatever it held.
		/// FilterDataKey and EdmKey share one lookup path ending in ID_UNIDADE_MEDIDA. NomeUnidade
		/// further down points into the same unit-of-measure table through NOME_UNIDADE.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="IdUnidadeMedida", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Unidade Medida", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
		public System.Nullable<short> IdUnidadeMedida
		{
			get
			{
				// Returns the backing field directly, with no validation or notification on read.
				return this._IdUnidadeMedida;
			}
			set
			{
				// Both parts are needed for a nullable value. Going from null to 0 gives
				// GetValueOrDefault 0 on both sides, but HasValue goes from false to true, so it
				// still counts as a change. Going from 5 to 5 matches on both parts, so nothing
				// runs.
				if ((this._IdUnidadeMedida.GetValueOrDefault() != value.GetValueOrDefault() || this._IdUnidadeMedida.HasValue != value.HasValue))
				{
					// Validation comes before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither change call is made.
					this.ValidateProperty("IdUnidadeMedida", value);
					// Raised while the old value is still in the field. Anything that reads the
					// property at this point sees the previous value.
					this.RaiseDataMemberChanging("IdUnidadeMedida");
					// Assignment sits between the two notifications. Moving it would change which
					// value the handlers of each call can read.
					this._IdUnidadeMedida = value;
					// Raised only after the new value is stored, so a reader at this point sees
					// the updated property.
					this.RaiseDataMemberChanged("IdUnidadeMedida");
				}
			}
		}
		/// <summary>
		/// Plain bool, so a new instance holds false until it is assigned. IsRequired=true on the
		/// DataMember means DataContractSerializer rejects a payload that lacks this member.
		/// Display Order is 7.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Inativo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// A direct bool comparison. Assigning the value already stored is a no-op: no
				// validation and no notifications.
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Its Display Name is "Inativo", the same display name as the Inativo property, with Order
		/// 0. Only the property name tells the two apart. It is also required in data-contract
		/// payloads.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="InativoSku", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Inativo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool InativoSku
		{
			get
			{
				return this._InativoSku;
			}
			set
			{
				if ((this._InativoSku != value))
				{
					// This string must stay identical to the property name. Renaming the property
					// without editing all four literals in this setter would validate and notify
					// under the old name.
					this.ValidateProperty("InativoSku", value);
					this.RaiseDataMemberChanging("InativoSku");
					this._InativoSku = value;
					this.RaiseDataMemberChanged("InativoSku");
				}
			}
		}
		/// <summary>
		/// Nullable bool, so it has three states: null, false and true. Its lookup key goes through
		/// PRD_MARCA_FABRICANTE, and the DataMember is optional, so a payload without it leaves the
		/// current value untouched.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="IndicaMarcaPropria", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Indica Marca Propria", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA")]
		public System.Nullable<bool> IndicaMarcaPropria
		{
			get
			{
				return this._IndicaMarcaPropria;
			}
			set
			{
				// Going from null to false counts as a change: both sides give false from
				// GetValueOrDefault, but HasValue differs. Going from false to false does nothing.
				if ((this._IndicaMarcaPropria.GetValueOrDefault() != value.GetValueOrDefault() || this._IndicaMarcaPropria.HasValue != value.HasValue))
				{
					this.ValidateProperty("IndicaMarcaPropria", value);
					this.RaiseDataMemberChanging("IndicaMarcaPropria");
					this._IndicaMarcaPropria = value;
					this.RaiseDataMemberChanged("IndicaMarcaPropria");
				}
			}
		}
		/// <summary>
		/// Non-nullable and required in data-contract payloads. Its Display Name reads "Controla
		/// Número de Série" with Order 11.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndicaNumeroSerie", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Controla Número de Série", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool IndicaNumeroSerie
		{
			get
			{
				return this._IndicaNumeroSerie;
			}
			set
			{
				// Same no-op rule as the other bool setters: only a real flip from false to true,
				// or back, runs validation and the notifications.
				if ((this._IndicaNumeroSerie != value))
				{
					this.ValidateProperty("IndicaNumeroSerie", value);
					this.RaiseDataMemberChanging("IndicaNumeroSerie");
					this._IndicaNumeroSerie = value;
					this.RaiseDataMemberChanged("IndicaNumeroSerie");
				}
			}
		}
		/// <summary>
		/// The FunctionalPoint metadata lists DefaultValue[true], but this property does not apply
		/// it. A fresh instance holds false in the field until something assigns the flag. Display
		/// Order is 12.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndicaSkuCompra", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Utilizado em Compra", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool IndicaSkuCompra
		{
			get
			{
				return this._IndicaSkuCompra;
			}
			set
			{
				// When the value does not change, ValidateProperty is never called. A validation
				// rule for this property therefore runs only on assignments that actually change
				// it.
				if ((this._IndicaSkuCompra != value))
				{
					this.ValidateProperty("IndicaSkuCompra", value);
					this.RaiseDataMemberChanging("IndicaSkuCompra");
					this._IndicaSkuCompra = value;
					this.RaiseDataMemberChanged("IndicaSkuCompra");
				}
			}
		}
		/// <summary>
		/// A required bool sitting next to IndicaSkuCompra, with Display Order 13. It also lists
		/// DefaultValue[true] in its metadata, and that default is not applied here either.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndicaSkuVenda", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Utilizado em Vendas", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		public bool IndicaSkuVenda
		{
			get
			{
				return this._IndicaSkuVenda;
			}
			set
			{
				if ((this._IndicaSkuVenda != value))
				{
					// It is validated and notified under its own name only. Setting it raises
					// nothing for IndicaSkuCompra, even though the two flags sit side by side.
					this.ValidateProperty("IndicaSkuVenda", value);
					this.RaiseDataMemberChanging("IndicaSkuVenda");
					this._IndicaSkuVenda = value;
					this.RaiseDataMemberChanged("IndicaSkuVenda");
				}
			}
		}
		/// <summary>
		/// A byte, so values run from 0 to 255 and it can never be null. The metadata ties it to
		/// the LX_CODIGO_ITEM_FISCAL domain and a ComboBox control. The DataMember is required, so
		/// a payload must carry it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxCodigoItemFiscal", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Geração do Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
		public byte LxCodigoItemFiscal
		{
			get
			{
				return this._LxCodigoItemFiscal;
			}
			set
			{
				// A value-type comparison on byte. Setting 3 while 3 is stored does nothing, and
				// setting 4 runs the full sequence.
				if ((this._LxCodigoItemFiscal != value))
				{
					this.ValidateProperty("LxCodigoItemFiscal", value);
					this.RaiseDataMemberChanging("LxCodigoItemFiscal");
					this._LxCodigoItemFiscal = value;
					this.RaiseDataMemberChanged("LxCodigoItemFiscal");
				}
			}
		}
		/// <summary>
		/// A non-nullable byte, so it holds 0 until assigned, even though its metadata lists
		/// DefaultValue[1] and the DmvEmbalagem domain. Its DataMember is optional, so a payload
		/// without it keeps the current value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="LxEmbalagem", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Conteúdo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
		public byte LxEmbalagem
		{
			get
			{
				return this._LxEmbalagem;
			}
			set
			{
				// Unlike the nullable setters, there is no HasValue check here. A byte always has
				// a value, so the plain inequality is the whole test.
				if ((this._LxEmbalagem != value))
				{
					this.ValidateProperty("LxEmbalagem", value);
					this.RaiseDataMemberChanging("LxEmbalagem");
					this._LxEmbalagem = value;
					this.RaiseDataMemberChanged("LxEmbalagem");
				}
			}
		}
		/// <summary>
		/// A string with a declared length of 1 through BeltaroStringLength, bound to the
		/// DmvIndicadorMercadoria domain and a ComboBox. It is required in data-contract payloads.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(IsRequired=true, Name="LxIndicadorMercadoria", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Tipo de Artigo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(1)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Produto\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
		public string LxIndicadorMercadoria
		{
			get
			{
				return this._LxIndicadorMercadoria;
			}
			set
			{
				// String inequality in C# compares by value, ordinally and case-sensitively. Going
				// from null to "" counts as a change, and so does going from "p" to "P". Assigning
				// an equal string that is a different instance does not.
				if ((this._LxIndicadorMercadoria != value))
				{
					// The setter itself does not check the declared length of 1. It only passes
					// the value to ValidateProperty before storing it.
					this.ValidateProperty("LxIndicadorMercadoria", value);
					this.RaiseDataMemberChanging("LxIndicadorMercadoria");
					this._LxIndicadorMercadoria = value;
					this.RaiseDataMemberChanged("LxIndicadorMercadoria");
				}
			}
		}
		/// <summary>
		/// A non-nullable int, so "not set" cannot be told apart from 0. Its lookup path runs
		/// through PRD_CLASSE to the mercadological group table. The bracketed DefaultValue token
		/// in the metadata is not applied by this property.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Merc1IdPrdGrupoMercadologico", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Prd Grupo Mercadologico", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
		public int Merc1IdPrdGrupoMercadologico
		{
			get
			{
				return this._Merc1IdPrdGrupoMercadologico;
			}
			set
			{
				// A plain int comparison. Assigning the stored id again raises nothing, so
				// handlers see only real changes of group.
				if ((this._Merc1IdPrdGrupoMercadologico != value))
				{
					this.ValidateProperty("Merc1IdPrdGrupoMercadologico", value);
					this.RaiseDataMemberChanging("Merc1IdPrdGrupoMercadologico");
					this._Merc1IdPrdGrupoMercadologico = value;
					this.RaiseDataMemberChanged("Merc1IdPrdGrupoMercadologico");
				}
			}
		}
		/// <summary>
		/// A non-nullable int defaulting to 0, with Display Order 5. Its key points straight at
		/// PRD_MERCADOLOGICO, not through the class table as Merc1IdPrdGrupoMercadologico does.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Merc1IdPrdMercadologico", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Prd Mercadologico", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
		public int Merc1IdPrdMercadologico
		{
			get
			{
				return this._Merc1IdPrdMercadologico;
			}
			set
			{
				// It is changed and notified on its own. Nothing in this setter updates
				// Merc1IdPrdGrupoMercadologico, so keeping the two ids consistent is up to the
				// caller.
				if ((this._Merc1IdPrdMercadologico != value))
				{
					this.ValidateProperty("Merc1IdPrdMercadologico", value);
					this.RaiseDataMemberChanging("Merc1IdPrdMercadologico");
					this._Merc1IdPrdMercadologico = value;
					this.RaiseDataMemberChanged("Merc1IdPrdMercadologico");
				}
			}
		}
		/// <summary>
		/// A nullable decimal whose metadata declares Precision[9:3] and the N3 display format,
		/// that is, three decimal places. The DataMember is optional.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="MultiploUnidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Multiplo Unidade", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<decimal> MultiploUnidade
		{
			get
			{
				return this._MultiploUnidade;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Going from 2.5m to 2.500m compares
				// equal, and HasValue matches, so nothing happens and the field keeps the scale of
				// 2.5m. Going from null to 0m is a change because HasValue differs.
				if ((this._MultiploUnidade.GetValueOrDefault() != value.GetValueOrDefault() || this._MultiploUnidade.HasValue != value.HasValue))
				{
					this.ValidateProperty("MultiploUnidade", value);
					this.RaiseDataMemberChanging("MultiploUnidade");
					this._MultiploUnidade = value;
					this.RaiseDataMemberChanged("MultiploUnidade");
				}
			}
		}
		/// <summary>
		/// The first of four nullable int levels, Nivel1Atributo through Nivel4Atributo. They share
		/// the same pattern and all have Display Order 0. Each one is independent, and setting one
		/// never touches the others.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Nivel1Atributo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nivel 1", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
		public System.Nullable<int> Nivel1Atributo
		{
			get
			{
				return this._Nivel1Atributo;
			}
			set
			{
				// Going from 0 to null counts as a change: GetValueOrDefault is 0 on both sides,
				// but HasValue differs. Going from null to null does nothing.
				if ((this._Nivel1Atributo.GetValueOrDefault() != value.GetValueOrDefault() || this._Nivel1Atributo.HasValue != value.HasValue))
				{
					this.ValidateProperty("Nivel1Atributo", value);
					this.RaiseDataMemberChanging("Nivel1Atributo");
					this._Nivel1Atributo = value;
					this.RaiseDataMemberChanged("Nivel1Atributo");
				}
			}
		}
		/// <summary>
		/// The second level, with Display Name "Nivel 2". It behaves exactly like Nivel1Atributo,
		/// and its DataMember is optional too.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Nivel2Atributo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nivel 2", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<int> Nivel2Atributo
		{
			get
			{
				return this._Nivel2Atributo;
			}
			set
			{
				if ((this._Nivel2Atributo.GetValueOrDefault() != value.GetValueOrDefault() || this._Nivel2Atributo.HasValue != value.HasValue))
				{
					this.ValidateProperty("Nivel2Atributo", value);
					this.RaiseDataMemberChanging("Nivel2Atributo");
					this._Nivel2Atributo = value;
					this.RaiseDataMemberChanged("Nivel2Atributo");
				}
			}
		}
		/// <summary>
		/// The third level, with Display Name "Nivel 3". It follows the same nullable comparison
		/// and notification order as the other levels.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Nivel3Atributo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nivel 3", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<int> Nivel3Atributo
		{
			get
			{
				return this._Nivel3Atributo;
			}
			set
			{
				// As with the other nullable setters, an assignment that leaves both the value and
				// its null state unchanged skips validation entirely.
				if ((this._Nivel3Atributo.GetValueOrDefault() != value.GetValueOrDefault() || this._Nivel3Atributo.HasValue != value.HasValue))
				{
					this.ValidateProperty("Nivel3Atributo", value);
					this.RaiseDataMemberChanging("Nivel3Atributo");
					this._Nivel3Atributo = value;
					this.RaiseDataMemberChanged("Nivel3Atributo");
				}
			}
		}
		/// <summary>
		/// The fourth and last level, with Display Name "Nivel 4", defined the same way as the
		/// three above.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="Nivel4Atributo", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Nivel 4", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Nullable<int> Nivel4Atributo
		{
			get
			{
				return this._Nivel4Atributo;
			}
			set
			{
				if ((this._Nivel4Atributo.GetValueOrDefault() != value.GetValueOrDefault() || this._Nivel4Atributo.HasValue != value.HasValue))
				{
					this.ValidateProperty("Nivel4Atributo", value);
					this.RaiseDataMemberChanging("Nivel4Atributo");
					this._Nivel4Atributo = value;
					this.RaiseDataMemberChanged("Nivel4Atributo");
				}
			}
		}
		/// <summary>
		/// A string with a declared length of 60, pointing at NOME_UNIDADE in the same
		/// unit-of-measure table as IdUnidadeMedida. The two are stored separately, and setting one
		/// does not update the other.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="NomeUnidade", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Unidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
		public string NomeUnidade
		{
			get
			{
				return this._NomeUnidade;
			}
			set
			{
				// Ordinal string comparison, so going from "Kg" to "KG" is a change and raises
				// both notifications. Going from null to "" is also a change.
				if ((this._NomeUnidade != value))
				{
					// As with LxIndicadorMercadoria, the setter does not check the declared length
					// of 60 itself. The value goes to ValidateProperty and is then stored as
					// given.
					this.ValidateProperty("NomeUnidade", value);
					this.RaiseDataMemberChanging("NomeUnidade");
					this._NomeUnidade = value;
					this.RaiseDataMemberChanged("NomeUnidade");
				}
			}
		}
		#endregion
	}
}
