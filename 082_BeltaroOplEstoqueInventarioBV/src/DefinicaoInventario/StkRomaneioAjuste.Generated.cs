/*
 * Defines the StkRomaneioAjuste entity, which derives from Beltaro.Data.Entity and exposes six
 * identifier properties over private backing fields. Each setter runs the same sequence: it
 * compares the new value to the stored one, validates it, raises a changing notification, stores
 * it and raises a changed notification. Nothing runs when the value is unchanged. The attributes
 * tell DataContract and XML serialization, the DataAnnotations metadata and the Beltaro
 * FunctionalPoint and publication metadata how each column maps to its database path and lookup.
 * IdStkRomaneioAjuste is the only member marked as the entity key.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Resources;
	using System.Security.Principal;
	using Beltaro.Operacional.BM;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;

	public partial class StkRomaneioAjuste : Beltaro.Data.Entity
	{
		#region Propriedades
		/// <summary>
		/// Store identifier, declared as Nullable&lt;int&gt; and without IsRequired, so
		/// DataContract deserialization accepts input where this member is absent. Its
		/// FilterDataKey and EdmKey reach LJV_LOJA.ID_LOJA through STK_ROMANEIO, not through a
		/// column of the adjustment table itself. It uses the same LookUpLjvLoja lookup, query and
		/// finalize names as IdStkDepositoLoja.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			// Returns the backing field as stored, with no loading or defaulting, so the value
			// stays null until a setter call or deserialization fills it.
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and skips the
				// block, while null against 7, or 7 against 8, counts as different and runs it.
				// Because of this guard, assigning the current value raises no validation and no
				// notifications.
				if ((this._IdLoja != value))
				{
					// Validation comes first, so if ValidateProperty throws, the field is left
					// unchanged and neither notification is raised.
					this.ValidateProperty("IdLoja", value);
					// The changing notification is raised while the field still holds the old
					// value, so anything it reaches through the getter sees the previous value.
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					// Raised only after the assignment, so a getter call from this point returns
					// the new value.
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// Operation identifier typed as short, required for DataContract deserialization. Since it
		/// is a non-nullable value type, an unset instance holds 0, and EmitDefaultValue = true
		/// means that 0 is still written out. It shares the LookUpOperacaoFinalidade lookup with
		/// IdOperacaoFinalidade. Its FilterDataKey goes one level deeper than that property's,
		/// through LCF_OPERACAO_FINALIDADE to LCF_OPERACAO.ID_OPERACAO.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##6:0##Id Operacao#5#false##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			get
			{
				// Plain value return; a short cannot be null, so callers never need a null check
				// here.
				return this._IdOperacao;
			}
			set
			{
				// Ordinary short comparison: when the stored value is already 5, assigning 5 does
				// nothing, and assigning 6 runs validation and both notifications.
				if ((this._IdOperacao != value))
				{
					// As in every setter of this class, validation precedes the notifications, so
					// a throw here leaves the previous operation id in place with no events
					// raised.
					this.ValidateProperty("IdOperacao", value);
					this.RaiseDataMemberChanging("IdOperacao");
					this._IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		
		/// <summary>
		/// Operation-purpose identifier, a required int whose FilterDataKey and EdmKey stop at
		/// LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE. The same LookUpOperacaoFinalidade lookup
		/// also feeds IdOperacao, so the two properties come from one lookup row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpOperacaoFinalidade];LookUpFinalize[finalizeLookUpOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"DescOperacao\" : \"Operação\", \"DescFinalidade\" : \"Finalidade\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"LxTipoOperacao\" : \"Tipo de Operacão\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false, \"DescOperacao\" : true, \"DescFinalidade\" : true, \"IdFinalidade\" : false, \"IdOperacao\" : false, \"LxTipoOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#1#false##::LookUpOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];IdOperacaoFinalidade[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxTipoOperacao[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovQtde[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[DescOperacao=DescOperacao,DescFinalidade=DescFinalidade,IdFinalidade=IdFinalidade,IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get
			{
				return this._IdOperacaoFinalidade;
			}
			set
			{
				// Value comparison on int; an unchanged assignment is a no-op, so repeated sets
				// from a binding cannot trigger repeated change notifications.
				if ((this._IdOperacaoFinalidade != value))
				{
					this.ValidateProperty("IdOperacaoFinalidade", value);
					this.RaiseDataMemberChanging("IdOperacaoFinalidade");
					// The store sits between the two notifications; moving it before
					// RaiseDataMemberChanging would make the changing notification see the new
					// value instead of the old one.
					this._IdOperacaoFinalidade = value;
					this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		
		/// <summary>
		/// Warehouse identifier, a required int, and the only property here whose FunctionalPoint
		/// says IsEditable[true]; the other five say IsEditable[false]. Unlike the store and
		/// operation fields, its FilterDataKey goes straight from STK_ROMANEIO_AJUSTE to
		/// STK_DEPOSITO without passing through STK_ROMANEIO. Its lookup is LookUpStkDeposito,
		/// which lists CodDeposito, DescDeposito and IdStkDeposito.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdStkDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#2#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#IdLoja[IdLoja]##true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				// Integer comparison; when the stored id is 12, assigning 12 skips everything
				// below, while assigning 13 runs validation and both notifications.
				if ((this._IdStkDeposito != value))
				{
					// Validation runs against the incoming value, before the field changes, so a
					// rejected value never reaches the backing field.
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}
		
		/// <summary>
		/// Nullable warehouse identifier reached through the store, along the path STK_ROMANEIO,
		/// LJV_LOJA, STK_DEPOSITO, ID_STK_DEPOSITO, and filled from the same LookUpLjvLoja lookup
		/// as IdLoja. Its DisplayAttribute Name "Id Stk Deposito" and Order 9 are the same as
		/// IdStkDeposito's, so code that needs to tell the two apart has to use the property name,
		/// not the display label.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkDepositoLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomicoLoja\" : \"Grupo Econômico\", \"IdGpeconLoja\" : \"Id Gpecon\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfjLoja\" : \"Id Filial Pfj Loja\", \"CodDepositoLoja\" : \"Código do Depósito\", \"IdStkDepositoLoja\" : \"Id Stk Deposito\", \"DescDepositoLoja\" : \"Depósito Loja\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"Inativo\" : \"Inativo\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdGpeconLoja\" : false, \"IdBandeiraRede\" : false, \"IdFilialPfjLoja\" : false, \"CodDepositoLoja\" : false, \"IdStkDepositoLoja\" : false, \"DescDepositoLoja\" : false, \"IdLjvCanalVenda\" : false, \"Inativo\" : false}];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDepositoLoja#true##12:0##Id Stk Deposito#8#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario#IQueryable#DescGrupoEconomicoLoja,IdGpeconLoja[DescGrupoEconomicoLoja,IdGpeconLoja]#CodLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda];Inativo[DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdGpeconLoja=IdGpeconLoja,IdBandeiraRede=IdBandeiraRede,IdFilialPfjLoja=IdFilialPfjLoja,CodDepositoLoja=CodDepositoLoja,IdStkDepositoLoja=IdStkDepositoLoja,DescDepositoLoja=DescDepositoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public System.Nullable<int> IdStkDepositoLoja
		{
			get
			{
				// Returns null when no store warehouse has been set, so callers must handle the
				// empty case before using the value as an int.
				return this._IdStkDepositoLoja;
			}
			set
			{
				// Same lifted comparison as IdLoja: clearing an already null value, or setting the
				// same id twice, raises nothing.
				if ((this._IdStkDepositoLoja != value))
				{
					// Null is passed to ValidateProperty like any other value, so whether clearing
					// this field is allowed is decided there, not in this setter.
					this.ValidateProperty("IdStkDepositoLoja", value);
					this.RaiseDataMemberChanging("IdStkDepositoLoja");
					this._IdStkDepositoLoja = value;
					this.RaiseDataMemberChanged("IdStkDepositoLoja");
				}
			}
		}
		
		/// <summary>
		/// Entity key, the only member carrying KeyAttribute, and typed as long; its
		/// FunctionalPoint sets IsAutomaticSequency[true]. The DisplayAttribute Name and the EdmKey
		/// refer to STK_ROMANEIO.ID_STK_ROMANEIO, so this key is the romaneio identifier reached
		/// through STK_ROMANEIO. It is required for DataContract deserialization and carries no
		/// lookup, as its LookUpInfo is empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdStkRomaneioAjuste", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_AJUSTE.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneioAjuste
		{
			get
			{
				// Returns the stored key; for an instance not yet filled in, this is the long
				// default of 0.
				return this._IdStkRomaneioAjuste;
			}
			set
			{
				// Long comparison; re-assigning the current key, for example 1001 over 1001,
				// leaves the entity untouched and raises no events.
				if ((this._IdStkRomaneioAjuste != value))
				{
					// The key goes through the same validation path as the other properties before
					// it changes.
					this.ValidateProperty("IdStkRomaneioAjuste", value);
					// Listeners receive the changing notification while the old key is still in
					// place.
					this.RaiseDataMemberChanging("IdStkRomaneioAjuste");
					this._IdStkRomaneioAjuste = value;
					// The changed notification comes last, after the new key is stored, keeping
					// the validate, changing, store, changed order used by every setter in this
					// class.
					this.RaiseDataMemberChanged("IdStkRomaneioAjuste");
				}
			}
		}
		#endregion
	}
}
