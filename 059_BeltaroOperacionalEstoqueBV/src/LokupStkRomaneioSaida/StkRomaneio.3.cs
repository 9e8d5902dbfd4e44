/*
 * Holds lookup keys for a stock romaneio entity, mostly nullable IDs plus three required ones,
 * each as a property with the same guarded setter. The setter returns early when the new value
 * equals the stored one. Otherwise it validates, raises a changing notification, stores the value,
 * then raises a changed notification. Attributes on each property drive data-contract and
 * XML-attribute serialization, display labels and order, and a FunctionalPoint descriptor string.
 * That string's FilterDataKey repeats the dotted EdmKey path given to BeltaroPublicationField. The
 * class is partial and derives from Beltaro.Data.Entity, whose ValidateProperty and Raise methods
 * every setter calls.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SAT = System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		/// <summary>
		/// EmitDefaultValue = true makes the data contract serializer write this member even when
		/// it is null, so a receiver sees an explicit null rather than a missing element. The
		/// FilterDataKey path inside FunctionalPoint and the EdmKey below carry the same string, so
		/// renaming one without the other splits filtering from publication.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ExIdMvdDocumentoSerieFilial",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> ExIdMvdDocumentoSerieFilial
		{
			// Plain read of the backing field, with no lazy load or default substitution; an unset
			// value reads as null.
			get
			{
				return _ExIdMvdDocumentoSerieFilial;
			}
			set
			{
				// Nullable comparison here treats null == null as equal, so assigning null twice
				// raises nothing, while null to 5 or 5 to 6 passes through. This early return
				// keeps listeners from seeing notifications when nothing changed.
				if(_ExIdMvdDocumentoSerieFilial != value)
				{
					// Validation runs before any event or assignment, so if it throws, the field
					// keeps its old value and neither notification fires.
					ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
					// The changing event fires while the field still holds the old value, so
					// handlers here can read the before state.
					RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
					this._ExIdMvdDocumentoSerieFilial = value;
					// Raised only after assignment, so handlers reading the property get the new
					// value.
					RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
				}
			}
		}

		/// <summary>
		/// Same pattern as the property above but typed Int64. Comparing a stored 10L with an
		/// assigned 10L short-circuits, and null to any number triggers the full sequence.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ExIdNotaFiscalEntrada",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int64> ExIdNotaFiscalEntrada
		{
			get
			{
				return _ExIdNotaFiscalEntrada;
			}
			set
			{
				// The guard, validate, notify, assign, notify order matches every other setter in
				// this class; keep it identical if this body is changed so listeners behave
				// uniformly.
				if(_ExIdNotaFiscalEntrada != value)
				{
					ValidateProperty("ExIdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					this._ExIdNotaFiscalEntrada = value;
					RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}

		/// <summary>
		/// FunctionalPoint marks this field IsEditable[false] while EditableAttribute says true;
		/// these are separate metadata values, and editing one does not change the other.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ExIdNotaFiscalSaida",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int64> ExIdNotaFiscalSaida
		{
			get
			{
				return _ExIdNotaFiscalSaida;
			}
			set
			{
				if(_ExIdNotaFiscalSaida != value)
				{
					ValidateProperty("ExIdNotaFiscalSaida", value);
					RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					this._ExIdNotaFiscalSaida = value;
					RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}

		/// <summary>
		/// Its FilterDataKey and EdmKey go through LJV_LOJA rather than STK_ROMANEIO_NF_LISTA, so
		/// its lookup path differs from the note-list fields above. Precision[10:0] declares ten
		/// digits, which an Int32 can hold.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if(_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// This is the only string field. The 60 passed to BeltaroStringLength matches
		/// Precision[60:0] in the FunctionalPoint metadata, and both should change together.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdCadIntermediador",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Cad Intermediador", Description = "", Order = 3, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "" )][Beltaro.Tools.BeltaroStringLength(60)]
		public System.String IdCadIntermediador
		{
			// Returns the reference as stored; null stays null and is not turned into an empty
			// string.
			get
			{
				return _IdCadIntermediador;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere is a no-op. Null versus an empty string counts as a change and runs
				// the full sequence.
				if(_IdCadIntermediador != value)
				{
					ValidateProperty("IdCadIntermediador", value);
					RaiseDataMemberChanging("IdCadIntermediador");
					this._IdCadIntermediador = value;
					RaiseDataMemberChanged("IdCadIntermediador");
				}
			}
		}

		/// <summary>
		/// Nullable Int32 lookup into the payment condition table through the note list. Display
		/// Order 16 and AutoGenerateField = true let generated UI include it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdCondicaoPagamento",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set
			{
				if(_IdCondicaoPagamento != value)
				{
					ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		/// <summary>
		/// Int64 key whose FunctionalPoint Precision is [0:0], unlike the [10:0] on the Int32
		/// lookups. Values are still only limited by the Int64 range in this setter.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdCrmPfj",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Crm Pfj", Description = "", Order = 24, AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ID_CRM_PFJ", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int64> IdCrmPfj
		{
			get
			{
				return _IdCrmPfj;
			}
			set
			{
				if(_IdCrmPfj != value)
				{
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		/// <summary>
		/// Required member: IsRequired = true makes the data contract serializer fail when the
		/// element is absent on read. FunctionalPoint declares IsNull[false] and a DefaultValue,
		/// but the setter itself never applies that default.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdDocumentoTipo", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[2004];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = "" )]
		public System.Int16 IdDocumentoTipo
		{
			get
			{
				return _IdDocumentoTipo;
			}
			set
			{
				// Int16 is a value type, so there is no null case here. The guard compares plain
				// numbers, and a new instance starts at 0 until something assigns it.
				if(_IdDocumentoTipo != value)
				{
					ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					RaiseDataMemberChanged("IdDocumentoTipo");

				}
			}
		}

		/// <summary>
		/// Second required, non-nullable key. Its display Name is set to a short label instead of
		/// the spaced property name used elsewhere.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdFilialPfj", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Filial", Description = "", Order = 2, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", IsSuggestion = false, LookUpInfo = "" )]
		public System.Int32 IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				// Like the other value-typed setters, assigning the current number, including 0 on
				// a fresh instance, raises no events.
				if(_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");

				}
			}
		}

		/// <summary>
		/// Its EdmKey shares the TBC_INTERMEDIADOR_TRANSACAO path segment with IdCadIntermediador
		/// and IdIntermediadorTransacao, so edits to that path must be repeated across all three
		/// properties.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdFornecedor",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Fornecedor", Description = "", Order = 4, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> IdFornecedor
		{
			get
			{
				return _IdFornecedor;
			}
			set
			{
				if(_IdFornecedor != value)
				{
					ValidateProperty("IdFornecedor", value);
					RaiseDataMemberChanging("IdFornecedor");
					this._IdFornecedor = value;
					RaiseDataMemberChanged("IdFornecedor");
				}
			}
		}

		/// <summary>
		/// Third required key, non-nullable Int32, flagged IsEditable[false] in FunctionalPoint.
		/// Its display Name is a descriptive label and should stay in sync with UI expectations.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", IsRequired = true, EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false, LookUpInfo = "" )]
		public System.Int32 IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// With no null state, the guard reduces to integer equality, so setting 7 over 7
				// is silent and 7 over 8 validates and notifies.
				if(_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");

				}
			}
		}

		/// <summary>
		/// Nullable Int32 whose lookup path runs through the note list to the intermediary table,
		/// the same table that IdFornecedor and IdCadIntermediador reach.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdIntermediadorTransacao",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Intermediador Transacao", Description = "", Order = 5, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> IdIntermediadorTransacao
		{
			get
			{
				return _IdIntermediadorTransacao;
			}
			set
			{
				if(_IdIntermediadorTransacao != value)
				{
					ValidateProperty("IdIntermediadorTransacao", value);
					RaiseDataMemberChanging("IdIntermediadorTransacao");
					this._IdIntermediadorTransacao = value;
					RaiseDataMemberChanged("IdIntermediadorTransacao");
				}
			}
		}

		/// <summary>
		/// Lookup reached through LJV_LOJA, like IdBandeiraRede. FunctionalPoint marks it
		/// non-editable, though the setter places no such restriction on assignment.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdLjvCanalVenda",EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(GroupName = "", Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = false)]
		[Beltaro.Tools.FunctionalPoint( "Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]" )]
		[BeltaroPublicationField(EdmKey="STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA", IsSuggestion = false, LookUpInfo = "" )]
		public Nullable<System.Int32> IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if(_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					this._IdLjvCanalVenda = value;
					// Last step of the setter. Nothing after it reverts the value, so a handler
					// that throws here leaves the new value stored.
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

	}
}
