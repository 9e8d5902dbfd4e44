/*
 * Declares seven data-bound identifier properties of GalralioPedido, as one part of a partial
 * class that derives from Entity: document type, branch, supplier, economic group, the item key,
 * sales channel and store. Each property wraps a backing field with the same setter sequence:
 * return if the value is unchanged, pass the proposed value to ValidateProperty, raise the
 * changing notification, store the value, then raise the changed notification. Attributes on each
 * property supply DataContract and XmlSerializer mapping, display labels and lookup metadata.
 * IdFilialPfj, IdLjvCanalVenda and IdLoja share the LookUpLjvLojaPedido lookup.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	public partial class GalralioPedido : Entity
	{
		#region Simple Properties

		/// <summary>
		/// A required short identifier. IsRequired=true makes DataContractSerializer reject input
		/// that lacks this member. EmitDefaultValue=true keeps a value of 0 in the output instead
		/// of omitting it. XmlAttribute makes XmlSerializer write the value as an attribute rather
		/// than a child element.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdDocumentoTipo")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Documento Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1003];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion=false, LookUpInfo="Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#2#false##::LookUpMvdDocumentoTipo##false#true#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
		public short IdDocumentoTipo
		{
			get { return _IdDocumentoTipo; }
			set
			{
				// Equality guard: assigning the value the field already holds returns at once, so
				// no validation runs and no notification fires. For example, setting 3 while the
				// field holds 3 does nothing.
				if (_IdDocumentoTipo != value)
				{
					// Validation sees the proposed value while the getter still returns the old
					// one, and it runs before any notification. If it throws, the remaining lines
					// are skipped, so the field keeps its old value and no event fires.
					ValidateProperty("IdDocumentoTipo", value);
					// Raised before the assignment, so a handler that reads IdDocumentoTipo
					// through the getter still gets the old value.
					RaiseDataMemberChanging("IdDocumentoTipo");
					// Only this line changes state. It runs after validation and the changing
					// notification, and it must stay between the two notifications.
					_IdDocumentoTipo = value;
					// Raised after the assignment, so handlers read the new value. Keep the
					// notification name in step with the property name and DataMember name, which
					// all use the same text.
					RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
	
		/// <summary>
		/// The int id of the branch, shown with the label "Filial da Loja". Its lookup,
		/// LookUpLjvLojaPedido, also serves IdLjvCanalVenda and IdLoja, and its LookUpInfo maps
		/// store columns such as IdFilialPfj and IdLjvCanalVenda back onto this entity. A change to
		/// that lookup therefore affects all three properties.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFilialPfj")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Filial da Loja", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Filial da Loja)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="Int32#IdFilialPfj#true##12:0##Id Filial Pfj#11#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				// The int comparison means that reassigning the current branch id leaves the
				// entity untouched and raises no events.
				if (_IdFilialPfj != value)
				{
					// Validation precedes both notifications, as in the other setters in this
					// class.
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					// Handlers of the changed notification see the stored branch id. Any logic
					// that reacts to a new branch should read it here, not at the changing
					// notification.
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
	
		/// <summary>
		/// The int supplier id. It is required for serialization and is picked through the
		/// LookUpTbcFornecedor lookup. The lookup's display columns show the supplier code and
		/// name, and the id column itself is flagged false in LookUpColumns.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdFornecedor")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Fornecedor", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Id Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{\"CodigoFornecedor\" : \"Código do Fornecedor\", \"IdFornecedor\" : \"Id Fornecedor\", \"NomeFornecedor\" : \"Fornecedor\"}];LookUpColumns[{\"CodigoFornecedor\" : true, \"IdFornecedor\" : false, \"NomeFornecedor\" : true}];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_FORNECEDOR.ID_FORNECEDOR", IsSuggestion=false, LookUpInfo="Int32#IdFornecedor#true##12:0##Id Fornecedor#1#false##::LookUpTbcFornecedor##false#true#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
		public int IdFornecedor
		{
			get { return _IdFornecedor; }
			set
			{
				// When the supplier id is unchanged, the setter exits without validating or
				// notifying.
				if (_IdFornecedor != value)
				{
					// Receives the proposed supplier id before the field is overwritten. If this
					// call throws, the previous supplier stays assigned.
					ValidateProperty("IdFornecedor", value);
					RaiseDataMemberChanging("IdFornecedor");
					_IdFornecedor = value;
					// Handlers of the changed notification see the new supplier id.
					RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}
	
		/// <summary>
		/// The economic group id. Unlike the branch, supplier and store ids, its FunctionalPoint
		/// string names no lookup and its LookUpInfo is empty, so no selection dialog metadata is
		/// attached. It uses display Order=3, the same as IdLjvCanalVenda.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdGpecon")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id / Descrição do Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion=false, LookUpInfo="")]
		public int IdGpecon
		{
			get { return _IdGpecon; }
			set
			{
				// The int comparison means an unchanged economic group id produces no validation
				// and no notifications.
				if (_IdGpecon != value)
				{
					// Validation and the two notifications below follow the same order as the
					// other setters, so any shared handling in Entity sees this property like the
					// rest.
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
	
		/// <summary>
		/// The entity key, marked with KeyAttribute and labelled "Item". Its metadata declares
		/// IsAutomaticSequency[true] and a NumericTextBox editor. Because it is the key, changing
		/// it changes which record the entity identifies.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdGalralioPedido")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Item", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[KeyAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO", IsSuggestion=false, LookUpInfo="")]
		public int IdGalralioPedido
		{
			get { return _IdGalralioPedido; }
			set
			{
				// Setting the key to its current value does nothing, so re-applying the same id
				// raises no change notifications.
				if (_IdGalralioPedido != value)
				{
					// The key goes through the same validation call as every other property before
					// it is stored.
					ValidateProperty("IdGalralioPedido", value);
					RaiseDataMemberChanging("IdGalralioPedido");
					_IdGalralioPedido = value;
					// Handlers of the changed notification observe the new key. Code that tracks
					// entities by key should react here, not at the changing notification.
					RaiseDataMemberChanged("IdGalralioPedido");
				}
			}
		}
	
		/// <summary>
		/// A nullable sales channel id. DataMember omits IsRequired, which defaults to false, so
		/// the member may be absent when deserializing. AutoGenerateField=false keeps it out of
		/// automatically generated forms, and its metadata sets ExcludedAsFilter[true] and
		/// IsNull[true].
		/// </summary>
		[DataMember(Name="IdLjvCanalVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Ljv Canal Venda", Description="", Order=3, AutoGenerateField=false, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion=false, LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#12#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false")]
		public Nullable<int> IdLjvCanalVenda
		{
			get { return _IdLjvCanalVenda; }
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null against any
				// number as different. Setting null over null is skipped, while setting 7 over
				// null, or null over 7, runs the full sequence.
				if (_IdLjvCanalVenda != value)
				{
					// Null can reach validation here, so any rule applied to this property must
					// accept an absent value.
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					// Handlers of the changed notification may receive a null value from the
					// getter.
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}
	
		/// <summary>
		/// A nullable store id with display Order=24. It is not required in the data contract and
		/// is picked through the shared LookUpLjvLojaPedido lookup, whose LookUpInfo lists IdLoja
		/// among the columns it maps back.
		/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO.LJV_LOJA.ID_LOJA", IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#13#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false")]
		public Nullable<int> IdLoja
		{
			get { return _IdLoja; }
			set
			{
				// The lifted comparison behaves as for IdLjvCanalVenda: clearing an already null
				// store id is a no-op, while clearing a set one validates and notifies.
				if (_IdLoja != value)
				{
					// Validation receives the proposed store id, possibly null, before the field
					// changes.
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					// Handlers of the changed notification see the new store id, or null when it
					// was cleared.
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
	
		#endregion
    }
}
