#pragma warning disable 1591
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
public partial class LnfNotaFiscalItemSaida : global::Beltaro.Data.Entity
{
	/// <summary>
	/// Gets or sets the CodCest value.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "CodCest", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttributeAttribute()]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cód. CEST", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[global::Beltaro.Tools.BeltaroStringLength(20)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Cód. CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST];IsMeasure[false]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodCest#false##200##Código do CEST#12#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.COD_CEST")]
	public string CodCest
	{
		// Returns the backing field directly, with no trimming, padding or lookup, so callers get
		// exactly what the last accepted setter call stored.
		get {
			return this._CodCest;
		}
		// The LookUpInfo mapping lists CodCest=CodCest, DescCest=DescCest and IdCest=IdCest under
		// every search key (IdItemFiscal, CodItemFiscal, DescItemFiscal, Gtin), so these three
		// properties are named together as targets of the same PRD_ITEM_FISCAL lookup row.
		set {
			// String != compares contents ordinally, so assigning "1234567" over an equal
			// "1234567" skips validation and both events, and null over null counts as equal too;
			// a change of case, such as "abc" over "ABC", counts as different and goes through.
			if (this._CodCest != value) {
				// Validation runs before any event or write, so whatever ValidateProperty does
				// with the candidate value happens while the old code is still stored and before
				// any listener hears of a change.
				this.ValidateProperty("CodCest", value);
				// Raised before the write, so handlers of the changing notification still read the
				// previous value through the getter.
				this.RaiseDataMemberChanging("CodCest");
				// The only write to the backing field in this setter, reached only after both
				// validation and the changing notification.
				this._CodCest = value;
				// Raised after the write, so handlers of the changed notification read the new
				// value; moving this line above the assignment would hand them the old code.
				this.RaiseDataMemberChanged("CodCest");
			}
		}
	}

	/// <summary>
	/// Gets or sets the DescCest value.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "DescCest", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttributeAttribute()]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CEST", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')];IsMeasure[false]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescCest#false##0##CEST#13#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST!=null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):\"\")")]
	public string DescCest
	{
		// Returns the description in full. The FilterDataKey expression on this property shortens
		// the text to at most 75 characters, but only for filtering: a 100-character description
		// becomes its first 75, a 30-character one stays whole, and null becomes an empty string.
		// The getter applies none of that.
		get {
			return this._DescCest;
		}
		// Unlike CodCest, this property has no BeltaroStringLength attribute, declares
		// Precision[0:0], and is marked ExcludedAsFilter[true], but its setter runs the same four
		// steps in the same order.
		set {
			// Same equality gate as CodCest: reassigning an identical description leaves the
			// entity untouched and raises no events.
			if (this._DescCest != value) {
				// Checked under the property name "DescCest", so the name string must match the
				// property exactly for validation to apply the attributes above.
				this.ValidateProperty("DescCest", value);
				// Fired before the field changes, so listeners can still read the outgoing
				// description.
				this.RaiseDataMemberChanging("DescCest");
				// The assignment sits between the two notifications, which keeps the
				// before-and-after order the events depend on.
				this._DescCest = value;
				// The name passed here matches the one passed to RaiseDataMemberChanging, so each
				// change produces a matching pair of notifications under one property name.
				this.RaiseDataMemberChanged("DescCest");
			}
		}
	}

	/// <summary>
	/// Gets or sets the IdCest value.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "IdCest", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttributeAttribute()]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cest", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdCest#true##12:0##Id Cest#20#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
	public global::System.Nullable<int> IdCest
	{
		// Returns the nullable id as stored; null and 0 are distinct values here, and the getter
		// never substitutes one for the other.
		get {
			return this._IdCest;
		}
		// AutoGenerateField = false on the Display attribute, unlike CodCest and DescCest, keeps
		// this id out of automatically generated display fields, while its lookup metadata still
		// names it as a target of the same row.
		set {
			// The lifted != on Nullable<int> treats null against null as equal, so no events fire.
			// It treats 5 against 5 as equal, null against 5 as different, and 0 against null as
			// different, so clearing a stored 0 to null does raise both events.
			if (this._IdCest != value) {
				// The candidate is passed boxed as object, so a null id reaches ValidateProperty
				// as a null reference rather than as 0.
				this.ValidateProperty("IdCest", value);
				// Announced before the write, so the old id is still visible to handlers.
				this.RaiseDataMemberChanging("IdCest");
				// A Precision[12:0] column is declared in the attributes, but the setter itself
				// stores any int without a range check of its own.
				this._IdCest = value;
				// Fired after the new id is stored, completing the pair that
				// RaiseDataMemberChanging began.
				this.RaiseDataMemberChanged("IdCest");
			}
		}
	}

	/// <summary>
	/// Gets or sets the ExIdItemFiscal value.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "ExIdItemFiscal", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttributeAttribute()]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ex Id Item Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL")]
	public global::System.Nullable<int> ExIdItemFiscal
	{
		// No lookup applies here: LookUpInfo is empty and the control is a NumericTextBox, so the
		// value is read and written as a plain nullable integer.
		get {
			return this._ExIdItemFiscal;
		}
		// Same four-step setter as the CEST properties, keyed to the column
		// LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL in its FilterDataKey and EdmKey.
		set {
			// Nullable comparison as in IdCest: only a real change, including a change to or from
			// null, passes this gate.
			if (this._ExIdItemFiscal != value) {
				// Runs while the previous id is still in place, before any notification goes out.
				this.ValidateProperty("ExIdItemFiscal", value);
				// Handlers see the old id at this point.
				this.RaiseDataMemberChanging("ExIdItemFiscal");
				// The backing field changes only after validation has run and the changing event
				// has fired.
				this._ExIdItemFiscal = value;
				// Handlers see the new id from here on.
				this.RaiseDataMemberChanged("ExIdItemFiscal");
			}
		}
	}

	/// <summary>
	/// Gets or sets the NumeroSerie value.
	/// </summary>
	[global::System.Runtime.Serialization.DataMember(Name = "NumeroSerie", EmitDefaultValue=true)]
	[global::System.Xml.Serialization.XmlAttributeAttribute()]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número de Série do Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[global::Beltaro.Tools.BeltaroStringLength(40)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE];IsMeasure[false]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE")]
	public string NumeroSerie
	{
		// Returns the stored serial number text exactly as set, with no normalization.
		get {
			return this._NumeroSerie;
		}
		// BeltaroStringLength(40) matches the declared Precision[40:0], and the TextBox control
		// with IsEditable[true] marks it as a directly editable field rather than one filled by a
		// lookup.
		set {
			// Ordinal string comparison again: "SN-01" over "SN-01" does nothing, while "sn-01"
			// over "SN-01" is treated as a new value.
			if (this._NumeroSerie != value) {
				// Validation by the name "NumeroSerie" sees the candidate before it is stored, so
				// the 40-character rule is checked against the incoming text, not the current one.
				this.ValidateProperty("NumeroSerie", value);
				// Listeners hear of the pending change while the old serial number is still
				// readable.
				this.RaiseDataMemberChanging("NumeroSerie");
				// Single write point for this property's backing field.
				this._NumeroSerie = value;
				// Sent last, so any handler that reads NumeroSerie sees the value just assigned.
				this.RaiseDataMemberChanged("NumeroSerie");
			}
		}
	}
}
}

#pragma warning restore 1591
