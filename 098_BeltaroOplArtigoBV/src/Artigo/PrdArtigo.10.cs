/*
 * Defines primitive properties of a partial entity class built on the data layer's Entity base,
 * each wrapping a private backing field. Every setter follows the same sequence: it does nothing
 * when the new value equals the stored one; otherwise it calls ValidateProperty with the property
 * name and the incoming value, raises the changing notification, writes the field, and raises the
 * changed notification. The attributes on each property carry DataContract and XML serialization
 * settings, a display name and order for generated UI, and a semicolon-separated metadata string
 * giving precision, nullability, control type, lookups and filter keys. Nothing in these accessors
 * reads that metadata.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace Beltaro.Opl.Artigo.BV.Artigo
{
public partial class PrdArtigo : Beltaro.Data.Entity
{
	#region Primitive Properties

    /// <summary>
    /// Required Int16 status code picked through a lookup whose metadata names the query and
    /// finalize handlers and shows IdStatus and DescStatus as columns. DataMember IsRequired=true
    /// makes DataContractSerializer reject a payload that lacks IdStatus, rather than leaving the
    /// field at 0.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IdStatus")]
    [Display(GroupName="", Name=@"Id Status", Order=2, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName" +
	"[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequenc" +
	"e[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
	"false];LookUpName[LookUpPrdStatus];LookUpTitle[Seleção de (Id Status)];LookUpQuery[executeLookUpPrdStatus];LookUpF" +
	"inalize[finalizeLookUpPrdStatus];LookUpDisplayColumns[{\"IdStatus\" : \"Código do Status\", \"DescStatus\" : \"Status\"}];LookUp" +
	"Columns[{\"IdStatus\" : true, \"DescStatus\" : true}];FilterDataKey[PRD_ARTIGO.PRD_STATUS.ID_STATUS];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdStatus#true##6:0##Código do Status#0#true##::LookUpPrdStatus##false#true#PRD_STATUS#PRD_STATUS#Beltaro.Opl.A" +
		"rtigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO.PRD_STATUS.ID_STATUS")]
	public Int16 IdStatus
	{
		get
		{
			// Returns the backing field directly. Reads do no checks, and validation and
			// notifications occur only on assignment.
			return _IdStatus;
		}
		set
		{
			// The equality guard makes re-assigning the current value a no-op. Setting IdStatus
			// from 4 to 4 skips validation and raises no notifications, so a two-way binding that
			// echoes the current value triggers nothing.
			if (_IdStatus != value)
			{
				// Validation runs before anything is written, so the incoming value is passed
				// explicitly while the field still holds the old one.
				ValidateProperty("IdStatus", value);
				// The changing notification is raised while _IdStatus still has its old value, so
				// handlers can read the previous state.
				RaiseDataMemberChanging(@"IdStatus");
				_IdStatus = value;
				// The changed notification fires only after the write, so handlers reading
				// IdStatus here get the new value. Reordering these steps would show handlers the
				// wrong state.
				RaiseDataMemberChanged(@"IdStatus");
			}
		}
	}
    /// <summary>
    /// Optional unit-of-measure code. Nullable&lt;Int16&gt; lets the entity hold no unit, which
    /// matches IsNull[true] in the metadata and IsRequired=false on the data member. The lookup
    /// lists the code, name and symbol of each unit.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=false, EmitDefaultValue=true, Name=@"IdUnidadeMedida")]
    [Display(GroupName="", Name=@"Id Unidade Medida", Order=1, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainN" +
	"ame[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderByS" +
	"equence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
	"Filter[false];LookUpName[LookUpTbcUnidadeMedida];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[execut" +
	"eLookUpTbcUnidadeMedida];LookUpFinalize[finalizeLookUpTbcUnidadeMedida];LookUpDisplayColumns[{\"IdUnidadeMedida\" " +
	": \"Código da Unidade de Medida\", \"NomeUnidade\" : \"Unidade de Medida\", \"SimboloUnidade\" : \"Símbolo da Unidade de Medida\"}]" +
	";LookUpColumns[{\"IdUnidadeMedida\" : true, \"NomeUnidade\" : true, \"SimboloUnidade\" : true}];FilterDataKey[PRD_ARTIGO.TBC_UNI" +
	"DADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUnidadeMedida#true##6:0##Código da Unidade de Medida#0#true##::LookUpTbcUnidadeMedida##fal" +
		"se#true#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
	public Nullable<Int16> IdUnidadeMedida
	{
		get
		{
			return _IdUnidadeMedida;
		}
		set
		{
			// The lifted != on Nullable<Int16> treats two nulls as equal and null versus a value
			// as different. Assigning null over null does nothing, while null to 5 or 5 to null
			// runs validation and both notifications.
			if (_IdUnidadeMedida != value)
			{
				ValidateProperty("IdUnidadeMedida", value);
				RaiseDataMemberChanging(@"IdUnidadeMedida");
				_IdUnidadeMedida = value;
				RaiseDataMemberChanged(@"IdUnidadeMedida");
			}
		}
	}
    /// <summary>
    /// Required flag shown as a check box. Being a non-nullable Boolean, it always holds true or
    /// false and never an empty state.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"Inativo")]
    [Display(GroupName="", Name=@"Inativo", Order=7, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainNam" +
	"e[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
	"Sequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
	"er[false];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#Inativo#false##0##Inativo#0#true###false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQu" +
		"eryable###false#false", EdmKey = "PRD_ARTIGO.INATIVO")]
	public Boolean Inativo
	{
		get
		{
			return _Inativo;
		}
		set
		{
			// Only a real flip between true and false passes this guard, so each toggle produces
			// exactly one changing and one changed notification.
			if (_Inativo != value)
			{
				ValidateProperty("Inativo", value);
				RaiseDataMemberChanging(@"Inativo");
				_Inativo = value;
				RaiseDataMemberChanged(@"Inativo");
			}
		}
	}
    /// <summary>
    /// The metadata marks this flag IsEditable[false] and ExcludedAsFilter[true]. The setter checks
    /// neither, so any caller can assign it, and the usual guard, validate and notify sequence
    /// still applies.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"InativoSku")]
    [Display(GroupName="", Name=@"Inativo", Order=0, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
	"Sequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
	"r[true];FilterDataKey[false];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
	public Boolean InativoSku
	{
		get
		{
			return _InativoSku;
		}
		set
		{
			if (_InativoSku != value)
			{
				ValidateProperty("InativoSku", value);
				RaiseDataMemberChanging(@"InativoSku");
				_InativoSku = value;
				RaiseDataMemberChanged(@"InativoSku");
			}
		}
	}
    /// <summary>
    /// Nullable flag tied to the manufacturer-brand lookup. The lookup defines five columns, and
    /// LookUpColumns hides IdMarcaFabricanteAtributo and IdAtributo. Its LookUpInfo pairs
    /// CodAtributo, DescAtributo and IdAtributo with same-named columns of the chosen row.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=false, EmitDefaultValue=true, Name=@"IndicaMarcaPropria")]
    [Display(GroupName="", Name=@"Indica Marca Propria", Order=2, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainN" +
	"ame[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderByS" +
	"equence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
	"[false];LookUpName[LookUpPrdMarcaFabricante];LookUpTitle[Seleção de (Indica Marca Propria)];LookUpQuery[execut" +
	"eLookUpPrdMarcaFabricante];LookUpFinalize[finalizeLookUpPrdMarcaFabricante];LookUpDisplayColumns[{\"IdMarcaFabr" +
	"icanteAtributo\" : \"Id.\", \"IndicaMarcaPropria\" : \"Indica Marca Própria\", \"CodAtributo\" : \"Código do Fabricante\", \"Desc" +
	"Atributo\" : \"Fabricante\", \"IdAtributo\" : \"Id. Atributo\"}];LookUpColumns[{\"IdMarcaFabricanteAtributo\" : false, \"IndicaMar" +
	"caPropria\" : true, \"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.I" +
	"NDICA_MARCA_PROPRIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaMarcaPropria#false##0##Indica Marca Própria#1#true##::LookUpPrdMarcaFabricante##false" +
		"#true#PRD_MARCA_FABRICANTE#PRD_MARCA_FABRICANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo,DescAtribut" +
		"o,IdAtributo[IdMarcaFabricanteAtributo,IndicaMarcaPropria,CodAtributo,DescAtributo,IdA" +
		"tributo]#IdMarcaFabricanteAtributo[CodAtributo=CodAtributo,DescAtributo=DescAtributo,I" +
		"dAtributo=IdAtributo];IndicaMarcaPropria[CodAtributo=CodAtrib" +
		"uto,DescAtributo=DescAtributo,IdAtributo=IdAtributo]#true#f" +
		"alse", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA")]
	public Nullable<Boolean> IndicaMarcaPropria
	{
		get
		{
			return _IndicaMarcaPropria;
		}
		set
		{
			// Nullable<Boolean> has three states. Moving between null, false and true in any
			// direction passes this guard, while null to null or true to true does not.
			if (_IndicaMarcaPropria != value)
			{
				ValidateProperty("IndicaMarcaPropria", value);
				RaiseDataMemberChanging(@"IndicaMarcaPropria");
				_IndicaMarcaPropria = value;
				RaiseDataMemberChanged(@"IndicaMarcaPropria");
			}
		}
	}
    /// <summary>
    /// Required serial-number control flag shown as a check box. Its metadata gives no
    /// DefaultValue, unlike the purchase and sales flags below.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IndicaNumeroSerie")]
    [Display(GroupName="", Name=@"Controla Número de Série", Order=11, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBy" +
	"Sequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
	"r[true];FilterDataKey[false];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaNumeroSerie#false##0##Controla Número de Série#0#true###false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.O" +
		"pl.Artigo.BV.Artigo#IQueryable###false#false", EdmKey = "false")]
	public Boolean IndicaNumeroSerie
	{
		get
		{
			return _IndicaNumeroSerie;
		}
		set
		{
			if (_IndicaNumeroSerie != value)
			{
				ValidateProperty("IndicaNumeroSerie", value);
				RaiseDataMemberChanging(@"IndicaNumeroSerie");
				_IndicaNumeroSerie = value;
				RaiseDataMemberChanged(@"IndicaNumeroSerie");
			}
		}
	}
    /// <summary>
    /// The metadata gives this purchase-use flag DefaultValue[true]. The accessors here do not
    /// apply that default; it is carried only as metadata for whatever consumes it.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IndicaSkuCompra")]
    [Display(GroupName="", Name=@"Utilizado em Compra", Order=12, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];Ord" +
	"erBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
	"Filter[true];FilterDataKey[false];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaSkuCompra#false##0##Utilizado em Compra#0#true###false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.O" +
		"pl.Artigo.BV.Artigo#IQueryable###false#false", EdmKey = "false")]
	public Boolean IndicaSkuCompra
	{
		get
		{
			return _IndicaSkuCompra;
		}
		set
		{
			if (_IndicaSkuCompra != value)
			{
				ValidateProperty("IndicaSkuCompra", value);
				RaiseDataMemberChanging(@"IndicaSkuCompra");
				_IndicaSkuCompra = value;
				RaiseDataMemberChanged(@"IndicaSkuCompra");
			}
		}
	}
    /// <summary>
    /// Sales-use counterpart of IndicaSkuCompra with the same DefaultValue[true] metadata. Nothing
    /// in this code links the two flags, so each is set and notified on its own.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IndicaSkuVenda")]
    [Display(GroupName="", Name=@"Utilizado em Vendas", Order=13, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];Ord" +
	"erBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
	"Filter[true];FilterDataKey[false];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaSkuVenda#false##0##Utilizado em Vendas#0#true###false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.O" +
		"pl.Artigo.BV.Artigo#IQueryable###false#false", EdmKey = "false")]
	public Boolean IndicaSkuVenda
	{
		get
		{
			return _IndicaSkuVenda;
		}
		set
		{
			if (_IndicaSkuVenda != value)
			{
				ValidateProperty("IndicaSkuVenda", value);
				RaiseDataMemberChanging(@"IndicaSkuVenda");
				_IndicaSkuVenda = value;
				RaiseDataMemberChanged(@"IndicaSkuVenda");
			}
		}
	}
    /// <summary>
    /// Fiscal item generation code stored as a Byte, so any value lies between 0 and 255. The combo
    /// box draws its choices from the LX_CODIGO_ITEM_FISCAL domain named in the metadata.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"LxCodigoItemFiscal")]
    [Display(GroupName="", Name=@"Geração do Item Fiscal", Order=8, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
	"ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];Mas" +
	"kType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxCodigoItemFiscal#false#PRD_ARTIGO|LX_CODIGO_ITEM_FISCAL|LX_CODIGO_ITEM_FISCAL##3:0#Geração do Item" +
		" Fiscal#0#true###false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###false#false#DomainAlreadyLoaded", EdmKey = "PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
	public Byte LxCodigoItemFiscal
	{
		get
		{
			return _LxCodigoItemFiscal;
		}
		set
		{
			if (_LxCodigoItemFiscal != value)
			{
				ValidateProperty("LxCodigoItemFiscal", value);
				RaiseDataMemberChanging(@"LxCodigoItemFiscal");
				_LxCodigoItemFiscal = value;
				RaiseDataMemberChanged(@"LxCodigoItemFiscal");
			}
		}
	}
    /// <summary>
    /// Content code chosen from the DmvEmbalagem domain, with a metadata default of 1. Although the
    /// data member is optional, the Byte type cannot represent "no value", so the property always
    /// reads some number in the range 0 to 255.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=false, EmitDefaultValue=true, Name=@"LxEmbalagem")]
    [Display(GroupName="", Name=@"Conteúdo", Order=0, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domain" +
	"Name[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascend" +
	"ing];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Ex" +
	"cludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxEmbalagem#true#PRD_ARTIGO|LX_EMBALAGEM|DMV_EMBALAGEM.VALOR|DMV_EMBALAGEM.CODIGO_EXTERNO|3:0|Con" +
		"teúdo|0|true||DmvEmbalagem|DMV_EMBALAGEM|VALOR_CONTEUDO#false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Art" +
		"igo#IQueryable###false#false#DomainAlreadyLoaded", EdmKey = "1")]
	public Byte LxEmbalagem
	{
		get
		{
			return _LxEmbalagem;
		}
		set
		{
			if (_LxEmbalagem != value)
			{
				ValidateProperty("LxEmbalagem", value);
				RaiseDataMemberChanging(@"LxEmbalagem");
				_LxEmbalagem = value;
				RaiseDataMemberChanged(@"LxEmbalagem");
			}
		}
	}
    /// <summary>
    /// BeltaroStringLength(1) limits the value to one character, so the metadata default "Produto"
    /// cannot be the stored value. The combo box maps the domain's display text to a one-character
    /// code.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"LxIndicadorMercadoria")]
    [Display(GroupName="", Name=@"Tipo de Artigo", Order=9, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [BeltaroStringLength(1)]
    [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domain" +
	"Name[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Produto\"];DataFormatString[];Orde" +
	"rByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];" +
	"Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "String#LxIndicadorMercadoria#true#PRD_ARTIGO|LX_INDICADOR_MERCADORIA|DMV_INDICADOR_MERCADORIA.VALOR|DMV_INDIC" +
		"ADOR_MERCADORIA.CODIGO_EXTERNO|1:0|Tipo de Artigo|0|true||DmvIndicadorMercadoria|DMV_INDICADOR_MERCADORIA|TIPO" +
		"_ARTIGO#false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###false#false#DomainAlreadyLoaded", EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
	public String LxIndicadorMercadoria
	{
		get
		{
			return _LxIndicadorMercadoria;
		}
		set
		{
			// String != compares contents, not references. Assigning an equal string built
			// elsewhere is therefore a no-op, while null to "X" or "X" to null counts as a change
			// and raises both notifications.
			if (_LxIndicadorMercadoria != value)
			{
				ValidateProperty("LxIndicadorMercadoria", value);
				RaiseDataMemberChanging(@"LxIndicadorMercadoria");
				_LxIndicadorMercadoria = value;
				RaiseDataMemberChanged(@"LxIndicadorMercadoria");
			}
		}
	}
    /// <summary>
    /// Identifier of the marketing group, reached from the article through PRD_CLASSE to
    /// PRD_MERCADOLOGICO_GRUPO according to the FilterDataKey path. Its metadata default is the
    /// bracketed token [CLASSE_PRODUTO_PADRAO] rather than a literal number, and DESC_CLASSE is
    /// named as the column shown with it.
    /// </summary>
    [XmlAttribute()]
    [DataMember(IsRequired=false, EmitDefaultValue=true, Name=@"Merc1IdPrdGrupoMercadologico")]
    [Display(GroupName="", Name=@"Id Prd Grupo Mercadologico", Order=2, Description="", AutoGenerateField=true, ResourceType=null)]
    [EditableAttribute(true)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];Domai" +
	"nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrienta" +
	"tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[" +
	"];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasur" +
	"e[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#Merc1IdPrdGrupoMercadologico#false#PRD_ARTIGO|ID_PRD_GRUPO_MERCADOLOGICO|PRD_CLASSE.PRD_MERCADOLOGICO" +
		"_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO|PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.DESC_CLASSE|12:0#Id Prd Grupo Mercadologico#0#true##::#false#true#PRD_ARTIGO#PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###false#false", EdmKey = "PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
	public Int32 Merc1IdPrdGrupoMercadologico
	{
		get
		{
			return _Merc1IdPrdGrupoMercadologico;
		}
		set
		{
			// Plain Int32 comparison. As with the other non-nullable properties, 0 is an ordinary
			// value here, so assigning 0 over 0 changes nothing and 0 over 7 runs the full
			// sequence.
			if (_Merc1IdPrdGrupoMercadologico != value)
			{
				ValidateProperty("Merc1IdPrdGrupoMercadologico", value);
				RaiseDataMemberChanging(@"Merc1IdPrdGrupoMercadologico");
				_Merc1IdPrdGrupoMercadologico = value;
				RaiseDataMemberChanged(@"Merc1IdPrdGrupoMercadologico");
			}
		}
	}
	#endregion
}
}
