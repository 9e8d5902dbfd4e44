/*
 * Describes one purchase order item through seven values, two inactive flags, a SKU purchase
 * indicator, three status or operation-type codes and a supplier item number, most of which the
 * EdmKey paths trace to tables joined to GALRALIO_PEDIDO_ITEM rather than to the item row itself.
 * Each public property wraps a private backing field, and every setter follows the same path: skip
 * if the value is unchanged, validate, raise the changing notice, store, raise the changed notice.
 * The attributes on each property drive data-contract and XML serialization, screen layout, and
 * Beltaro lookup and filter metadata. The lookup strings pair properties that come from the same
 * joined table and open the same lookup.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

/*******************************************************************************
 *                           CODE GENERATION INFO
 *
 *  Filename       : GalralioPedidoItemParentComposition.cs
 *  Namespace      : Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
 *  Class Name     : GalralioPedidoItemParentComposition
 *  Table Name     : GALRALIO_PEDIDO_ITEM
 ********************************************************************************/
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra 
{
	public partial class GalralioPedidoItemParentComposition : Beltaro.Data.Entity
	{
		#region Attributes

		/// <summary>
		/// The EdmKey and FilterDataKey paths both run through LCF_OPERACAO_FINALIDADE, so this
		/// flag belongs to the operation purpose joined to the item, and it opens the same
		/// LookUpLcfOperacaoFinalidadeItem lookup as LxTipoOperacao. IsRequired=true makes
		/// DataContractSerializer reject input where the member is absent, and
		/// EmitDefaultValue=true writes false instead of omitting it. Editable(true) and
		/// IsEditable[false] inside FunctionalPoint are separate settings, so changing one leaves
		/// the other as it is.
		/// </summary>
		[DataMember(Name = "InativoOperacaoFinalidade", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Inativo", GroupName = "", Description = "", AutoGenerateField= true, Order= 3, ResourceType= null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""InativoOperacaoFinalidade"" : ""Inativo"", ""LxTipoOperacao"" : ""Tipo de Operação""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : false, ""InativoOperacaoFinalidade"" : false, ""LxTipoOperacao"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.INATIVO", LookUpInfo = "Boolean#InativoOperacaoFinalidade#false##0:0##Inativo#4#false##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", IsSuggestion=false)]
		public bool InativoOperacaoFinalidade
		{
			get
			{
				// Returns the backing field as stored; nothing is computed or loaded on read.
				return _InativoOperacaoFinalidade;
			}
			set 
			{
				// The inequality guard makes assigning the current value a no-op: setting false on
				// a field already false runs no validation and raises no notices.
				if( _InativoOperacaoFinalidade != value )
				{
					// Validation comes before both notices and the assignment, so neither the
					// field nor any listener is touched until the candidate value has been checked
					// under this property's name.
					ValidateProperty("InativoOperacaoFinalidade", value);
					// The changing notice fires while the field still holds the old value, so a
					// handler reading the property here sees the previous flag.
					RaiseDataMemberChanging("InativoOperacaoFinalidade");
					_InativoOperacaoFinalidade = value;
					// The changed notice follows the store, so handlers now see the new value;
					// swapping these two lines would show listeners the stale one.
					RaiseDataMemberChanged("InativoOperacaoFinalidade");
				}
			}
		}

		/// <summary>
		/// This is the inactive flag of the order status reached through GALRALIO_PEDIDO_STATUS. It
		/// shares the display name "Inativo" and Order 3 with InativoOperacaoFinalidade, so the
		/// screen relies on the lookup names to tell them apart.
		/// </summary>
		[DataMember(Name = "InativoStatus", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Inativo", GroupName = "", Description = "", AutoGenerateField= true, Order= 3, ResourceType= null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{""DescStatus"" : ""Status"", ""IdPedidoStatus"" : ""Código do Status"", ""InativoStatus"" : ""Inativo"", ""LxStatusGalralioPedido"" : ""Tipo de Status""}];LookUpColumns[{""DescStatus"" : true, ""IdPedidoStatus"" : false, ""InativoStatus"" : false, ""LxStatusGalralioPedido"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO", LookUpInfo = "Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", IsSuggestion=false)]
		public bool InativoStatus
		{
			get
			{
				return _InativoStatus;
			}
			set 
			{
				// Same guard as the other flags: re-assigning the present value raises nothing.
				if( _InativoStatus != value )
				{
					ValidateProperty("InativoStatus", value);
					// The name passed to the notices and to validation must match the property
					// name exactly, because it is the only link from the event back to this
					// member.
					RaiseDataMemberChanging("InativoStatus");
					_InativoStatus = value;
					RaiseDataMemberChanged("InativoStatus");
				}
			}
		}

		/// <summary>
		/// Comes from PRD_SKU_PRODUTO and shares LookUpPrdSkuProduto with LxStatus. Unlike the
		/// other lookups in this class, its LookUpInfo names a separate screen and lists which
		/// lookup columns are filtered by which others; for example, CodSku is filtered by
		/// IdArtigo, IdStatus, Inativo and LxStatus, while IdArtigo is filtered only by IdStatus
		/// and LxStatus. Display Order 9 puts it after most fields here.
		/// </summary>
		[DataMember(Name = "IndicaSkuCompra", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Indica Sku Compra", GroupName = "", Description = "", AutoGenerateField= true, Order= 9, ResourceType= null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Indica Sku Compra)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdArtigo"" : ""Id Artigo"", ""IdSku"" : ""Id Sku"", ""IdStatus"" : ""Código do Status"", ""Inativo"" : ""Inativo"", ""IndicaSkuCompra"" : ""Indica SKU Compra"", ""LxStatus"" : ""Tipo de Status"", ""QtdeMinCompra"" : ""Quantidade Mín. Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdArtigo"" : false, ""IdSku"" : false, ""IdStatus"" : true, ""Inativo"" : true, ""IndicaSkuCompra"" : true, ""LxStatus"" : true, ""QtdeMinCompra"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA", LookUpInfo = "Boolean#IndicaSkuCompra#false##0:0##Indica SKU Compra#6#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", IsSuggestion=false)]
		public bool IndicaSkuCompra
		{
			get
			{
				return _IndicaSkuCompra;
			}
			set 
			{
				// A bool has only two states, so any value that passes this guard is always the
				// opposite of the stored one.
				if( _IndicaSkuCompra != value )
				{
					ValidateProperty("IndicaSkuCompra", value);
					RaiseDataMemberChanging("IndicaSkuCompra");
					_IndicaSkuCompra = value;
					RaiseDataMemberChanged("IndicaSkuCompra");
				}
			}
		}

		/// <summary>
		/// The key path walks four tables, GALRALIO_PEDIDO_ITEM to PRD_SKU_PRODUTO to PRD_ARTIGO to
		/// PRD_STATUS, so this is the status code of the article behind the item's SKU, in the
		/// LX_STATUS_ARTIGO domain. As a byte it holds 0 to 255, inside the three digits allowed by
		/// Precision[3:0]; a value from 256 to 999 would fit the precision but not the type.
		/// Display Order 3 is also used by both Inativo properties.
		/// </summary>
		[DataMember(Name = "LxStatus", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Lx Status", GroupName = "", Description = "", AutoGenerateField= true, Order= 3, ResourceType= null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ARTIGO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Lx Status)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do SKU"", ""DescSku"" : ""SKU"", ""IdArtigo"" : ""Id Artigo"", ""IdSku"" : ""Id Sku"", ""IdStatus"" : ""Código do Status"", ""Inativo"" : ""Inativo"", ""IndicaSkuCompra"" : ""Indica SKU Compra"", ""LxStatus"" : ""Tipo de Status"", ""QtdeMinCompra"" : ""Quantidade Mín. Compra""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdArtigo"" : false, ""IdSku"" : false, ""IdStatus"" : true, ""Inativo"" : true, ""IndicaSkuCompra"" : true, ""LxStatus"" : true, ""QtdeMinCompra"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS", LookUpInfo = "Byte#LxStatus#false##3:0##Tipo de Status#7#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#IdArtigo,Inativo[IdArtigo,IdStatus,Inativo,LxStatus];IdStatus,LxStatus[IdStatus,LxStatus]#CodSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];DescSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];IdArtigo[IdStatus=IdStatus,LxStatus=LxStatus];IdSku[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];Inativo[IdStatus=IdStatus,LxStatus=LxStatus];IndicaSkuCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus];QtdeMinCompra[IdArtigo=IdArtigo,IdStatus=IdStatus,Inativo=Inativo,LxStatus=LxStatus]#true#false", IsSuggestion=false)]
		public byte LxStatus
		{
			get
			{
				return _LxStatus;
			}
			set 
			{
				// Byte comparison is by value, so 4 replacing 4 is skipped while 4 replacing 5
				// goes through validation and both notices.
				if( _LxStatus != value )
				{
					ValidateProperty("LxStatus", value);
					RaiseDataMemberChanging("LxStatus");
					_LxStatus = value;
					RaiseDataMemberChanged("LxStatus");
				}
			}
		}

		/// <summary>
		/// Unlike the other codes here, this one is marked IsEditable[true], shown as a ComboBox
		/// over the LX_STATUS_GALRALIO_PEDIDO domain, and names DescStatus as its connected field.
		/// It shares LookUpGalralioPedidoStatusItem with InativoStatus, and its key path goes
		/// through GALRALIO_PEDIDO_STATUS rather than the SKU tables.
		/// </summary>
		[DataMember(Name = "LxStatusGalralioPedido", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Tipo de Status", GroupName = "", Description = "",  AutoGenerateField= true, Order=4, ResourceType=null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatusItem];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatusItem];LookUpFinalize[finalizeLookUpGalralioPedidoStatusItem];LookUpDisplayColumns[{""DescStatus"" : ""Status"", ""IdPedidoStatus"" : ""Código do Status"", ""InativoStatus"" : ""Inativo"", ""LxStatusGalralioPedido"" : ""Tipo de Status""}];LookUpColumns[{""DescStatus"" : true, ""IdPedidoStatus"" : false, ""InativoStatus"" : false, ""LxStatusGalralioPedido"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable###true#false", IsSuggestion=false)]
		public int LxStatusGalralioPedido
		{
			get
			{
				return _LxStatusGalralioPedido;
			}
			set 
			{
				// Guarding here also spares listeners a changing and changed pair when a combo
				// selection is re-applied with the same code.
				if( _LxStatusGalralioPedido != value )
				{
					ValidateProperty("LxStatusGalralioPedido", value);
					RaiseDataMemberChanging("LxStatusGalralioPedido");
					_LxStatusGalralioPedido = value;
					RaiseDataMemberChanged("LxStatusGalralioPedido");
				}
			}
		}

		/// <summary>
		/// Like LxStatus it is a byte with Precision[3:0], but its domain is LX_TIPO_OPERACAO and
		/// its path goes through LCF_OPERACAO_FINALIDADE, so it shares that lookup with
		/// InativoOperacaoFinalidade. Display Order 14 is the highest in this class, so it sorts
		/// last when fields are ordered by that value.
		/// </summary>
		[DataMember(Name = "LxTipoOperacao", IsRequired=true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Lx Tipo Operacao", GroupName = "", Description = "",  AutoGenerateField= true, Order=14, ResourceType=null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacaoFinalidade"" : ""Id Operacao Finalidade"", ""InativoOperacaoFinalidade"" : ""Inativo"", ""LxTipoOperacao"" : ""Tipo de Operação""}];LookUpColumns[{""DescOperacaoFinalidade"" : true, ""IdOperacaoFinalidade"" : false, ""InativoOperacaoFinalidade"" : false, ""LxTipoOperacao"" : true}];FilterDataKey[GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#5#true##::LookUpLcfOperacaoFinalidadeItem##false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#IQueryable#DescFinalidade[DescFinalidade]##true#false", IsSuggestion=false)]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set 
			{
				if( _LxTipoOperacao != value )
				{
					// Values are checked before any notice, as with every property in this class,
					// so a change that does not pass the check leaves both the field and listeners
					// as they were.
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}

		/// <summary>
		/// This field is nullable (IsNull[true]) and, unlike the others, is not IsRequired.
		/// BeltaroStringLength(30) matches Precision[30:0], so both must change together with the
		/// column. It has no lookup, so LookUpInfo is empty.
		/// </summary>
		[DataMember(Name = "NumItemFornecedor", EmitDefaultValue = true)]
		[BeltaroStringLength(30)]
		[XmlAttribute]
		[Display(Name = "Nº Item Fornecedor", GroupName = "", Description = "", AutoGenerateField= true, Order= 5, ResourceType= null)]
		[Editable(true)]
		[FunctionalPoint(@"Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", LookUpInfo = "", IsSuggestion=false)]
		public string NumItemFornecedor
		{
			get
			{
				// May return null, since the column allows nulls and nothing here substitutes an
				// empty string.
				return _NumItemFornecedor;
			}
			set 
			{
				// For strings, != compares contents, not references, so assigning an equal copy
				// raises nothing; null and empty string are different, so switching between them
				// runs validation and both notices.
				if( _NumItemFornecedor != value )
				{
					// The candidate string, possibly null, reaches validation before anything is
					// stored, so any length rule on it sees the new value rather than the old one.
					ValidateProperty("NumItemFornecedor", value);
					RaiseDataMemberChanging("NumItemFornecedor");
					_NumItemFornecedor = value;
					// The changed notice carries only the property name, so listeners read the new
					// text back through the getter.
					RaiseDataMemberChanged("NumItemFornecedor");
				}
			}
		}
		#endregion
	}
}
