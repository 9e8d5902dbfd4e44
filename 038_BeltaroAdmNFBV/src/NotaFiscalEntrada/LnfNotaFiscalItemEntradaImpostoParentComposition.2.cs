/*
 * Represents one tax row of an incoming invoice item as an Entity with seven column-backed
 * properties: the fiscal item description, the tax, its CST, the invoice, the invoice item, the
 * row's own key and a rule. Every setter runs the same sequence on its field. It returns early
 * when the value is unchanged; otherwise it validates the incoming value under the property's
 * name, raises the changing notification, stores the value and raises the changed notification.
 * The attributes hold serialization names, display order and lookup metadata only, and add no
 * logic to the accessors.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
	/// The class representing the 'LnfNotaFiscalItemEntradaImposto' datum.
	/// </summary>
	public partial class LnfNotaFiscalItemEntradaImpostoParentComposition : Beltaro.Data.Entity
	{
		#region Properties
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column DESC_ITEM_FISCAL which has the data type VARCHAR
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Item Fiscal", Description="", GroupName="", ResourceType =null, Order=3, AutoGenerateField=true)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescItemFiscal#false##120:0##Desc Item Fiscal#3#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
		public string DescItemFiscal
		{
			get
			{
				 // Returns the stored field as is; reading validates nothing and raises no
				 // notification, so a getter call never changes state.
				 return _DescItemFiscal;
			}
			// Assigning the field directly instead of going through this setter would skip
			// validation and both notifications.
			set
			{
				// String equality compares by value, so assigning an equal string built elsewhere
				// is a no-op with no validation and no events; null and the empty string count as
				// different, so switching between them does run the full sequence.
				if(_DescItemFiscal != value)
				{
					// Validation sees the new value before anything changes; if it throws, the
					// field keeps its old value and neither notification is raised, because the
					// exception leaves the setter before those lines run.
					ValidateProperty("DescItemFiscal", value);
					// Raised before the store so handlers still read the old value through the
					// getter; moving it below the assignment would hand them the new one instead.
					RaiseDataMemberChanging("DescItemFiscal");
					_DescItemFiscal = value;
					// Raised after the store so handlers read the new value. The name is a string
					// literal used three times in this setter, so renaming the property without
					// editing all three leaves validation and notifications keyed to the old name.
					RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_IMPOSTO which has the data type INT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="ID Imposto Regra", Description="", GroupName="", ResourceType =null, Order=7, AutoGenerateField=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (ID Imposto Regra)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"IdImposto\" : \"Id Imposto\", \"DescImposto\" : \"Desc Imposto\"}];LookUpColumns[{\"IdImposto\" : true, \"DescImposto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdImposto#true##6:0##Id Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO")]
		public short IdImposto
		{
			get
			{
				 return _IdImposto;
			}
			set
			{
				// Compares short values numerically; setting the value already held, such as 5
				// over 5, validates nothing and raises nothing.
				if(_IdImposto != value)
				{
					// The setter itself accepts any short, including 0 and negative values, even
					// though the metadata marks the column as not nullable; any range rule has to
					// come from validation under the name IdImposto.
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_IMPOSTO_CST which has the data type INT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdImpostoCst", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto Cst", Description="", GroupName="", ResourceType =null, Order=3, AutoGenerateField=true)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Id Imposto Cst)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<Int16>#IdImpostoCst#false##6:0##Id Imposto Cst#2#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
		public Nullable<short> IdImpostoCst
		{
			get
			{
				 return _IdImpostoCst;
			}
			set
			{
				// Lifted comparison on Nullable<short>: null against null counts as equal and
				// skips everything, null against 3 or 3 against null differs and runs the full
				// sequence, and 3 against 3 does nothing.
				if(_IdImpostoCst != value)
				{
					// Null is a legal value here and reaches validation like any other; unlike the
					// required properties, this one's DataMember attribute has no IsRequired flag,
					// which matches its nullable type.
					ValidateProperty("IdImpostoCst", value);
					RaiseDataMemberChanging("IdImpostoCst");
					_IdImpostoCst = value;
					RaiseDataMemberChanged("IdImpostoCst");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_NOTA_FISCAL_ENTRADA which has the data type BIGINT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Entrada", Description="", GroupName="", ResourceType =null, Order=13, AutoGenerateField=true)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int64#IdNotaFiscalEntrada#false##24:0##Id Nota Fiscal Entrada#1#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		public long IdNotaFiscalEntrada
		{
			get
			{
				 return _IdNotaFiscalEntrada;
			}
			set
			{
				// Long comparison; 0 set over 0 raises no events, while any different 64-bit
				// value, negative ones included, goes through validation and both notifications.
				if(_IdNotaFiscalEntrada != value)
				{
					// Nothing in these setters ties this invoice id to IdNotaFiscalItemEntrada,
					// even though their lookup metadata links the item to the invoice; callers
					// keep the two consistent by setting both.
					ValidateProperty("IdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalEntrada");
					_IdNotaFiscalEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_NOTA_FISCAL_ITEM_ENTRADA which has the data type BIGINT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Entrada", Description="", GroupName="", ResourceType =null, Order=8, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int64#IdNotaFiscalItemEntrada#true##24:0##Id Nota Fiscal Item Entrada#0#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
		public long IdNotaFiscalItemEntrada
		{
			get
			{
				 return _IdNotaFiscalItemEntrada;
			}
			set
			{
				// Changing the item id neither resets nor re-derives IdNotaFiscalEntrada or
				// DescItemFiscal, which use the same item lookup in their attributes; each field
				// changes only through its own setter.
				if(_IdNotaFiscalItemEntrada != value)
				{
					ValidateProperty("IdNotaFiscalItemEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
					_IdNotaFiscalItemEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO which has the data type INT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNotaFiscalItemEntradaImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Entrada Imposto", Description="", GroupName="", ResourceType =null, Order=2, AutoGenerateField=true)]
		[Key()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
		public int IdNotaFiscalItemEntradaImposto
		{
			get
			{
				 return _IdNotaFiscalItemEntradaImposto;
			}
			// This is the only property with the Key attribute, so it identifies the row, and its
			// lookup metadata marks it as an automatic sequence.
			set
			{
				// Int comparison: reassigning the current key is a no-op. A real change passes
				// through validation and both notifications exactly like an ordinary column, so
				// listeners see key changes through the same events.
				if(_IdNotaFiscalItemEntradaImposto != value)
				{
					ValidateProperty("IdNotaFiscalItemEntradaImposto", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntradaImposto");
					_IdNotaFiscalItemEntradaImposto = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntradaImposto");
				}
			}
		
		}
		
		/// <summary>
		/// Gets or sets the value related with the property that represents the database column ID_REGRA which has the data type BIGINT
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdRegra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="ID Regra", Description="", GroupName="", ResourceType =null, Order=0, AutoGenerateField=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (ID Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"IdRegra\" : \"ID Imposto Regra\", \"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"IdRegra\" : true, \"CodSituacaoTributaria\" : true, \"IdImpostoCst\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Nullable<System.Int64>#IdRegra#true##12:0##ID Imposto Regra#0#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
		public Nullable<long> IdRegra
		{
			// IdRegra and IdImpostoCst share the same rule lookup in their metadata, but setting
			// one here leaves the other untouched.
			get
			{
				 return _IdRegra;
			}
			set
			{
				// Nullable<long> comparison with the same null rules as IdImpostoCst: null to null
				// skips the sequence, while null to 42 or 42 to null runs validation and both
				// events.
				if(_IdRegra != value)
				{
					// A null rule id is passed to validation as is; the DataMember attribute here
					// also omits IsRequired, so serialization accepts the member being absent.
					ValidateProperty("IdRegra", value);
					RaiseDataMemberChanging("IdRegra");
					_IdRegra = value;
					// After this the instance holds the new rule id and listeners have been told;
					// no other property is touched by this setter.
					RaiseDataMemberChanged("IdRegra");
				}
			}
		
		}
		#endregion
	}
    
}
