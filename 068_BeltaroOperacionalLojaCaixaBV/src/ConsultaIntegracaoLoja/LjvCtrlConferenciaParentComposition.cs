/*
 * Holds one LJV_CTRL_CONFERENCIA record as a serializable data-contract object, alongside fields
 * whose keys point into related sets such as LJV_CTRL, LJV_LOJA, TBC_FILIAL and LJV_TIPO_PGTO.
 * Each data property keeps its value in a private field. When an assignment actually changes that
 * value, the setter runs the inherited validation, then the changing notification, then the store,
 * then the changed notification, always in that order. CreateMetaDataMaps extends the base class's
 * metadata list so that four of these properties are tied to columns: one as the key and two as
 * foreign keys. The two status codes become display text by a domain-dictionary lookup made each
 * time the matching name property is read.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
{
	/// <summary>
	/// LjvCtrlConferenciaParentComposition
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[LjvCtrlTipoPgto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCtrlConferencia];ReadOnly[false];Entities[LJV_CTRL_CONFERENCIA:IdCtrlConferencia];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_CTRL_CONFERENCIA];EntityRelations[LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#LJV_TERMINAL(LJV_TERMINAL)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_VENDEDOR1(LJV_VENDEDOR)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvCtrlConferencia")]
	public class LjvCtrlConferenciaParentComposition : Beltaro.Data.Entity
    {
		#region LjvCtrlTipoPgto
		#region Attributes
		/// <summary>
		/// Backing field for DataMov, keyed to LJV_CTRL_CONFERENCIA.DATA_MOV. It is one of the four
		/// properties that CreateMetaDataMaps maps to a column. As a DateTime it holds
		/// DateTime.MinValue until something assigns it.
		/// </summary>
		private System.DateTime _DataMov;
		/// <summary>
		/// DataMov
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataMov", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data Integração", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.DATA_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV")]
		public System.DateTime DataMov
		{
			get
			{
				return _DataMov;
			}
			set
			{
				// The guard skips validation and both notifications when the new value equals the
				// stored one. DateTime equality compares ticks only, so the same instant with a
				// different Kind counts as unchanged and is not stored.
				if (_DataMov != value)
				{
					// Validation runs before anything changes. If ValidateProperty throws for a
					// rejected value, no notification has been raised yet and the old value stays
					// in place.
					ValidateProperty("DataMov", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the new value is stored. Moving the assignment outside this pair
					// would show listeners the wrong value at each event.
					RaiseDataMemberChanging("DataMov");
					_DataMov = value;
					RaiseDataMemberChanged("DataMov");
				}
			}
		}

		/// <summary>
		/// Backing field for the payment type description, keyed to LJV_TIPO_PGTO.DESC_TIPO_PGTO.
		/// Its attributes carry the same lookup name, query and finalize entries as LxIdTipoPgto.
		/// It may be null, is limited to 60 characters by BeltaroStringLength, and gets no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _DescTipoPgto;
		/// <summary>
		/// DescTipoPgto
		/// </summary>
		[DataMember(Name = "DescTipoPgto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Tipo de Pagamento", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo de Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"DescTipoPgto\" : \"Tipo de Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.DESC_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescTipoPgto#false##60:0##Tipo de Pagamento#0#true##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
		public string DescTipoPgto
		{
			get
			{
				return _DescTipoPgto;
			}
			set
			{
				// String inequality here compares by ordinal value, so null and "" count as
				// different. Replacing null with an empty string still validates and raises both
				// notifications.
				if (_DescTipoPgto != value)
				{
					ValidateProperty("DescTipoPgto", value);
					RaiseDataMemberChanging("DescTipoPgto");
					_DescTipoPgto = value;
					RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}

		/// <summary>
		/// Backing field for IdControle, held as a long with 12-digit precision in its attributes,
		/// while the conference key itself is an int. CreateMetaDataMaps maps it to ID_CONTROLE as
		/// a foreign key into LJV_CTRL, the parent set named in the class attribute. Unlike most
		/// properties here, its Display sets AutoGenerateField to false.
		/// </summary>
		private long _IdControle;
		/// <summary>
		/// Restrição para o Id do controle da loja.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Controle", Description = "", Order = 2,  AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE")]
		public long IdControle
		{
			get
			{
				return _IdControle;
			}
			set
			{
				// An unchanged long skips every side effect, so a fresh instance keeps 0 until a
				// different value arrives.
				if (_IdControle != value)
				{
					ValidateProperty("IdControle", value);
					RaiseDataMemberChanging("IdControle");
					_IdControle = value;
					RaiseDataMemberChanged("IdControle");
				}
			}
		}

		/// <summary>
		/// Backing field for the entity key. It carries [Key], is marked IsKey in
		/// CreateMetaDataMaps, and is named as TemporaryKeyName in the class attribute. Its
		/// attributes flag it as an automatic sequence, and a fresh instance holds 0 until a value
		/// is assigned.
		/// </summary>
		private int _IdCtrlConferencia;
		/// <summary>
		/// ID_CTRL_CONFERENCIA
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCtrlConferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Ctrl Conferencia", Description = "", Order = 2,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Key]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA")]
		public int IdCtrlConferencia
		{
			get
			{
				return _IdCtrlConferencia;
			}
			set
			{
				// A key change goes through the same validate-and-notify path as any other field,
				// so listeners cannot tell it apart from an ordinary property change.
				if (_IdCtrlConferencia != value)
				{
					ValidateProperty("IdCtrlConferencia", value);
					RaiseDataMemberChanging("IdCtrlConferencia");
					_IdCtrlConferencia = value;
					RaiseDataMemberChanged("IdCtrlConferencia");
				}
			}
		}

		/// <summary>
		/// Backing field for the payment type id. It is a nullable byte, so a record may carry no
		/// payment type. CreateMetaDataMaps maps it to LX_ID_TIPO_PGTO as a foreign key into
		/// LJV_TIPO_PGTO.
		/// </summary>
		private byte? _LxIdTipoPgto;
		/// <summary>
		/// Restrição para identificação do tipo de pagamento. 
		/// </summary>
		[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 3,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Lx Id Tipo Pgto)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{\"DescTipoPgto\" : \"Tipo de Pagamento\", \"LxIdTipoPgto\" : \"Lx Id Tipo Pgto\"}];LookUpColumns[{\"DescTipoPgto\" : true, \"LxIdTipoPgto\" : false}];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#LxIdTipoPgto#true##3:0##Lx Id Tipo Pgto#1#false##::LookUpLjvTipoPgto##false#false#LJV_TIPO_PGTO#LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
		public byte? LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				// This uses lifted comparison on byte?. Null against null counts as unchanged,
				// while null against 0 or 0 against null counts as a change. Clearing or setting
				// the id therefore raises both notifications exactly once.
				if (_LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		/// <summary>
		/// Backing field for the operation status code, whose text comes from the
		/// LX_STATUS_OPERACAO domain through LxStatusOperacaoName. It has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		private byte _LxStatusOperacao;
		/// <summary>
		/// Restrição para o data query. Status da Operação.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusOperacao", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Status da Operação", Description = "", Order = 3,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_OPERACAO")]
		public byte LxStatusOperacao
		{
			get
			{
				return _LxStatusOperacao;
			}
			set
			{
				// Assigning a new code does not touch _lxStatusOperacaoName. The name catches up
				// the next time LxStatusOperacaoName is read, because that getter recomputes from
				// this value. Only LxStatusOperacao notifications are raised here.
				if (_LxStatusOperacao != value)
				{
					ValidateProperty("LxStatusOperacao", value);
					RaiseDataMemberChanging("LxStatusOperacao");
					_LxStatusOperacao = value;
					RaiseDataMemberChanged("LxStatusOperacao");
				}
			}
		}

		/// <summary>
		/// Backing field for the record status code. LxStatusRegistroName reads it against the
		/// LX_STATUS_REGISTRO domain, the same way the operation status is handled.
		/// </summary>
		private byte _LxStatusRegistro;
		/// <summary>
		/// Status do registro
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Status do Registro", Description = "", Order = 4,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			set
			{
				// No notification is raised for LxStatusRegistroName, even though its value
				// depends on this field. Only LxStatusRegistro's own changing and changed events
				// fire.
				if (_LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

		/// <summary>
		/// Backing field for the branch code reached through LJV_CTRL.TBC_FILIAL. Its EdmKey starts
		/// at LJV_CTRL, while its FilterDataKey starts at LJV_CTRL_CONFERENCIA, and its attributes
		/// exclude it as a filter. It may be null and is limited to 18 characters.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Código da filial.
		/// </summary>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// Same ordinal string comparison as the other text properties: null and "" differ,
				// and equal text skips validation.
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
		/// Backing field for the store code from LJV_CTRL.LJV_LOJA, limited to 20 characters.
		/// IsRequired makes DataContractSerializer reject incoming data that lacks this member.
		/// Because EmitDefaultValue is true, a null value is still written out.
		/// </summary>
		private string _CodLoja;
		/// <summary>
		/// Código Loja
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Backing field for LJV_CTRL.DATA_CTRL, the parent control's date. It is separate from
		/// DataMov, which belongs to this conference row itself. Both use DataFormatString "d", so
		/// they display as a short date.
		/// </summary>
		private System.DateTime _DataCtrl;
		/// <summary>
		/// Data do Movimento
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Data do Movimento", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
		public System.DateTime DataCtrl
		{
			get
			{
				return _DataCtrl;
			}
			set
			{
				// Same tick-only DateTime comparison as DataMov: only a different instant raises
				// the notifications.
				if (_DataCtrl != value)
				{
					ValidateProperty("DataCtrl", value);
					RaiseDataMemberChanging("DataCtrl");
					_DataCtrl = value;
					RaiseDataMemberChanged("DataCtrl");
				}
			}
		}

		/// <summary>
		/// Backing field for the economic group description from TBC_GRUPO_ECONOMICO via LJV_CTRL,
		/// limited to 60 characters. Its ConnectedField entry names IdGpecon, pairing this text
		/// with the group id property.
		/// </summary>
		private string _DescGrupoEconomico;
		/// <summary>
		/// DESC_GRUPO_ECONOMICO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if (_DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}

		/// <summary>
		/// Backing field for the store description from LJV_CTRL.LJV_LOJA, limited to 60
		/// characters. Like CodLoja, it is required in the data contract even though it is a
		/// reference type.
		/// </summary>
		private string _DescLoja;
		/// <summary>
		/// DESC_LOJA
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Backing field for the branch id from LJV_CTRL.TBC_FILIAL. NomeFilial names this property
		/// as its ConnectedField. As an int, it defaults to 0.
		/// </summary>
		private int _IdFilialPfj;
		/// <summary>
		/// Chave única de identificação da filial.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código / Descrição da Filial", Description = "", Order = 2,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Backing field for the economic group id, the target of DescGrupoEconomico's
		/// ConnectedField. It is reached through LJV_CTRL.TBC_GRUPO_ECONOMICO.
		/// </summary>
		private int _IdGpecon;
		/// <summary>
		/// Chave única de identificação do grupo econômico.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Backing field for the store id from LJV_CTRL.LJV_LOJA, the same set that supplies
		/// CodLoja and DescLoja. Its display order is 24.
		/// </summary>
		private int _IdLoja;
		/// <summary>
		/// Id_Loja
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_LOJA.ID_LOJA")]
		public int IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Backing field for the seller id from LJV_CTRL.LJV_VENDEDOR. It holds 0 until assigned.
		/// </summary>
		private int _IdVendedor;
		/// <summary>
		/// ID_VENDEDOR
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Código do Vendedor", Description = "", Order = 9,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR")]
		public int IdVendedor
		{
			get
			{
				return _IdVendedor;
			}
			set
			{
				if (_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// Backing field for the branch name from LJV_CTRL.TBC_FILIAL. It may be null, is limited
		/// to 60 characters, and is connected to IdFilialPfj.
		/// </summary>
		private string _NomeFilial;
		/// <summary>
		/// Nome da filial.
		/// </summary>
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Nome Filial", Description = "", Order = 6,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				if (_NomeFilial != value)
				{
					ValidateProperty("NomeFilial", value);
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Backing field for the seller name from LJV_CTRL.LJV_VENDEDOR. It may be null and allows
		/// up to 120 characters, the widest text limit in this class.
		/// </summary>
		private string _NomeVendedor;
		/// <summary>
		/// NOME_VENDEDOR
		/// </summary>
		[DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Vendedor", Description = "", Order = 15,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CTRL_CONFERENCIA.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get
			{
				return _NomeVendedor;
			}
			set
			{
				// Unchanged text returns here without validating, so repeated assignment of the
				// same name costs nothing.
				if (_NomeVendedor != value)
				{
					ValidateProperty("NomeVendedor", value);
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}

		#endregion
		#endregion

		#region Metadata

		/// <summary>
		/// Metodo de criação do MetaDataMap
		/// </summary>
		/// <returns>MetaDataMap</returns>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base list keeps whatever metadata Entity already contributes. This
			// method only adds to that list.
			var Result = base.CreateMetaDataMaps();
			// Finds the LJV_CTRL_CONFERENCIA entry by its qualified set name. FirstOrDefault
			// yields null when the base list has no such entry, and if several match, only the
			// first one is extended.
			var qm = Result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_CTRL_CONFERENCIA")
			.FirstOrDefault();
			if (qm == null)
			{
				// A missing entry is created with CheckExistence off and typed to the
				// LJV_CTRL_CONFERENCIA model class. It is appended to Result so that the property
				// maps below have an owner and are returned with the list.
				qm = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false , EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA) , QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA" };		Result.Add(qm);
			}
			// Maps DataMov to DATA_MOV as a plain, updatable column that is neither key nor
			// foreign key.
			qm.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CTRL_CONFERENCIA.DATA_MOV",
				Source = "DataMov",
				Target = "DATA_MOV",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA",
				RelationPropertyName = "LJV_CTRL_CONFERENCIA"
			}
			);
			// IdCtrlConferencia is the only entry added here with IsKey set. This matches the
			// [Key] attribute on the property.
			qm.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CTRL_CONFERENCIA.ID_CTRL_CONFERENCIA",
				Source = "IdCtrlConferencia",
				Target = "ID_CTRL_CONFERENCIA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL_CONFERENCIA",
				RelationPropertyName = "LJV_CTRL_CONFERENCIA"
			}
			);
			// This entry is flagged IsFK and names LJV_CTRL as both its set and its relation, yet
			// it is still added to the LJV_CTRL_CONFERENCIA entry, whose ID_CONTROLE column it
			// targets.
			qm.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CTRL_CONFERENCIA.LJV_CTRL.ID_CONTROLE",
				Source = "IdControle",
				Target = "ID_CONTROLE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_CTRL",
				RelationPropertyName = "LJV_CTRL"
			}
			);
			// Follows the same foreign-key pattern toward LJV_TIPO_PGTO, targeting the
			// LX_ID_TIPO_PGTO column.
			qm.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LJV_CTRL_CONFERENCIA.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO",
				Source = "LxIdTipoPgto",
				Target = "LX_ID_TIPO_PGTO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.LJV_TIPO_PGTO",
				RelationPropertyName = "LJV_TIPO_PGTO"
			}
			);
			// Only these four properties get property maps from this method. Others, such as
			// CodLoja, DescLoja or NomeVendedor, get no entry here.
			return Result;
		}

		#endregion

		#region HelpMethods

		#region GetDomainValues

		/// <summary>
		/// Identifica os valores do dominio de LxStatusOperacaoName
		/// </summary>
		/// <returns>Dicionario de valores</returns>
		public Dictionary<string, string> GetLxStatusOperacaoValues()
		{
			// Delegates to the shared LX_STATUS_OPERACAO domain. LxStatusOperacaoName looks up the
			// returned keys using the decimal text of the status byte.
			return Domains.LX_STATUS_OPERACAO.GetValues();
		}

		/// <summary>
		/// Holds the last computed operation status text. The getter rewrites this field on every
		/// read, so it never keeps a value past the next read.
		/// </summary>
		private string _lxStatusOperacaoName;
		/// <summary>
		/// LxStatusOperacaoName
		/// </summary>		
		[DataMember(IsRequired = false, Name = "LxStatusOperacaoName", EmitDefaultValue = true)]
		[Editable(false)]
		[Display(Name = "Status da Operação", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusOperacaoName
		{
			get
			{
				// IsNull is an extension called on a plain byte. When it reports true, the name
				// becomes an empty string.
				if (LxStatusOperacao.IsNull())
				{
					_lxStatusOperacaoName = string.Empty;
				}
				else
				{
					// Traces as follows: a status of 3 becomes the key "3", which is looked up in
					// the domain dictionary. If that key is absent, the result is an empty string
					// rather than an exception.
					var key = LxStatusOperacao.ToString();
					var values = GetLxStatusOperacaoValues();
					var name = values.ContainsKey(key) ? values[key] : string.Empty;
					// The comparison only avoids a redundant write. In either case, the field
					// equals name once this line has run.
					if (name != _lxStatusOperacaoName) _lxStatusOperacaoName = name;
				}

				return _lxStatusOperacaoName;
			}
			set
			{
				// The stored text is overwritten by the next get, because both getter branches
				// rewrite the field from LxStatusOperacao. The getter therefore never returns text
				// assigned here, including text set during deserialization.
				_lxStatusOperacaoName = value;
			}
		}

		/// <summary>
		/// Identifica os valores do dominio de LxStatusRegistroName
		/// </summary>
		/// <returns>Dicionario de valores</returns>
		public Dictionary<string, string> GetLxStatusRegistroValues()
		{
			// Delegates to the shared LX_STATUS_REGISTRO domain. Its keys are matched against
			// LxStatusRegistro.ToString() in LxStatusRegistroName.
			return Domains.LX_STATUS_REGISTRO.GetValues();
		}

		/// <summary>
		/// Holds the last computed record status text. Like the operation status name, it is
		/// refreshed on every get.
		/// </summary>
		private string _lxStatusRegistroName;
		/// <summary>
		/// LxStatusRegistroName
		/// </summary>		
		[DataMember(IsRequired = false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
		[Editable(false)]
		[Display(Name = "Status do Registro", Description = "", Order = 0,  AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRegistroName
		{
			get
			{
				// When the IsNull extension reports true for the status byte, the text is cleared
				// to an empty string.
				if (LxStatusRegistro.IsNull())
				{
					_lxStatusRegistroName = string.Empty;
				}
				else
				{
					// A status of 1 becomes the key "1". The text mapped to "1" is used, or an
					// empty string if the domain has no such key.
					var key = LxStatusRegistro.ToString();
					var values = GetLxStatusRegistroValues();
					var name = values.ContainsKey(key) ? values[key] : string.Empty;
					// This skips the write when the text is unchanged. The field still ends up
					// equal to name.
					if (name != _lxStatusRegistroName) _lxStatusRegistroName = name;
				}

				return _lxStatusRegistroName;
			}
			set
			{
				// Text assigned here lasts only until the next read, because the getter recomputes
				// it from LxStatusRegistro.
				_lxStatusRegistroName = value;
			}
		}

		#endregion

		#endregion
    }
}
