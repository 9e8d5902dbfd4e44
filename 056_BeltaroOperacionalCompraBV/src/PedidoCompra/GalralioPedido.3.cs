/*
 * Declares eight scalar properties of the GalralioPedido entity. Each is backed by a private field
 * and carries attributes for data contract serialization, XML attribute serialization, display
 * metadata and the lookup screens that fill it. Every setter follows one sequence: it returns at
 * once when the new value equals the stored one; otherwise it validates the value by name, raises
 * a changing notification, stores the value and raises a changed notification. The names handed to
 * those calls are literal strings, so renaming a property without editing its strings leaves them
 * pointing at the old name. Three pairs share a lookup: IdOperacaoFinalidade with LxTipoOperacao,
 * IdPedidoStatus with LxStatusGalralioPedido, and IdStkDeposito with Inativo.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;

using Beltaro.Data;

using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	public partial class GalralioPedido: Entity 
	{
		#region Propriedades
		
		// Campos comuns
		[DataMember(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_ID_OPERACAO_FINALIDADE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#1#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false")]
		[Display(Name = "Id Operacao Finalidade", Description = "", AutoGenerateField=true, Order = 2, GroupName = "")]
		[Editable(true)]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				// Comparing first means that assigning the value already held, such as 5 over 5,
				// skips validation and raises neither notification, so listeners only hear of real
				// changes.
				if (_IdOperacaoFinalidade != value)
				{
					// Validation runs before either notification and before the store. If it
					// throws, the exception leaves the field at its old value and no notification
					// has been raised.
					ValidateProperty("IdOperacaoFinalidade", value);
					// Raised before the assignment, so a handler that reads IdOperacaoFinalidade
					// here still gets the previous value.
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					// Raised only after the store, so handlers now read the new value. Keeping
					// Changing and Changed on either side of the assignment is what lets a
					// listener see both the before and the after state.
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		/// <summary>
		/// IsRequired on this DataMember makes data contract deserialization fail when the
		/// IdPedidoStatus element is absent. The IdOperacaoFinalidade, LxStatusGalralioPedido and
		/// LxTipoOperacao members carry the same requirement.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_STATUS_PADRAO_PEDIDO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Id Pedido Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", LookUpInfo = "Int32#IdPedidoStatus#true##12:0##Id Pedido Status#1#false##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false")]
		[Display(Name = "Id Pedido Status", Description = "", AutoGenerateField=true, Order = 2, GroupName = "")]
		[Editable(true)]
		public int IdPedidoStatus
		{
			get { return _IdPedidoStatus; }
			set
			{
				// When the backing field still holds the int default 0, assigning 0 returns here
				// without notification, and only a nonzero value starts the validate and notify
				// sequence.
				if (_IdPedidoStatus != value)
				{
					ValidateProperty("IdPedidoStatus", value);
					RaiseDataMemberChanging("IdPedidoStatus");
					_IdPedidoStatus = value;
					// Same Changing, store, Changed order as the other setters, with the string
					// matching this property's name.
					RaiseDataMemberChanged("IdPedidoStatus");
				}
			}
		}
		/// <summary>
		/// Not marked IsRequired, so data contract deserialization accepts input without an
		/// IdStkDeposito element and does not set the property. EmitDefaultValue=true still writes
		/// the member when it is null. AutoGenerateField=false makes this the only property here
		/// left out of automatically generated display fields.
		/// </summary>
		[DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#14#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false")]
		[Display(Name = "Id Stk Deposito", Description = "", AutoGenerateField=false, Order = 9, GroupName = "")]
		[Editable(true)]
		public Nullable<int> IdStkDeposito
		{
			get { return _IdStkDeposito; }
			set
			{
				// Lifted comparison on Nullable<int>: null over null counts as equal and returns
				// early, while null over 0 or 0 over null counts as a change and runs validation
				// and both notifications.
				if (_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					// Changed follows the store, so a handler sees null here when the property was
					// just cleared.
					RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
		/// <summary>
		/// Nullable and optional in the data contract like IdStkDeposito, but marked editable in
		/// its FunctionalPoint metadata and shown in generated display fields. Its lookup,
		/// LookUpPrdTabelaPreco, is the only one in this class that reads PRD_TABELA_PRECO.
		/// </summary>
		[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.PRD_TABELA_PRECO.ID_TAB_PRECO", LookUpInfo = "System.Nullable<Int32>#IdTabPreco#true##12:0##Id Tab Preco#3#false##::LookUpPrdTabelaPreco##false#true#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false")]
		[Display(Name = "Id Tab Preco", Description = "", AutoGenerateField=true, Order = 10, GroupName = "")]
		[Editable(true)]
		public Nullable<int> IdTabPreco
		{
			get { return _IdTabPreco; }
			set
			{
				// A cleared price table is null, which is distinct from 0, so switching between
				// the two goes through the full validate and notify sequence.
				if (_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					// Raised after the store, like the other setters, so handlers read the new
					// price table id.
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states: null, false and true. Its EdmKey points at the
		/// INATIVO column reached through LJV_LOJA, and it is filled from the same
		/// LookUpLjvLojaPedido lookup as IdStkDeposito. The metadata renders it as a CheckBox.
		/// </summary>
		[DataMember(Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaPedido];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvLojaPedido];LookUpFinalize[finalizeLookUpLjvLojaPedido];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"CodigoFilial\" : \"Código da Filial\", \"DescBandeiraRede\" : \"Bandeira Rede\", \"DescDeposito\" : \"Depósito\", \"NomeFilial\" : \"Filial\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdBandeiraRede\" : \"Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodDeposito\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"CodigoFilial\" : true, \"DescBandeiraRede\" : false, \"DescDeposito\" : false, \"NomeFilial\" : true, \"DescGrupoEconomico\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"IdStkDeposito\" : false, \"Inativo\" : false}];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.LJV_LOJA.INATIVO", LookUpInfo = "Boolean#Inativo#false##0##Inativo#15#false##::LookUpLjvLojaPedido##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#CodDeposito,DescDeposito,IdStkDeposito[CodDeposito,DescDeposito,IdStkDeposito]#CodLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];DescLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];IdLoja[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito];Inativo[CodDeposito=CodDeposito,CodigoFilial=CodigoFilial,DescBandeiraRede=DescBandeiraRede,DescDeposito=DescDeposito,NomeFilial=NomeFilial,DescGrupoEconomico=DescGrupoEconomico,IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,IdStkDeposito=IdStkDeposito]#true#false")]
		[Display(Name = "Inativo", Description = "", AutoGenerateField=true, Order = 25, GroupName = "")]
		[Editable(true)]
		public Nullable<bool> Inativo
		{
			get { return _Inativo; }
			set
			{
				// null and false compare as different under the lifted operator, so changing false
				// to null counts as a change and raises both notifications.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					// Listeners receive this after the store, so they read whichever of null,
					// false or true was just set.
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// A byte, so values range from 0 to 255, chosen through a ComboBox over the
		/// LX_MODALIDADE_FRETE domain. It has no lookup, which is why its LookUpInfo is empty.
		/// Unlike LxTipoOperacao, it is not IsRequired in the data contract. Nothing in this getter
		/// or setter applies the default key named in its metadata.
		/// </summary>
		[DataMember(Name="LxModalidadeFrete", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_MODALIDADE_FRETE];KpiName[];KpiRelatedAttribute[];DefaultValue[[COMPRAS_MODALIDADE_FRETE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LX_MODALIDADE_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="GALRALIO_PEDIDO.LX_MODALIDADE_FRETE")]
		[Display(Name = "Tipo de Frete", Description = "", AutoGenerateField=true, Order = 3, GroupName = "")]
		[Editable(true)]
		public byte LxModalidadeFrete
		{
			get { return _LxModalidadeFrete; }
			set
			{
				// The byte comparison is exact, so only a different code between 0 and 255 passes
				// this guard.
				if (_LxModalidadeFrete != value)
				{
					ValidateProperty("LxModalidadeFrete", value);
					RaiseDataMemberChanging("LxModalidadeFrete");
					_LxModalidadeFrete = value;
					// Raised once per real change, after the new code is stored.
					RaiseDataMemberChanged("LxModalidadeFrete");
				}
			}
		}
		/// <summary>
		/// LxStatusGalralioPedido is an int, while the other Lx fields here are bytes. A type change
		/// here must also be made in its LookUpInfo, which declares Int32.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxStatusGalralioPedido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescStatus];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGalralioPedidoStatus];LookUpTitle[Seleção de (Tipo de Status)];LookUpQuery[executeLookUpGalralioPedidoStatus];LookUpFinalize[finalizeLookUpGalralioPedidoStatus];LookUpDisplayColumns[{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}];LookUpColumns[{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"LxStatusGalralioPedido\" : true}];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatus##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable###true#false")]
		[Display(Name = "Tipo de Status", Description = "", AutoGenerateField=true, Order = 4, GroupName = "")]
		[Editable(true)]
		public int LxStatusGalralioPedido
		{
			get { return _LxStatusGalralioPedido; }
			set
			{
				// The status type is filled from the LookUpGalralioPedidoStatus lookup together with
				// IdPedidoStatus. Setting one here does not update the other, so callers must keep
				// the pair consistent.
				if (_LxStatusGalralioPedido != value)
				{
					// As in the other setters, validation precedes the changing notification. A
					// rejected status type therefore leaves the stored value and its pairing with
					// IdPedidoStatus untouched.
					ValidateProperty("LxStatusGalralioPedido", value);
					RaiseDataMemberChanging("LxStatusGalralioPedido");
					_LxStatusGalralioPedido = value;
					// Handlers run after the store, so code reacting here can read the new status
					// type alongside whatever IdPedidoStatus currently holds.
					RaiseDataMemberChanged("LxStatusGalralioPedido");
				}
			}
		}
		/// <summary>
		/// The byte type matches the Byte declared in its LookUpInfo. It is filled from
		/// LookUpLcfOperacaoFinalidade, the same lookup as IdOperacaoFinalidade, yet this setter
		/// does not touch IdOperacaoFinalidade, so callers must set both to keep them consistent.
		/// The FunctionalPoint metadata marks it not editable and renders it as a NumericTextBox.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxTipoOperacao\" : \"Tipo de Operação\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"LxTipoOperacao\" : true}];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, EdmKey="GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO", LookUpInfo = "Byte#LxTipoOperacao#false##3:0#LX_TIPO_OPERACAO#Tipo de Operação#3#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#true#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Compra.BV.PedidoCompra#IQueryable#DescOperacao[DescOperacao]##true#false")]
		[Display(Name = "Lx Tipo Operacao", Description = "", AutoGenerateField=true, Order = 14, GroupName = "")]
		[Editable(true)]
		public byte LxTipoOperacao
		{
			get { return _LxTipoOperacao; }
			set
			{
				// Reassigning the same operation type code returns here, so a lookup that rewrites
				// an unchanged value raises no notification.
				if (_LxTipoOperacao != value)
				{
					// Validation receives the byte while the field still holds the previous code.
					ValidateProperty("LxTipoOperacao", value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					// Fires last, after the new code is stored, completing the same sequence that
					// every setter in this class follows.
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}
		#endregion Propriedades
	}
}
